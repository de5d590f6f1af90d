using System.Text.RegularExpressions;

namespace MinoLor
{
    public static class StringExtensions
    {
        /// <summary>
        /// The number in the text, or 0 where it holds none.
        /// </summary>
        public static int ToInt(this string text)
        {
            Match number = Regex.Match(text ?? string.Empty, @"\d+");
            return number.Success && int.TryParse(number.Value, out int value) ? value : 0;
        }
    }

    public static class EnviromentHelper
    {
        public static string GetWindowsUserName()
        {
            return Environment.UserName;
        }
    }

    /// <summary>
    /// Stops and restarts the drawing of the program's windows around a change of many controls.
    /// Layout is suspended meanwhile, and the windows are drawn anew once at the end.
    /// </summary>
    public static class ControlHelper
    {
        public static void StopWindowsDrawing()
        {
            foreach (Form form in Application.OpenForms)
                form.SuspendLayout();
        }

        public static void StartWindowsDrawing()
        {
            foreach (Form form in Application.OpenForms)
            {
                form.ResumeLayout(true);
                form.Refresh();
            }
        }
    }
}
