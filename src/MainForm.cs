/*
 * Runs a borderless, topmost, full-height side bar that is registered as an app bar and shows the
 * selected terminal's active task, the locations already holding its article, the free locations
 * and the task list, all fetched through OracleDatabase. A refresh comes from button1 or from F1
 * reported by KeyboardHook; it clears the form, reloads every section between ControlHelper's stop
 * and start drawing calls, and starts timer1, which counts a cooldown on button1 before it can be
 * used again. Dragging the left edge changes the width, which is applied on mouse release and
 * passed to AppBarManager. The terminal and settings dialogs each end in a full refresh, and the
 * filter boxes and size toggles re-run ApplyFilter and rewrite the section titles with
 * visible/total counts.
 */
using System.Runtime.InteropServices;

namespace MinoLor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// P/Invoke declaration used by SuspendDrawing and ResumeDrawing.
        /// </summary>
        public static class NativeMethods
        {
            /// <summary>
            /// Win32 WM_SETREDRAW: a false wParam stops a window from repainting, true lets it
            /// repaint again.
            /// </summary>
            public const Int32 WM_SETREDRAW = 11;

            [DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
            public static extern int SendMessage(
                IntPtr hWnd,
                Int32 wMsg,
                bool wParam,
                Int32 lParam
            );
        }

        /// <summary>
        /// Call before a batch of changes to a control and pair it with ResumeDrawing, or the
        /// control stays unpainted; reading Handle creates the window handle if it does not exist
        /// yet.
        /// </summary>
        public void SuspendDrawing(Control control)
        {
            NativeMethods.SendMessage(
                control.Handle,
                NativeMethods.WM_SETREDRAW,
                false,
                0
            );
        }

        public void ResumeDrawing(Control control)
        {
            NativeMethods.SendMessage(
                control.Handle,
                NativeMethods.WM_SETREDRAW,
                true,
                0
            );

            // Turning redraw back on does not repaint what changed while it was off, so the
            // control is refreshed at once.
            control.Refresh();
        }

        private KeyboardHook keyboardHook;

        private void InitializeKeyboardHook()
        {
            // The hook lives as long as the form and is disposed in OnFormClosing.
            keyboardHook = new KeyboardHook();
            keyboardHook.KeyPressed += KeyboardHook_KeyPressed;
        }

        private void KeyboardHook_KeyPressed(object sender, KeyPressedEventArgs e)
        {
            if (e.Key == Keys.F1)
            {
                // Going through the click handler means F1 obeys the same cooldown: while timer1
                // runs it does nothing.
                button1_Click(button1, EventArgs.Empty);
            }
        }

        public Settings settings;

        /// <summary>
        /// Starts as the Windows user name and is replaced only by an OK result from the
        /// SelectTerminal dialog.
        /// </summary>
        private string SelectedTerminal;
        /// <summary>
        /// Drag state: set in MouseDown, read in MouseMove, cleared in MouseUp.
        /// </summary>
        private bool resizing;
        private int initialMouseX;
        private int initialWidth;
        private int targetWidth;
        /// <summary>
        /// Width in pixels of the strip along the form's left edge that starts a resize.
        /// </summary>
        private const int RESIZE_MARGIN = 10;
        /// <summary>
        /// Seconds shown on button1 during the refresh cooldown; counts down once per timer1 tick.
        /// </summary>
        private int timerSekund;
        /// <summary>
        /// Holds button1's image while the countdown digits replace it.
        /// </summary>
        private Image RefreshButtonImage;

        public MainForm()
        {
            SelectedTerminal = EnviromentHelper.GetWindowsUserName();
            timerSekund = 5;

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);

            InitializeComponent();

            // Settings are handed to LocationSizeType and the database layer here, before any
            // refresh can query.
            settings = Settings.Load();
            LocationSizeType.Load(settings);
            OracleDatabase.SetSettings(settings);

            FormBorderStyle = FormBorderStyle.None;
            this.DoubleBuffered = true;
            
            // Only the height is set here; the width keeps the designer value until the user drags
            // the edge.
            Height = Screen.PrimaryScreen.WorkingArea.Height;

            TopMost = true;

            StartPosition = FormStartPosition.Manual;

            this.MouseDown += MainForm_MouseDown;
            this.MouseMove += MainForm_MouseMove;
            this.MouseUp += MainForm_MouseUp;

            InitializeKeyboardHook();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Reserves screen space for the bar using the current width, the primary screen width
            // and the working-area height; undone in OnFormClosing.
            AppBarManager.RegisterAppBar(
                Handle,
                Width,
                Screen.PrimaryScreen.Bounds.Width,
                Screen.PrimaryScreen.WorkingArea.Height
            );
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The app bar is released, the hook disposed and the connection closed before the base
            // closing logic runs.
            AppBarManager.UnregisterAppBar(Handle);

            keyboardHook?.Dispose();
            OracleDatabase.CloseConnection();
            base.OnFormClosing(e);
        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X <= RESIZE_MARGIN)
            {
                resizing = true;
                // Screen coordinates are stored rather than e.X, so the drag distance is measured
                // against a fixed reference.
                initialMouseX = Cursor.Position.X;
                initialWidth = Width;
            }
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X <= RESIZE_MARGIN)
            {
                Cursor = Cursors.SizeWE;
            }
            else
            {
                Cursor = Cursors.Default;
            }

            if (resizing)
            {
                int currentMouseX = Cursor.Position.X;
                // Moving left gives a positive delta and a wider bar: initial width 430, press at
                // screen x 1490, cursor now at 1440 gives delta 50 and target 480.
                int deltaX = initialMouseX - currentMouseX;
                targetWidth = initialWidth + deltaX;
            }
        }

        private void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            resizing = false;

            // A release on the form reapplies the last dragged width; before any drag targetWidth
            // is 0 and nothing happens, and a drag that would give zero or less is ignored.
            if (targetWidth > 0)
            {
                SetWidth(targetWidth);
            }
        }

        private void SetWidth(int width)
        {
            // Drawing is stopped while the width and the app bar area change together, and
            // restarted after a 1 ms sleep.
            ControlHelper.StopWindowsDrawing();

            Width = width;

            AppBarManager.UpdateAppBarPosition(
              Handle,
              width,
              Screen.PrimaryScreen.Bounds.Width,
              Screen.PrimaryScreen.WorkingArea.Height
            );

            System.Threading.Thread.Sleep(1);
            ControlHelper.StartWindowsDrawing();
        }

        #region Button_Click

        private void button_MouseHover(object sender, EventArgs e)
        {
            if (sender is Button button)
            {
                // A 1 px border marks the hovered button and MouseLeave sets it back to 0; in the
                // designer only button2 is wired to these handlers.
                button.FlatAppearance.BorderSize = 1;
                Invalidate();
            }
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Button button)
            {
                button.FlatAppearance.BorderSize = 0;
                Invalidate();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Cursor = Cursors.Arrow;
            base.OnMouseLeave(e);
        }
        #endregion

        #region Refresh Data
        private void button1_Click(object sender, EventArgs e)
        {
            // A running timer means the cooldown is still counting, so repeated clicks cannot
            // start overlapping refreshes.
            if (timer1.Enabled)
                return;

            timer1.Start();
            button1.Enabled = false;
            RefreshFormData();
        }

        private void RefreshFormData()
        {
            ControlHelper.StopWindowsDrawing();

            ActiveTask.Title = "Active task on terminal " + SelectedTerminal;

            // Clearing first keeps data from the previous terminal or refresh off the form when a
            // query returns nothing.
            ClearForm();

            // The article lookup reads the SKU that RefreshActiveTask just wrote, so it only runs
            // when a task was found.
            if (RefreshActiveTask())
                RefreshArticleOnLocations();

            RefreshFreeLocations();

            RefreshTasks();

            ControlHelper.StartWindowsDrawing();

            Invalidate(true);
        }

        private bool RefreshActiveTask()
        {
            ActiveTask activeTask = OracleDatabase.GetActiveTask(SelectedTerminal);

            if (activeTask != null)
            {
                ActiveTaskArticle.Text = activeTask.ArticleSku;
                ActiveTaskQuantity.Text = activeTask.Quantity;
                ActiveTaskDrager.Text = activeTask.Drager;
                ActiveTaskName.Text = activeTask.ArticleName;

                if (!string.IsNullOrEmpty(settings.PhotoUrl))
                {
                    // The {sku} placeholder is replaced with the article, e.g. "img/{sku}.png"
                    // with SKU 765432 loads "img/765432.png"; LoadAsync keeps the refresh from
                    // waiting on the image.
                    ActiveTaskPhoto.LoadAsync(settings.PhotoUrl.Replace("{sku}", activeTask.ArticleSku));
                }

                OnActiveTask();

                return true;
            }
            else
            {
                OnNoActiveTask();

                return false;
            }
        }

        private void RefreshArticleOnLocations()
        {
            string articleSku = ActiveTaskArticle.Text;

            if (string.IsNullOrEmpty(articleSku))
                return;

            List<Location> activeArticleLocations = OracleDatabase.GetLocationsByArticle(articleSku);
            if (activeArticleLocations != null && activeArticleLocations.Count > 0)
            {
                ActiveTaskList.AddLocations(activeArticleLocations);
            }
        }

        private void RefreshFreeLocations()
        {
            List<Location> freeLocations = OracleDatabase.GetAvailableLocations();
            if (freeLocations != null && freeLocations.Count > 0)
            {
                FreeLocationList.AddLocations(freeLocations);
                // Shows listed items against rows fetched, e.g. 12 listed of 40 gives "Free
                // picklocation (12/40)".
                FreeLocation.Title = $"Free picklocation ({FreeLocationList.Items.Count}/{freeLocations.Count})";
                FreeLocation.Invalidate();
            }
            else
            {
                // A null or empty result leaves the title without counts.
                FreeLocation.Title = $"Free picklocation";
            }
        }

        private void RefreshTasks()
        {
            List<Task> tasks = OracleDatabase.GetTasks();
            if (tasks != null && tasks.Count > 0)
            {
                WerkTaskList.AddTasks(tasks);
                // Unlike the free-location title, the total here comes from the list's AllTasks.
                WerkTasks.Title = $"Task list ({WerkTaskList.Items.Count}/{WerkTaskList.AllTasks.Count})";
                WerkTasks.Invalidate();
            }
            else
            {
                WerkTasks.Title = $"Task list";
            }
        }

        private void OnNoActiveTask()
        {
            // The message label and the task panel share the same area, so exactly one of them is
            // visible.
            ActiveTaskPanelForm.Visible = false;
            ActiveTaskPhoto.Visible = false;
            ActiveTaskLabel1.Visible = false;
            ActiveTaskList.Visible = false;

            ActiveTaskMessage.Visible = true;
        }

        private void OnActiveTask()
        {
            ActiveTaskPanelForm.Visible = true;
            ActiveTaskPhoto.Visible = true;
            ActiveTaskLabel1.Visible = true;
            ActiveTaskList.Visible = true;

            ActiveTaskMessage.Visible = false;
        }

        private void ClearForm()
        {
            ActiveTaskArticle.Text = string.Empty;
            ActiveTaskDrager.Text = string.Empty;
            ActiveTaskName.Text = string.Empty;
            ActiveTaskQuantity.Text = string.Empty;

            ActiveTaskPhoto.Image = null;

            ActiveTaskList.Items.Clear();
            FreeLocationList.Items.Clear();
            // AllLocations and AllTasks are the unfiltered sets that ApplyFilter works from, so
            // they are cleared along with the visible Items.
            FreeLocationList.AllLocations.Clear();
            WerkTaskList.Items.Clear();
            WerkTaskList.AllTasks.Clear();
        }

        /// <summary>
        /// Trace with RefreshIntervalTime 3: first tick (text "") stores the image and shows "3",
        /// then "2", "1", "0"; the next tick sees "0", restores the image, re-enables the button
        /// and stops, about five seconds at the 1000 ms interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (button1.Text == "0")
            {
                button1.Image = RefreshButtonImage;
                button1.Enabled = true;
                button1.Text = "";
                timer1.Stop();
                return;
            }
            else if (button1.Text == "")
            {
                button1.ForeColor = Color.White;
                timerSekund = settings.RefreshIntervalTime.ToInt();
                // A blank 18x18 bitmap stands in when the button has no image, so restoring always
                // sets one.
                RefreshButtonImage = button1.Image ?? new Bitmap(18, 18);
                button1.Image = null;
            }

            button1.Text = timerSekund.ToString();
            timerSekund--;
        }
        #endregion

        #region Events

        private void button10_Click(object sender, EventArgs e) { }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // Draws a dim gray line on the bottom pixel row; the panel's one-pixel bottom padding
            // keeps the text box off that row.
            e.Graphics.DrawLine(Pens.DimGray, 0, panel2.Height - 1, panel2.Width - 1, panel2.Height - 1);
        }
        #endregion

        #region FiltrSizeType

        private void FiltrSizeType_Click(object sender, EventArgs e)
        {
            if (sender is not Toogle toggle)
                return;

            // The toggle's Value as read after the click decides whether its text joins or leaves
            // the size filter; the Contains check keeps duplicates out and removing an absent
            // entry changes nothing.
            if (toggle.Value)
            {
                if (!FreeLocationList.FiltrSizeType.Contains(toggle.Text))
                    FreeLocationList.FiltrSizeType.Add(toggle.Text);
            }
            else
            {
                FreeLocationList.FiltrSizeType.Remove(toggle.Text);
            }

            FreeLocationList.ApplyFilter();
            // Counts are visible locations against all fetched ones, matching the title set by
            // RefreshFreeLocations.
            FreeLocation.Title = $"Free picklocation ({FreeLocationList.Items.Count}/{FreeLocationList.AllLocations.Count})";
            FreeLocation.Invalidate();
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // textBox4 upper-cases its input, so the name filter always receives upper-case text.
            FreeLocationList.FiltrLocationName = textBox4.Text;
            FreeLocationList.ApplyFilter();
            FreeLocation.Title = $"Free picklocation ({FreeLocationList.Items.Count}/{FreeLocationList.AllLocations.Count})";
            FreeLocation.Invalidate();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            using (SelectTerminal selectform = new SelectTerminal())
            {
                selectform.SelectedTerminal = SelectedTerminal;
                // Only OK switches the terminal and refreshes; any other result leaves the current
                // terminal and data as they were.
                if (selectform.ShowDialog() == DialogResult.OK)
                {
                    SelectedTerminal = selectform.SelectedTerminal;
                    RefreshFormData();
                }
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // An empty password skips the prompt and opens settings directly.
            bool passwordCorrect = string.IsNullOrEmpty(settings.SettingsPassword);

            if (!passwordCorrect)
            {
                using (SettingsProtection settingsProtection = new SettingsProtection(settings.SettingsPassword))
                {
                    if (settingsProtection.ShowDialog() == DialogResult.OK)
                    {
                        passwordCorrect = true;
                    }
                    else
                    {
                        // Retry means a wrong password. Any other non-OK result closes silently
                        // without opening settings.
                        if (settingsProtection.DialogResult == DialogResult.Retry)
                        {
                            passwordCorrect = false;
                            MessageBox.Show("The password you entered is incorrect. Please try again.",
                                            "Invalid Password",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                    }
                }
            }

            if (passwordCorrect)
            {
                using (SettingsForm settingsForm = new SettingsForm(settings))
                {
                    if (settingsForm.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's Settings object replaces the form's reference.
                        settings = settingsForm.Settings;

                        // New settings go to the database layer and the location sizes before the
                        // refresh, so the refresh uses them.
                        OracleDatabase.SetSettings(settings);
                        LocationSizeType.Load(settings);
                        RefreshFormData();
                    }
                }
            }
        }
        #endregion

        #region WerkTasks
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // textBox2 upper-cases its input, and the title is recounted after the filter is
            // applied.
            WerkTaskList.TaskFiltr = textBox2.Text;
            WerkTaskList.ApplyFilter();
            WerkTasks.Title = $"Task list ({WerkTaskList.Items.Count}/{WerkTaskList.AllTasks.Count})";
        }
        #endregion
    }
}
