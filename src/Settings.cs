using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MinoLor
{
    /// <summary>
    /// The application settings, kept encrypted for the Windows user in settings.dat beside the
    /// program, so that neither the database password nor the settings password can be read from it.
    /// </summary>
    public class Settings
    {
        private static readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.dat");

        public string Host { get; set; } = string.Empty;
        public string Port { get; set; } = string.Empty;
        public string SID { get; set; } = string.Empty;
        public string Schema { get; set; } = string.Empty;
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string ListOfTerminalsQuery { get; set; } = string.Empty;
        public string ActiveTaskQuery { get; set; } = string.Empty;
        public string LocationsByArticleQuery { get; set; } = string.Empty;
        public string AvailableLocationsQuery { get; set; } = string.Empty;
        public string TaskListQuery { get; set; } = string.Empty;
        public string PhotoUrl { get; set; } = string.Empty;
        public string LocationSizeUrl { get; set; } = string.Empty;
        public string RefreshIntervalTime { get; set; } = string.Empty;
        public string SettingsPassword { get; set; } = string.Empty;

        /// <summary>
        /// Reads settings.dat; without it the settings are empty, for the user to fill in.
        /// </summary>
        public static Settings Load()
        {
            if (!File.Exists(FileName))
                return new Settings();

            byte[] data = ProtectedData.Unprotect(File.ReadAllBytes(FileName), null, DataProtectionScope.CurrentUser);
            using (var stream = new MemoryStream(data))
            {
                return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            }
        }

        public void Save()
        {
            using (var stream = new MemoryStream())
            {
                new XmlSerializer(typeof(Settings)).Serialize(stream, this);
                File.WriteAllBytes(FileName, ProtectedData.Protect(stream.ToArray(), null, DataProtectionScope.CurrentUser));
            }
        }
    }
}
