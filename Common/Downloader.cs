/*
 * Fetches one URL into a local file and reports success as a bool instead of throwing.
 */
using System;
using System.IO;
using System.Net;

namespace Common
{
    /// <summary>
    /// 下载聊天图片到本地
    /// </summary>
    public static class Downloader
    {
        /// <summary>
        /// 下载 url 到 localPath，timeout 毫秒；成功返回 true
        /// </summary>
        public static bool DownloadPicture(string url, string localPath, int timeout)
        {
            try
            {
                // Backslashes become the platform separator so that GetDirectoryName finds the
                // folder on systems where a backslash is not a separator.
                localPath = localPath.Replace('\\', Path.DirectorySeparatorChar);
                // A bare file name has an empty directory part, which CreateDirectory rejects, so
                // such a call returns false.
                Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // Timeout limits the wait for the response, while ReadWriteTimeout limits each
                // read during the copy.
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream file = new FileStream(localPath, FileMode.Create, FileAccess.Write))
                {
                    stream.CopyTo(file);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
