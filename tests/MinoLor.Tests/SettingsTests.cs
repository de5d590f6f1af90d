/*
 * Tests cover the settings: opening them through button9, with or without a password, saving and
 * cancelling, failed saves, field help and the connection test. They also check loading with no
 * settings file, ToInt parsing and the location size file. Dialogs are answered by the handlers
 * passed to Answer, one per dialog in the order they open, and the message texts collected are
 * returned as "Title: text". Bar's Settings and SettingsFile supply the stored settings that each
 * test changes before starting the bar.
 */
using System.IO;
using Xunit;

namespace MinoLor.Tests
{
    public class SettingsTests : Bar
    {
        [Fact]
        public void WithoutPasswordTheSettingsOpenAtOnceAndSaveIsUsedAtOnceAndKept()
        {
            // The size URL is kept here and cleared before the bar starts. Setting it back through
            // the dialog then proves the saved settings are applied at once.
            string sizes = Settings.LocationSizeUrl;
            Settings.LocationSizeUrl = "";
            Settings.Save();

            MainForm bar = StartBar();
            Answer(() => Click(bar, "button9"), settings =>
            {
                Assert.IsType<SettingsForm>(settings);
                Find<TextBox>(settings, "TaskList").Text = "SELECT drager_nummer, article_sku, location_name FROM tasks WHERE quantity > 5";
                Find<TextBox>(settings, "LocationSizeFile").Text = sizes;
                Find<TextBox>(settings, "SettingsPassword").Text = "Secret 1";
                Click(settings, "SaveButton");
            });

            // The saved query keeps only tasks with a quantity above 5, leaving two. The first
            // free location now has a size type from the restored file.
            Assert.Equal("Task list (2/2)", Find<WidgetPanel>(bar, "WerkTasks").Title);
            Assert.Equal("P1", Find<LocationList>(bar, "FreeLocationList").Items.Cast<Location>().First().SizeType);

            // Neither the password nor the query appears as UTF-8 text in the file, yet Load
            // returns both. Password, which was not edited, keeps its earlier value.
            byte[] file = File.ReadAllBytes(SettingsFile);
            Assert.DoesNotContain("Secret 1", System.Text.Encoding.UTF8.GetString(file));
            Assert.DoesNotContain("SELECT", System.Text.Encoding.UTF8.GetString(file));
            Settings loaded = Settings.Load();
            Assert.Equal("Secret 1", loaded.SettingsPassword);
            Assert.Equal("minolor", loaded.Password);
            Assert.EndsWith("WHERE quantity > 5", loaded.TaskListQuery);
        }

        [Fact]
        public void SaveThatFailsShowsTheErrorAndLeavesTheSettingsOpenWithoutResult()
        {
            MainForm bar = StartBar();
            // A directory replaces the settings file at the same path, so writing it fails. The
            // finally block removes the directory again.
            File.Delete(SettingsFile);
            Directory.CreateDirectory(SettingsFile);
            DialogResult afterSave = DialogResult.OK;
            try
            {
                List<string> messages = Answer(() => Click(bar, "button9"), settings =>
                {
                    Click(settings, "SaveButton");
                    // The result is read straight after the failed save: None means the dialog
                    // stayed open, and only the following Cancel closes it.
                    afterSave = settings.DialogResult;
                    Click(settings, "CancelButton");
                });
                Assert.StartsWith("Error Saving Settings: ", Assert.Single(messages));
                Assert.Equal(DialogResult.None, afterSave);
            }
            finally
            {
                Directory.Delete(SettingsFile);
            }
        }

