namespace MinoLor
{
    /// <summary>
    ///  class to configure global application settings.
    /// </summary>
    static class ApplicationConfiguration
    {
        /// <summary>
        ///  Initializes the application configuration.
        /// </summary>
        public static void Initialize()
        {
            // Visual styles and the text rendering default must be set before any window is
            // created.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
