/*
 * Scans the expression folder for GIF files and publishes them as a map from key to file path.
 */
using System.Collections.Generic;
using System.IO;

namespace Common
{
    /// <summary>
    /// 系统表情：Config.ChatExpressionPath 下的图片，键为 "#" + 文件名（不含扩展名），即聊天 HTML 中 img 的 id 前加 "#"
    /// </summary>
    public static class ExpressionManager
    {
        public static Dictionary<string, string> SysExpressions = new Dictionary<string, string>();

        public static void loadSysExpressions()
        {
            // The map is filled locally and assigned only at the end, so readers of SysExpressions
            // see either the old map or the complete new one; a missing folder yields an empty
            // map.
            Dictionary<string, string> expressions = new Dictionary<string, string>();
            if (Directory.Exists(Config.ChatExpressionPath))
            {
                // Only GIF files in the folder itself are read, not those in subfolders; for
                // example, Face\12.gif gets the key #12.
                foreach (string file in Directory.GetFiles(Config.ChatExpressionPath, "*.gif"))
                    expressions["#" + Path.GetFileNameWithoutExtension(file)] = file;
            }
            SysExpressions = expressions;
        }
    }
}
