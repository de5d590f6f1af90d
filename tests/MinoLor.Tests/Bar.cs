using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MinoLor.Tests
{
    /// <summary>
    /// Each test starts from the example database of db/example.sql and the example settings of the
    /// README, saved to settings.dat; the Windows user's terminal holds the active task of RF-WC01.
    /// </summary>
    public abstract class Bar : IDisposable
    {
        /// <summary>
        /// Found by walking up from the test output folder to the first folder that holds
        /// db/example.sql.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// Lies next to the test binaries; Dispose deletes it after every test.
        /// </summary>
        protected static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.dat");
        /// <summary>
        /// Used for setup and for changing rows while a test runs.
        /// </summary>
        protected const string DatabaseConnection = "Host=localhost;Port=5432;Database=minolor;Username=minolor;Password=minolor";

        protected Bar()
        {
            // The script runs first, so the terminal added next joins its rows.
            Execute(File.ReadAllText(Path.Combine(Root, "db", "example.sql")));
            // Both statements run as one command and share the @user parameter that Execute sets.
            Execute("INSERT INTO wms.terminals VALUES (@user); UPDATE wms.tasks SET terminal_name = @user WHERE terminal_name = 'RF-WC01'");
            Settings = ExampleSettings();
            // Tests that change Settings must save again before StartBar, so that the bar sees the
            // change.
            Settings.Save();
        }

        protected Settings Settings { get; }

        public void Dispose()
        {
            // ToList copies the forms first, because closing a form removes it from OpenForms
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            // File.Delete does nothing when the file is missing, so tests that delete it
            // themselves still pass here.
            File.Delete(SettingsFile);
        }

        /// <summary>
        /// The {terminal_name} and {sku} placeholders sit inside quotes, so the replaced values
        /// become SQL string literals. RefreshIntervalTime "1" keeps the refresh cooldown short.
        /// </summary>
        public static Settings ExampleSettings()
        {
            return new Settings
            {
                Host = "localhost",
                Port = "5432",
                SID = "minolor",
                Schema = "wms",
                Username = "minolor",
                Password = "minolor",
                ListOfTerminalsQuery = "SELECT terminal_name FROM terminals ORDER BY terminal_name",
                ActiveTaskQuery = "SELECT t.article_sku, t.drager_nummer, a.article_name, t.quantity FROM tasks t " +
                                  "JOIN articles a ON a.article_sku = t.article_sku WHERE t.terminal_name = '{terminal_name}'",
                LocationsByArticleQuery = "SELECT location_name, article_sku, article_quantity FROM stock " +
                                          "WHERE article_sku = '{sku}' ORDER BY location_name",
                AvailableLocationsQuery = "SELECT location_name FROM locations " +
                                          "WHERE location_name NOT IN (SELECT location_name FROM stock) ORDER BY location_name",
                TaskListQuery = "SELECT drager_nummer, article_sku, location_name FROM tasks ORDER BY drager_nummer",
                LocationSizeUrl = new Uri(Path.Combine(Root, "db", "location-sizes.txt")).AbsoluteUri,
                RefreshIntervalTime = "1"
            };
        }

        protected static void Execute(string sql)
        {
            // Each call opens a new connection and closes it, so nothing stays open between steps.
            using (var connection = new NpgsqlConnection(DatabaseConnection))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                // Every statement gets @user; statements that don't use it leave it unused.
                command.Parameters.AddWithValue("user", Environment.UserName);
                command.ExecuteNonQuery();
            }
        }

        protected static MainForm StartBar()
        {
            var bar = new MainForm();
            // Pump lets the form finish its first layout and docking before the test reads it.
            bar.Show();
            Pump(200);
            return bar;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too. Single fails the test when the name is missing or
            // repeated.
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Pump(int milliseconds)
        {
            // The do-loop runs at least one DoEvents round, even for zero milliseconds.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                // The sleep keeps the loop from spinning while nothing is queued.
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        protected static void PumpUntil(Func<bool> done, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // Stops at the timeout without failing; the assertion that follows reports the
            // failure.
            while (!done() && DateTime.Now < end)
                Pump(20);
        }

        /// <summary>
        /// Runs open, which shows dialogs; each dialog that appears is handed to the next answer, and
        /// each message box is closed and its caption and text are returned.
        /// </summary>
        protected static List<string> Answer(Action open, params Action<Form>[] answers)
        {
            var messages = new List<string>();
            // Forms that are open before the call count as seen, so only new dialogs are handled.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            // A WinForms timer ticks on this thread, also inside the modal loop that open runs.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                    {
                        // A form that has a msgbox_text field is taken as a message box.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            messages.Add(form.Text + ": " + text.GetValue(form));
                            form.Close();
                        }
                        else if (next < answers.Length)
                        {
                            // Run after the tick, so that the timer goes on in a dialog that the answer opens.
                            Action<Form> answer = answers[next++];
                            form.BeginInvoke(new Action(() => answer(form)));
                        }
                        else
                            form.Close();
                    }
                };
                timer.Start();
                // Returns only after every modal dialog that open showed is closed.
                open();
            }
            // Fails when fewer dialogs appeared than answers were given.
            Assert.Equal(answers.Length, next);
            return messages;
        }

        /// <summary>
        /// Clicks into the control and presses the key, through the X server as a worker does. The
        /// caller's message loop takes them (DoEvents under Mono leaves out PreviewKeyDown).
        /// </summary>
        protected static void Press(Control control, string key)
        {
            // Screen point of the control's centre. For example, a 100 by 20 box whose client
            // origin is at 300,400 gives 350,410.
            Point middle = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            // Process.Start returns at once. The caller pumps messages while xdotool clicks and,
            // 0.2 s later, presses the key.
            System.Diagnostics.Process.Start("xdotool", $"mousemove {middle.X} {middle.Y} click 1 sleep 0.2 key {key}");
        }

        protected static void Click(Form form, string button)
        {
            // PerformClick does nothing on a disabled or hidden button, which the cooldown tests
            // rely on.
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// ABM_NEW of the shell32 stand-in: false while the window is registered already.
        /// </summary>
        protected static bool RegisterAgain(IntPtr handle)
        {
            // Message 0 registers the window. Success means it was not registered, so message 1
            // removes the new registration and leaves the state as it was found.
            var data = new AppBarData { hWnd = handle };
            // cbSize is set to the marshalled size of the struct, as the call expects.
            data.cbSize = Marshal.SizeOf(data);
            bool registered = SHAppBarMessage(0, ref data) != IntPtr.Zero;
            if (registered)
                SHAppBarMessage(1, ref data);
            return registered;
        }

        /// <summary>
        /// Sequential layout keeps the fields in this order for the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct AppBarData
        {
            public int cbSize;
            public IntPtr hWnd;
            public int uCallbackMessage;
            public int uEdge;
            public Rectangle rc;
            public IntPtr lParam;
        }

        [DllImport("shell32.dll")]
        private static extern IntPtr SHAppBarMessage(int dwMessage, ref AppBarData pData);

        private static string FindRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // db/example.sql must exist in the output folder or in a folder above it.
            while (!File.Exists(Path.Combine(folder, "db", "example.sql")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return folder;
        }
    }
}
