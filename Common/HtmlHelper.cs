/*
 * Both filters run regex passes in a fixed order: whole unwanted blocks first, then single tags,
 * then event attributes. Null or empty input is returned unchanged.
 */
using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// 聊天内容 HTML 的过滤
    /// </summary>
    public static class HtmlHelper
    {
        /// <summary>
        /// Removes any listed element together with its content, across lines, up to the first
        /// closing tag of the same name, and also removes HTML comments; for example,
        /// &lt;script&gt;x&lt;/script&gt;hi leaves hi.
        /// </summary>
        private static readonly Regex Blocks = new Regex(@"<(script|style|head|title|iframe|object|embed|xml)\b[^>]*>.*?</\1\s*>|<!--.*?-->", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        /// <summary>
        /// Removes only the listed opening and closing tags, keeping the text between them; this
        /// includes the namespaced o:p tag.
        /// </summary>
        private static readonly Regex Dangerous = new Regex(@"</?(script|style|iframe|object|embed|frame|frameset|link|meta|base|form|input|button|textarea|select|html|body|head|title|xml|o:p)\b[^>]*>", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches an attribute beginning with "on", together with its leading whitespace and a
        /// double-quoted, single-quoted or bare value, such as onclick="f()".
        /// </summary>
        private static readonly Regex Events = new Regex(@"\s+on\w+\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+)", RegexOptions.IgnoreCase);
        /// <summary>
        /// The quote captured in group 2 must also close the value, and the whole attribute is
        /// replaced by an empty one: src='javascript:x' becomes src="".
        /// </summary>
        private static readonly Regex Script = new Regex(@"(href|src)\s*=\s*([""']?)\s*(javascript|vbscript):[^""'>\s]*\2", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches every tag, opening or closing, whose name is not img, p or br.
        /// </summary>
        private static readonly Regex NotImgPBr = new Regex(@"<(?!/?(img|p|br)\b)[^>]*>", RegexOptions.IgnoreCase);

        /// <summary>
        /// 去掉脚本、样式、框架、表单与事件属性，保留文字、图片与排版
        /// </summary>
        public static string FilterHTML(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            // Blocks must run before the tag passes; otherwise, removing only the script or style
            // tags would leave their code as visible text.
            html = Blocks.Replace(html, "");
            html = Dangerous.Replace(html, "");
            html = Events.Replace(html, "");
            return Script.Replace(html, "$1=\"\"");
        }

        /// <summary>
        /// 只保留 img、p、br 标记，其它标记去掉（文字保留）
        /// </summary>
        public static string ReplaceHtml_IPB(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            html = Blocks.Replace(html, "");
            // Unlike FilterHTML, no tag list is needed here: every tag outside img, p and br is
            // dropped, and its text is kept.
            html = NotImgPBr.Replace(html, "");
            return Events.Replace(html, "");
        }
    }
}