        [Fact]
        public void PasswordProtectsTheSettings()
        {
            Settings.SettingsPassword = "Secret 1";
            Settings.Save();

            MainForm bar = StartBar();
            // A wrong password warns and opens nothing.
            List<string> messages = Answer(() => Click(bar, "button9"), protection =>
            {
                Assert.IsType<SettingsProtection>(protection);
                // The entry differs from the stored password only in its first letter's case, and
                // it is refused, so the comparison is case-sensitive.
                Find<TextBox>(protection, "textBox1").Text = "secret 1";
                Click(protection, "OkButton");
            });
            Assert.Equal(new[] { "Invalid Password: The password you entered is incorrect. Please try again." }, messages);

            // Cancel closes without a word.
            messages = Answer(() => Click(bar, "button9"), protection => Click(protection, "CancelButton"));
            Assert.Empty(messages);

            // The right one, with Enter, opens the settings; their Cancel keeps the old ones.
            Form opened = null;
            // Two handlers are passed, for the protection dialog and then the settings form it
            // opens. Pressing Return in the password box confirms it like OK.
            Answer(() => Click(bar, "button9"),
                   protection =>
                   {
                       TextBox password = Find<TextBox>(protection, "textBox1");
                       password.Text = "Secret 1";
                       Press(password, "Return");
                   },
                   settings =>
                   {
                       opened = settings;
                       Find<TextBox>(settings, "Host").Text = "elsewhere";
                       Click(settings, "CancelButton");
                   });
            Assert.IsType<SettingsForm>(opened);
            // Cancel leaves the host unchanged both in the file and in the bar's own settings
            // object.
            Assert.Equal("localhost", Settings.Load().Host);
            Assert.Equal("localhost", bar.settings.Host);
        }

        [Fact]
        public void SettingsFormShowsHelpForTheFocusedFieldAndTestsTheConnection()
        {
            using (var form = new SettingsForm(Settings))
            {
                List<string> messages = Answer(() => form.ShowDialog(), settings =>
                {
                    // Focusing SID shows its label and description in the info panel; the short
                    // pump lets the focus change take effect first.
                    Find<TextBox>(settings, "SID").Focus();
                    Pump(50);
                    Assert.Equal("SID", Find<Label>(settings, "InfoTitle").Text);
                    Assert.Equal("The unique identifier of the database instance.", Find<RichTextBox>(settings, "InfoDesc").Text);

                    Click(settings, "ConnectTestButton");
                    // The first test, with the stored password, succeeds. The second uses an
                    // edited, unsaved password and fails with the server's message placed after
                    // the title.
                    Find<TextBox>(settings, "Password").Text = "wrong";
                    Click(settings, "ConnectTestButton");
                    settings.Close();
                });

                Assert.Equal(2, messages.Count);
                Assert.Equal("Connection Test: The connection to the database was successful.", messages[0]);
                Assert.StartsWith("Connection Test: ", messages[1]);
                Assert.Contains("password authentication failed", messages[1]);
            }
        }

        [Fact]
        public void WithoutSettingsFileTheSettingsAreEmpty()
        {
            File.Delete(SettingsFile);

            Settings empty = Settings.Load();

            // With no file, Load returns empty strings, not nulls.
            Assert.Equal("", empty.Host);
            Assert.Equal("", empty.SettingsPassword);
        }

        [Fact]
        public void RefreshIntervalIsTheNumberInTheText()
        {
            Assert.Equal(12, "12".ToInt());
            // The digits are taken out of the surrounding text, so " 5 s" gives 5. Text with no
            // digits, empty text and null all give 0.
            Assert.Equal(5, " 5 s".ToInt());
            Assert.Equal(0, "abc".ToInt());
            Assert.Equal(0, "".ToInt());
            Assert.Equal(0, ((string)null).ToInt());
        }

        [Fact]
        public void LocationSizesComeFromTheFileAndAnUnreadableOneLeavesNone()
        {
            // Load fills a lookup that every Location shares. XW48025B1 is listed as P2, and a
            // location not in the file gets "".
            LocationSizeType.Load(Settings);
            Assert.Equal("P2", new Location { LocationName = "XW48025B1" }.SizeType);
            Assert.Equal("", new Location { LocationName = "XW48024A1" }.SizeType);

            // A URL to a file that does not exist still replaces the lookup, leaving every
            // location, even XW48025B1, with no size type.
            Settings.LocationSizeUrl = new Uri(Path.Combine(Root, "db", "missing.txt")).AbsoluteUri;
            LocationSizeType.Load(Settings);
            Assert.Equal("", new Location { LocationName = "XW48025B1" }.SizeType);
        }
    }
}
