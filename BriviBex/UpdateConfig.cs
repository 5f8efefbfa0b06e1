/*
 * Holds the launcher program's version string as a static read-only value.
 */
namespace BriviBex
{
    public class UpdateConfig
    {
        //启动页程序版本
        public static readonly string LoginVersion = "1.1.1.4";
    }
}
