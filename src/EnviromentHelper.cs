namespace MinoLor
{
    public static class EnviromentHelper
    {
        /// <summary>
        /// Same value as Environment.UserName, which the tests add as a terminal.
        /// </summary>
        public static string GetWindowsUserName()
        {
            return Environment.UserName;
        }
    }
}
