using System;
using System.IO;
using System.Media;
using System.Threading;

namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Plays a wave file as a notification sound.
    /// </summary>
    public class clsMCI
    {
        private string m_FileName;

        /// <summary>
        /// Full path of the wave file to play.
        /// </summary>
        public string FileName
        {
            set { m_FileName = value; }
        }

        /// <summary>
        /// Plays the file on a background thread and returns at once. A missing file or sound
        /// device leaves the program silent, as a failed MCI command does.
        /// </summary>
        public void play()
        {
            string file = m_FileName.Replace('\\', Path.DirectorySeparatorChar);
            Thread player = new Thread(() =>
            {
                try
                {
                    using (SoundPlayer sp = new SoundPlayer(file))
                        sp.PlaySync();
                }
                catch (Exception)
                {
                }
            });
            player.IsBackground = true;
            player.Start();
        }
    }
}
