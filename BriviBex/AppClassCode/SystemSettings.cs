using Common;

namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Settings kept on this computer before anyone signs in (the chosen city), stored in the
    /// userConfig table under the user id "system".
    /// </summary>
    public static class SystemSettings
    {
        private static UserSettings m_Settings;

        private static UserSettings Settings
        {
            get
            {
                if (m_Settings == null)
                    m_Settings = new UserSettings("system");
                return m_Settings;
            }
        }

        /// <summary>
        /// The value stored under the key, or null when there is none.
        /// </summary>
        public static string GetGgsValue(string ggsKey)
        {
            return Settings.HashSettings[ggsKey] as string;
        }

        /// <summary>
        /// Stores the value under the key.
        /// </summary>
        public static void SetGgsKey(string ggsKey, string ggsValue)
        {
            Settings.SetGgsKey(ggsKey, ggsValue);
        }
    }
}
