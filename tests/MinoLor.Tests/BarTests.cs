/*
 * Tests drive the docked bar window through the helpers inherited from Bar: StartBar opens it,
 * Click, Press and PerformClick act on named controls, Find reads them back, and Pump and
 * PumpUntil wait for timers and async work. Execute changes the database rows between steps, so
 * each refresh can be checked against the rows it should now show. Panel titles read
 * "(shown/total)" whenever a list has rows, so filters and cooldowns can be checked by count
 * alone. The last test resizes the bar by invoking the protected mouse handlers through
 * reflection.
 */
using System.Reflection;
using Xunit;

namespace MinoLor.Tests
{
    public class BarTests : Bar
    {
        [Fact]
        public void StartDocksTheBarOnTheRightEdgeAsAnAppBar()
        {
            // The right edge must meet the full screen width, while the height follows the working
            // area rather than the whole screen. RegisterAgain returning false shows the handle is
            // still held as an appbar.
            MainForm bar = StartBar();
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width, bar.Right);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Height, bar.Height);
            Assert.True(bar.TopMost);
            Assert.False(RegisterAgain(bar.Handle));
        }

        [Fact]
        public void CloseButtonEndsTheBarAndReleasesTheAppBar()
        {
            MainForm bar = StartBar();
            // The handle is read before closing, because after disposal it can no longer be taken
            // from the form; RegisterAgain needs it to check that the registration was released.
            IntPtr handle = bar.Handle;

            Click(bar, "button2");
            Pump(100);

            Assert.True(bar.IsDisposed);
            Assert.True(RegisterAgain(handle));
        }

        [Fact]
        public void RefreshShowsTheActiveTaskTheFreeLocationsAndTheTasksThenCoolsDown()
        {
            // A local folder with a single 20×20 PNG serves as the photo source. The {sku}
            // placeholder in the file URI resolves to 399240.png for the active task's article.
            string photos = Path.Combine(Path.GetTempPath(), "minolor-photos");
            Directory.CreateDirectory(photos);
            using (var photo = new Bitmap(20, 20))
                photo.Save(Path.Combine(photos, "399240.png"));
            Settings.PhotoUrl = new Uri(photos).AbsoluteUri + "/{sku}.png";
            Settings.Save();

            MainForm bar = StartBar();
            Button refresh = Find<Button>(bar, "button1");
            refresh.PerformClick();

            Assert.Equal("Active task on terminal " + Environment.UserName, Find<WidgetPanel>(bar, "ActiveTask").Title);
            Assert.Equal("399240", Find<TextBox>(bar, "ActiveTaskArticle").Text);
            Assert.Equal("6", Find<TextBox>(bar, "ActiveTaskQuantity").Text);
            Assert.Equal("1000000001", Find<TextBox>(bar, "ActiveTaskDrager").Text);
            Assert.Equal("Shelf bracket 40 cm", Find<TextBox>(bar, "ActiveTaskName").Text);
            Assert.Equal(new[] { "XW48024A1", "XW48025A1" },
                         Find<LocationList>(bar, "ActiveTaskList").Items.Cast<Location>().Select(l => l.LocationName));
            Assert.Equal("Free picklocation (5/5)", Find<WidgetPanel>(bar, "FreeLocation").Title);
            Assert.Equal("Task list (3/3)", Find<WidgetPanel>(bar, "WerkTasks").Title);
            PictureBox picture = Find<PictureBox>(bar, "ActiveTaskPhoto");
            // The photo loads after the click returns, so the test waits for it; the width of 20
            // proves it is the saved bitmap.
            PumpUntil(() => picture.Image != null);
            Assert.Equal(20, picture.Image.Width);

            // Within the cooldown a click does nothing; the button counts 1, 0 and comes back.
            Execute("DELETE FROM wms.tasks WHERE drager_nummer = '1000000003'");
            Assert.False(refresh.Enabled);
            refresh.PerformClick();
            // The button shows a countdown in its text and is re-enabled with its icon restored
            // and its text empty.
            PumpUntil(() => refresh.Text == "1");
            Assert.Equal("Task list (3/3)", Find<WidgetPanel>(bar, "WerkTasks").Title);
            PumpUntil(() => refresh.Enabled);
            Assert.Equal("", refresh.Text);
            Assert.NotNull(refresh.Image);

            // A second refresh shows the current rows only.
            refresh.PerformClick();
            // After the cooldown, the refresh drops the deleted carrier: the title becomes (2/2),
            // while the active task's two locations and all five free ones stay as they were.
            Assert.Equal(2, Find<TaskList>(bar, "WerkTaskList").Items.Count);
            Assert.Equal("Task list (2/2)", Find<WidgetPanel>(bar, "WerkTasks").Title);
            Assert.Equal(2, Find<LocationList>(bar, "ActiveTaskList").Items.Count);
            Assert.Equal(5, Find<LocationList>(bar, "FreeLocationList").Items.Count);
        }

        [Fact]
        public void RefreshWithoutTasksSaysSoAndClearsTheLastOnes()
        {
            MainForm bar = StartBar();
            Find<Button>(bar, "button1").PerformClick();
            // All tasks are deleted while the first cooldown runs; the wait lets the button come
            // back before the second refresh.
            Execute("DELETE FROM wms.tasks");
            PumpUntil(() => Find<Button>(bar, "button1").Enabled);

            Find<Button>(bar, "button1").PerformClick();

            Assert.True(Find<Label>(bar, "ActiveTaskMessage").Visible);
            Assert.False(Find<LocationList>(bar, "ActiveTaskList").Visible);
            Assert.Equal("", Find<TextBox>(bar, "ActiveTaskArticle").Text);
            Assert.Empty(Find<TaskList>(bar, "WerkTaskList").Items);
            // With no rows, the title loses its count suffix instead of showing (0/0).
            Assert.Equal("Task list", Find<WidgetPanel>(bar, "WerkTasks").Title);
        }

        [Fact]
        public void FailingQueryIsReportedAndTheRestIsShown()
        {
            // Only the task-list query is broken. The expected error must name the table, and the
            // active-task widget must still fill, so one failing query does not stop the others.
            Settings.TaskListQuery = "SELECT drager_nummer FROM no_such_table";
            Settings.Save();

            MainForm bar = StartBar();
            List<string> messages = Answer(() => Find<Button>(bar, "button1").PerformClick());

            Assert.Contains(messages, m => m.StartsWith("Database Error: ") && m.Contains("no_such_table"));
            Assert.Equal("Task list", Find<WidgetPanel>(bar, "WerkTasks").Title);
            Assert.Equal("399240", Find<TextBox>(bar, "ActiveTaskArticle").Text);
        }

        [Fact]
        public void F1RefreshesLikeTheRefreshButtonWithinTheSameCooldown()
        {
            MainForm bar = StartBar();
            // F1 is pressed in the task filter box, and the 1500 ms pump gives the refresh time to
            // finish. The disabled button afterwards shows that F1 starts the same cooldown as the
            // button.
            Press(Find<TextBox>(bar, "textBox2"), "F1");
            Pump(1500);

            Assert.Equal("399240", Find<TextBox>(bar, "ActiveTaskArticle").Text);
            Assert.False(Find<Button>(bar, "button1").Enabled);

            Execute("DELETE FROM wms.tasks WHERE drager_nummer = '1000000003'");
            // This second F1 falls inside the cooldown, so the deleted carrier is still listed and
            // the title stays (3/3).
            Press(Find<TextBox>(bar, "textBox2"), "F1");
            Pump(1500);
            Assert.Equal("Task list (3/3)", Find<WidgetPanel>(bar, "WerkTasks").Title);
        }

        [Fact]
        public void SizeTogglesAndLocationNameNarrowTheFreeLocations()
        {
            MainForm bar = StartBar();
            Find<Button>(bar, "button1").PerformClick();
            WidgetPanel title = Find<WidgetPanel>(bar, "FreeLocation");
            LocationList list = Find<LocationList>(bar, "FreeLocationList");
            Toogle p1 = Find<Toogle>(bar, "FreeLocationT0");
            Toogle r1 = Find<Toogle>(bar, "FreeLocationT3");

            // Each toggle adds its own set of locations. T0 alone leaves one of the five, and
            // adding T3 widens the result to two rather than narrowing it.
            p1.PerformClick();
            Assert.True(p1.Value);
            Assert.Equal(new[] { "XW48024A3" }, list.Items.Cast<Location>().Select(l => l.LocationName));
            Assert.Equal("Free picklocation (1/5)", title.Title);

            r1.PerformClick();
            Assert.Equal("Free picklocation (2/5)", title.Title);

            // Lowercase "b2" matches XW48026B2, so the name filter ignores case. It also combines
            // with the active toggles, bringing the result down to one.
            Find<TextBox>(bar, "textBox4").Text = "b2";
            Assert.Equal(new[] { "XW48026B2" }, list.Items.Cast<Location>().Select(l => l.LocationName));
            Assert.Equal("Free picklocation (1/5)", title.Title);

            // Clicking a toggle a second time switches it off. With the text empty and both
            // toggles off, all five locations show again.
            Find<TextBox>(bar, "textBox4").Text = "";
            p1.PerformClick();
            r1.PerformClick();
            Assert.False(r1.Value);
            Assert.Equal("Free picklocation (5/5)", title.Title);
        }

        [Fact]
        public void TaskFilterMatchesArticleOrLocation()
        {
            MainForm bar = StartBar();
            Find<Button>(bar, "button1").PerformClick();
            TextBox filter = Find<TextBox>(bar, "textBox2");
            TaskList list = Find<TaskList>(bar, "WerkTaskList");

            // "765" matches carrier 1000000002 by its article, 765432, and "XW48026" matches
            // carrier 1000000003 by its location, so one filter box searches both fields.
            filter.Text = "765";
            Assert.Equal(new[] { "1000000002" }, list.Items.Cast<Task>().Select(t => t.DragerNummer));
            Assert.Equal("Task list (1/3)", Find<WidgetPanel>(bar, "WerkTasks").Title);

            filter.Text = "XW48026";
            Assert.Equal(new[] { "1000000003" }, list.Items.Cast<Task>().Select(t => t.DragerNummer));
        }

        [Fact]
        public void ChoosingATerminalShowsItsTaskAndCancelKeepsTheOldOne()
        {
            // Moving one task to another terminal gives the dialog a second terminal that has its
            // own active task.
            Execute("UPDATE wms.tasks SET terminal_name = 'RF-WC02' WHERE drager_nummer = '1000000002'");

            MainForm bar = StartBar();
            string[] listed = null;
            Answer(() => Click(bar, "button8"), dialog =>
            {
                ComboBox terminals = Find<ComboBox>(dialog, "comboBox1");
                listed = terminals.Items.Cast<string>().ToArray();
                terminals.Text = "RF-WC02";
                Click(dialog, "button1");
            });

            // The dialog lists every terminal from the rows plus the current user's name, sorted
            // ordinally.
            Assert.Equal(new[] { "RF-WC01", "RF-WC02", "RF-WC03", Environment.UserName }.OrderBy(t => t, StringComparer.Ordinal), listed);
            Assert.Equal("Active task on terminal RF-WC02", Find<WidgetPanel>(bar, "ActiveTask").Title);
            Assert.Equal("765432", Find<TextBox>(bar, "ActiveTaskArticle").Text);

            Answer(() => Click(bar, "button8"), dialog =>
            {
                Find<ComboBox>(dialog, "comboBox1").Text = "RF-WC03";
                Click(dialog, "button2");
            });
            // Cancel (button2) discarded RF-WC03. A full refresh afterwards still shows RF-WC02,
            // so the choice made earlier is kept.
            Find<Button>(bar, "button1").PerformClick();
            PumpUntil(() => Find<Button>(bar, "button1").Enabled);
            Assert.Equal("Active task on terminal RF-WC02", Find<WidgetPanel>(bar, "ActiveTask").Title);
        }

        [Fact]
        public void DraggingTheLeftEdgeResizesTheBarOnRelease()
        {
            MainForm bar = StartBar();
            int width = bar.Width;
            // Moving the cursor from 1200 to 1100 widens the bar by 100. The right edge stays on
            // the screen edge, so only the left edge moves.
            Drag(bar, 1200, 1100);
            Assert.Equal(width + 100, bar.Width);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width, bar.Right);

            // Moving back from 1100 to 1150 narrows it by 50, so the width becomes the original
            // plus 50. Each drag is measured from its own press.
            Drag(bar, 1100, 1150);
            Assert.Equal(width + 50, bar.Width);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width, bar.Right);
        }

        private static void Drag(Form bar, int fromX, int toX)
        {
            // The protected Control handlers are looked up by name with NonPublic and Instance
            // flags, so mouse input reaches the form without real window messages.
            MethodInfo mouse(string name) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);

            // Every event carries X = 3 and Y = 300. The expected width change can therefore only
            // come from Cursor.Position, which is set before the press and again before the move.
            Cursor.Position = new Point(fromX, 300);
            mouse("OnMouseDown").Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 3, 300, 0) });
            Cursor.Position = new Point(toX, 300);
            Pump(50);
            mouse("OnMouseMove").Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 3, 300, 0) });
            mouse("OnMouseUp").Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 3, 300, 0) });
            Pump(50);
        }
    }
}
