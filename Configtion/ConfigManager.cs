/*
 * Process-wide switches for side hiding, the notice form and the beep sounds, all true by default
 * and writable by any code.
 */
namespace Configtion
{
	public class ConfigManager
	{
        /// <summary>
        /// 是否启用自动侧边隐藏
        /// </summary>
        public static bool canSideHide = true;

        public static bool canShowNoticForm = true;

        public static bool canBeepOnline = true;

        public static bool canBeepChatMsg = true;

        public static bool canBeepGroupMsg = true;
       
	}
}
