using System.Net;

namespace MinoLor
{
    /// <summary>
    /// The size type of each location, from the text file at Settings.LocationSizeUrl: one location
    /// a line, its name, a tab and its size type.
    /// </summary>
    public static class LocationSizeType
    {
        private static Dictionary<string, string> sizeTypes = new Dictionary<string, string>();

        public static void Load(Settings settings)
        {
            var loaded = new Dictionary<string, string>();
            try
            {
                if (!string.IsNullOrEmpty(settings.LocationSizeUrl))
                {
                    using (var client = new WebClient())
                    {
                        string text = client.DownloadString(settings.LocationSizeUrl);
                        foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            string[] parts = line.Split('\t');
                            if (parts.Length >= 2)
                                loaded[parts[0].Trim()] = parts[1].Trim();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A file that can't be read leaves the locations without size types; the bar goes on.
            }
            sizeTypes = loaded;
        }

        public static string Get(string locationName)
        {
            return locationName != null && sizeTypes.TryGetValue(locationName, out string sizeType) ? sizeType : string.Empty;
        }
    }
}
