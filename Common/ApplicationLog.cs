/*
 * Appends timestamped lines to a log file in a caller-given directory, with every write in the
 * process going through one shared static lock. Both WriteIn overloads take that lock. The
 * overload with a size limit first deletes the file if it has grown past maxlen, so the write that
 * follows starts a new file. Write creates the directory when needed, appends the message with the
 * current time, and silently ignores any I/O error.
 */
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 程序日志
    /// </summary>
    public class ApplicationLog
    {
        /// <summary>
        /// This instance only serves as the Monitor lock target that every writer shares.
        /// </summary>
        private static ApplicationLog privateObjectLock = new ApplicationLog();
        /// <summary>
        /// EXE启用目录
        /// </summary>
        private static readonly string root = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 将异常信息写入日志
        /// </summary>
        /// <param name="mess"></param>
        public static void WriteIn(string mess, string path, string filename, long maxlen)
        {
            // The lock covers both the size check and the write, so no other thread can append
            // between the delete and this thread's new line.
            Monitor.Enter(privateObjectLock);
            try
            {
                // Example: with maxlen 1048576 and a 1048577-byte file, the file is deleted and
                // Write recreates it holding only this message.
                CheckFileLength(path + "\\" + filename, maxlen);

                Write(mess, path, filename);
            }
            finally
            {
                Monitor.Exit(privateObjectLock);
            }
        }

        public static void WriteIn(string mess, string path, string filename)
        {
            Monitor.Enter(privateObjectLock);
            try
            {

                Write(mess, path, filename);
            }
            finally
            {
                Monitor.Exit(privateObjectLock);
            }
        }

        private static void Write(string mess, string path, string filename)
        {
            FileStream fs   = null;
            StreamWriter sw = null;

            try
            {
                // OpenOrCreate keeps existing content and starts at position zero, so the Seek to
                // the end below is what turns this into an append.
                fs = new FileStream(CreateDir(path) + filename, FileMode.OpenOrCreate, FileAccess.Write);
                sw = new StreamWriter(fs);

                sw.BaseStream.Seek(0, SeekOrigin.End);
                // Each line is the message, then "--", then DateTime.Now in the current culture's
                // default format.
                sw.WriteLine(mess + "--" + DateTime.Now.ToString());
                sw.Flush();
                sw.Close();

                fs.Flush();
                fs.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 判断并创建文件目录
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static string CreateDir(string path)
        {
            if (!Directory.Exists(path))
            {
                // CreateDirectory also creates any missing parent directories.
                Directory.CreateDirectory(path);
            }

            return path + "\\";
        }
        /// <summary>
        /// 检查文件大小
        /// </summary>
        /// <param name="path"></param>
        /// <param name="maxlen"></param>
        private static void CheckFileLength(string path, long maxlen)
        {
            if (File.Exists(path))
            {
                try
                {
                    FileInfo f = new FileInfo(path);
                    // A file exactly maxlen bytes long is kept; only a strictly larger one is
                    // deleted, and failures are ignored.
                    if (f.Length > maxlen)
                    {
                        File.Delete(path);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
