/*
 * One process-wide static flag, which the example and tests set directly.
 */
namespace Kill
{
    public class Shooting
    {
        public static bool zoomOn;
    }
}
