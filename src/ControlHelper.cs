namespace MinoLor
{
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
