/*
 * Edits a Settings object through a dialog of text boxes for the database connection, the SQL
 * query texts, two URL templates, the refresh interval and a settings password. Assigning the
 * Settings property copies every value into its text box, and WriteSettings copies them all back
 * as plain strings. Focusing a box shows that field's help text in the right-hand info panel. Save
 * writes and persists the values and closes with OK. Cancel closes without writing. The connection
 * test writes the current text into the same Settings instance before testing, so those edits stay
 * in the object even if the dialog is later cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MinoLor
{
    public class SettingsForm : Form
    {
        /// <summary>
        /// Backing store shared by ReadSettings, WriteSettings, Save and the connection test; the
        /// form edits this instance in place rather than a copy.
        /// </summary>
        private Settings _Settings;
        private IContainer components;
        private WidgetPanel widgetPanel2;
        private Button CancelButton;
        private Button SaveButton;
        private Label ActiveTaskLabel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox Username;
        private Label label5;
        private TextBox Schema;
        private Label label4;
        private TextBox SID;
        private Label label3;
        private TextBox Port;
        private Label label2;
        private Label label1;
        private TextBox Host;
        private TextBox Password;
        private Label label6;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox TaskList;
        private Label label10;
        private TextBox AvailableLocations;
        private Label label11;
        private TextBox ActiveTask;
        private Label label12;
        private Label label13;
        private TextBox TerminalList;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox SettingsPassword;
        private Label label9;
        private TextBox LocationSizeFile;
        private Label label14;
        private TextBox LinkToPhoto;
        private Label label15;
        private Label label16;
        private TextBox RefreshIntervalTime;
        private Label label8;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// Together with InfoDesc, this forms the help panel; each Enter handler overwrites both,
        /// so the panel only ever shows the last focused field.
        /// </summary>
        private Label InfoTitle;
        private Panel panel3;
        /// <summary>
        /// Read-only, so the help text can be selected but not edited.
        /// </summary>
        private RichTextBox InfoDesc;
        private Label label17;
        private TextBox LocationsByArticle;
        private Button ConnectTestButton;

        /// <summary>
        /// The setter immediately pushes every value into the text boxes, so it needs the controls
        /// to exist and a non-null value.
        /// </summary>
        public Settings Settings
        {
            get { return _Settings; }
            set
            {
                _Settings = value;
                ReadSettings();
            }
        }
        /// <summary>
        /// Each line pairs one Settings property with one text box; this list must match
        /// WriteSettings pair for pair, or a field is shown but never saved, or saved from stale
        /// text.
        /// </summary>
        public void ReadSettings()
        {
            Host.Text = this.Settings.Host;
            Port.Text = this.Settings.Port;
            SID.Text = this.Settings.SID;
            Schema.Text = this.Settings.Schema;
            Username.Text = this.Settings.Username;
            Password.Text = this.Settings.Password;

            TerminalList.Text = this.Settings.ListOfTerminalsQuery;
            ActiveTask.Text = this.Settings.ActiveTaskQuery;
            LocationsByArticle.Text = this.Settings.LocationsByArticleQuery;
            AvailableLocations.Text = this.Settings.AvailableLocationsQuery;
            TaskList.Text = this.Settings.TaskListQuery;
            LinkToPhoto.Text = this.Settings.PhotoUrl;
            LocationSizeFile.Text = this.Settings.LocationSizeUrl;
            RefreshIntervalTime.Text = this.Settings.RefreshIntervalTime;
            SettingsPassword.Text = this.Settings.SettingsPassword;
        }
        /// <summary>
        /// This is the exact inverse of ReadSettings and does no parsing or validation. Port and
        /// RefreshIntervalTime stay text, so an entry like "abc" is stored as typed.
        /// </summary>
        public void WriteSettings()
        {
            this.Settings.Host = Host.Text;
            this.Settings.Port = Port.Text;
            this.Settings.SID = SID.Text;
            this.Settings.Schema = Schema.Text;
            this.Settings.Username = Username.Text;
            this.Settings.Password = Password.Text;

            this.Settings.ListOfTerminalsQuery = TerminalList.Text;
            this.Settings.ActiveTaskQuery = ActiveTask.Text;
            this.Settings.LocationsByArticleQuery = LocationsByArticle.Text;
            this.Settings.AvailableLocationsQuery = AvailableLocations.Text;
            this.Settings.TaskListQuery = TaskList.Text;
            this.Settings.PhotoUrl = LinkToPhoto.Text;
            this.Settings.LocationSizeUrl = LocationSizeFile.Text;
            this.Settings.RefreshIntervalTime = RefreshIntervalTime.Text;
            this.Settings.SettingsPassword = SettingsPassword.Text;
        }
        /// <summary>
        /// InitializeComponent must run first, because assigning Settings calls ReadSettings, which
        /// would find every text box still null.
        /// </summary>
        public SettingsForm(Settings settings)
        {
            InitializeComponent();
            this.Settings = settings;
        }

        /// <summary>
        /// Each Enter handler is wired to its own box in InitializeComponent and only changes the
        /// help panel, never the settings.
        /// </summary>
        private void Host_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Host";
            InfoDesc.Text = "The address or hostname of the database server (e.g., localhost or IP address).";
        }
        private void Port_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Port";
            InfoDesc.Text = "The port number used to connect to the database (default for Oracle is 1521).";
        }
        private void SID_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "SID";
            InfoDesc.Text = "The unique identifier of the database instance.";
        }
        private void Schema_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Schema";
            InfoDesc.Text = "The name of the database schema containing the relevant tables and data.";
        }
        private void Username_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Username";
            InfoDesc.Text = "The username used to authenticate with the database.";
        }
        private void Password_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Password";
            InfoDesc.Text = "The password used to authenticate with the database.";
        }
        private void TerminalList_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "List of Terminals";
            InfoDesc.Text = "The SQL query used to retrieve the list of all terminals. The query must return only one column named 'terminal_name'";
        }
        private void ActiveTask_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Active Task";
            // The form only displays this contract text; no placeholder substitution happens
            // anywhere in this form.
            InfoDesc.Text = "The SQL query used to fetch details of the currently active task on a terminal. The query must return only one record with the columns 'article_sku', 'drager_nummer', 'article_name', and 'quantity'. " +
                "The query should support the placeholder {terminal_name}, which will be replaced with the name of the terminal used by the employee.";
        }
        private void LocationsByArticle_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Locations by article";
            InfoDesc.Text = "The SQL query used to retrieve locations where a specific item is stored. The query must return records with the columns 'location_name', 'article_sku', and 'article_quantity'. " +
                "The query should support the placeholder {sku}, which will be replaced with the item's article_sku during execution.";
        }
        private void AvailableLocations_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Available Locations";
            InfoDesc.Text = "The SQL query used to retrieve available empty pick locations. The query must return records with only one column named 'location_name'.";
        }
        private void TaskList_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Task list";
            InfoDesc.Text = "The SQL query used to retrieve tasks assigned to terminals. The query must return records with the columns drager_nummer, article_sku, and location_name. The column location_name refers to the name of the location from which items need to be picked.";
        }
        private void LinkToPhoto_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Link to photo";
            // The \r\n pairs become line breaks in the RichTextBox, putting the template and its
            // result on separate lines.
            InfoDesc.Text = "The URL template for accessing the photo of an item. The link should include the placeholder {sku}, which will be replaced with the item's SKU. For example:\r\n\r\nhttp://images.example/img/{sku}.jpg\r\n\r\nThis could result in:\r\n\r\nhttp://images.example/img/399240.jpg";
        }
        private void LocationSizeFile_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Location size file";
            InfoDesc.Text = "This parameter specifies the URL of a text file containing a list of locations with their respective size types. Each line represents one location. The line format requires the location name first, followed by a tab character, and then the size type. For example:\r\n\r\nXW48024A1    P1\r\nXW48024A2    R2\r\nXW48024A3    R3";
        }
        private void RefreshIntervalTime_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Refresh interval time";
            InfoDesc.Text = "This parameter sets a limit for the frequency of database queries. Once a query is sent, data can only be refreshed again after the specified number of seconds defined in this parameter.";
        }
        private void SettingsPassword_Enter(object? sender, EventArgs e)
        {
            InfoTitle.Text = "Settings Password";
            InfoDesc.Text = "This parameter allows you to set a password for accessing the application settings. The password is stored in an encrypted format, making it impossible to recover. If the password is lost, you will need to delete the application settings file, 'settings.dat'. This will result in the loss of all saved settings but will allow you to reconfigure the application and set a new password.";
        }
        /// <summary>
        /// WriteSettings is not called here, so text edited since the last ReadSettings never
        /// reaches the Settings object.
        /// </summary>
        private void CancelButton_Click(object? sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SaveButton_Click(object? sender, EventArgs e)
        {
            // WriteSettings runs before Save so the stored data receives the edited values. A
            // failure in either leaves the dialog open, without a result, and shows the exception
            // message.
            try
            {
                WriteSettings();
                Settings.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Saving Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingsPassword_TextChanged(object? sender, EventArgs e)
        {
        }

        private void ConnectTestButton_Click(object? sender, EventArgs e)
        {
            // Copies the unsaved text into Settings first, so the test uses what is on screen now
            // rather than the last saved values.
            WriteSettings();

            OracleDatabase.TestConnection(Settings);
        }

        /// <summary>
        /// Child controls are disposed by the base Form; only the components container is released
        /// here, and only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The form's padding of 14 and 16 explains the numbers: 1150 + 2×14 =
        /// 1178 and 925 + 2×16 = 957. Docked controls are placed from the last added to the first,
        /// so panel2 takes its right strip before panel1 fills the rest. Inside panel1, the last
        /// added ActiveTaskLabel1 lands at y = 0, and reordering the Add calls reorders the
        /// sections. Each table row is 43 px, so 6, 5 and 4 rows give heights of 258, 215 and 172.
        /// Both password boxes mask their input.
        /// </summary>
        private void InitializeComponent()
        {
            widgetPanel2 = new WidgetPanel();
            ConnectTestButton = new Button();
            panel1 = new Panel();
            tableLayoutPanel3 = new TableLayoutPanel();
            SettingsPassword = new TextBox();
            label9 = new Label();
            label15 = new Label();
            LinkToPhoto = new TextBox();
            RefreshIntervalTime = new TextBox();
            label14 = new Label();
            LocationSizeFile = new TextBox();
            label16 = new Label();
            label8 = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            LocationsByArticle = new TextBox();
            ActiveTask = new TextBox();
            label12 = new Label();
            label17 = new Label();
            label13 = new Label();
            TerminalList = new TextBox();
            label10 = new Label();
            TaskList = new TextBox();
            label11 = new Label();
            AvailableLocations = new TextBox();
            label7 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            Password = new TextBox();
            label6 = new Label();
            Username = new TextBox();
            label5 = new Label();
            Schema = new TextBox();
            label4 = new Label();
            SID = new TextBox();
            label3 = new Label();
            Port = new TextBox();
            label2 = new Label();
            Host = new TextBox();
            label1 = new Label();
            ActiveTaskLabel1 = new Label();
            CancelButton = new Button();
            SaveButton = new Button();
            panel2 = new Panel();
            panel3 = new Panel();
            InfoDesc = new RichTextBox();
            InfoTitle = new Label();
            widgetPanel2.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // widgetPanel2
            // 
            widgetPanel2.BackColor = Color.FromArgb(40, 40, 40);
            widgetPanel2.Controls.Add(ConnectTestButton);
            widgetPanel2.Controls.Add(panel1);
            widgetPanel2.Controls.Add(CancelButton);
            widgetPanel2.Controls.Add(SaveButton);
            widgetPanel2.Controls.Add(panel2);
            widgetPanel2.Dock = DockStyle.Fill;
            widgetPanel2.Font = new Font("Segoe UI", 12F);
            widgetPanel2.ForeColor = Color.White;
            widgetPanel2.Location = new Point(14, 16);
            widgetPanel2.Margin = new Padding(3, 4, 3, 4);
            widgetPanel2.Name = "widgetPanel2";
            widgetPanel2.Padding = new Padding(14, 72, 14, 85);
            widgetPanel2.Size = new Size(1150, 925);
            widgetPanel2.TabIndex = 5;
            widgetPanel2.Title = "Application settings";
            // 
            // ConnectTestButton
            // 
            ConnectTestButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ConnectTestButton.BackColor = Color.FromArgb(76, 76, 76);
            ConnectTestButton.FlatAppearance.BorderSize = 0;
            ConnectTestButton.FlatStyle = FlatStyle.Flat;
            ConnectTestButton.Location = new Point(846, 853);
            ConnectTestButton.Margin = new Padding(3, 4, 3, 4);
            ConnectTestButton.Name = "ConnectTestButton";
            ConnectTestButton.Size = new Size(162, 56);
            ConnectTestButton.TabIndex = 21;
            ConnectTestButton.Text = "Connection Test";
            ConnectTestButton.UseVisualStyleBackColor = false;
            ConnectTestButton.Click += ConnectTestButton_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(tableLayoutPanel3);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Controls.Add(ActiveTaskLabel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(14, 72);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(804, 768);
            panel1.TabIndex = 19;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 183F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(SettingsPassword, 1, 3);
            tableLayoutPanel3.Controls.Add(label9, 0, 3);
            tableLayoutPanel3.Controls.Add(label15, 0, 0);
            tableLayoutPanel3.Controls.Add(LinkToPhoto, 1, 0);
            tableLayoutPanel3.Controls.Add(RefreshIntervalTime, 1, 2);
            tableLayoutPanel3.Controls.Add(label14, 0, 1);
            tableLayoutPanel3.Controls.Add(LocationSizeFile, 1, 1);
            tableLayoutPanel3.Controls.Add(label16, 0, 2);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Location = new Point(0, 596);
            tableLayoutPanel3.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel3.Size = new Size(804, 172);
            tableLayoutPanel3.TabIndex = 18;
            // 
            // SettingsPassword
            // 
            SettingsPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SettingsPassword.BackColor = Color.FromArgb(33, 33, 33);
            SettingsPassword.BorderStyle = BorderStyle.None;
            SettingsPassword.ForeColor = Color.White;
            SettingsPassword.Location = new Point(186, 133);
            SettingsPassword.Margin = new Padding(3, 4, 3, 4);
            SettingsPassword.Name = "SettingsPassword";
            SettingsPassword.Size = new Size(616, 27);
            SettingsPassword.TabIndex = 22;
            SettingsPassword.UseSystemPasswordChar = true;
            SettingsPassword.TextChanged += SettingsPassword_TextChanged;
            SettingsPassword.Enter += SettingsPassword_Enter;
            // 
            // label9
            // 
            label9.Font = new Font("Segoe UI", 12F);
            label9.ForeColor = Color.White;
            label9.Location = new Point(3, 129);
            label9.Name = "label9";
            label9.Size = new Size(176, 29);
            label9.TabIndex = 21;
            label9.Text = "Settings password";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.Font = new Font("Segoe UI", 12F);
            label15.ForeColor = Color.White;
            label15.Location = new Point(3, 0);
            label15.Name = "label15";
            label15.Size = new Size(176, 29);
            label15.TabIndex = 17;
            label15.Text = "Link to photo";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LinkToPhoto
            // 
            LinkToPhoto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LinkToPhoto.BackColor = Color.FromArgb(33, 33, 33);
            LinkToPhoto.BorderStyle = BorderStyle.None;
            LinkToPhoto.ForeColor = Color.White;
            LinkToPhoto.Location = new Point(186, 4);
            LinkToPhoto.Margin = new Padding(3, 4, 3, 4);
            LinkToPhoto.Name = "LinkToPhoto";
            LinkToPhoto.Size = new Size(616, 27);
            LinkToPhoto.TabIndex = 18;
            LinkToPhoto.Enter += LinkToPhoto_Enter;
            // 
            // RefreshIntervalTime
            // 
            RefreshIntervalTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            RefreshIntervalTime.BackColor = Color.FromArgb(33, 33, 33);
            RefreshIntervalTime.BorderStyle = BorderStyle.None;
            RefreshIntervalTime.ForeColor = Color.White;
            RefreshIntervalTime.Location = new Point(186, 90);
            RefreshIntervalTime.Margin = new Padding(3, 4, 3, 4);
            RefreshIntervalTime.Name = "RefreshIntervalTime";
            RefreshIntervalTime.Size = new Size(616, 27);
            RefreshIntervalTime.TabIndex = 16;
            RefreshIntervalTime.Enter += RefreshIntervalTime_Enter;
            // 
            // label14
            // 
            label14.Font = new Font("Segoe UI", 12F);
            label14.ForeColor = Color.White;
            label14.Location = new Point(3, 43);
            label14.Name = "label14";
            label14.Size = new Size(176, 29);
            label14.TabIndex = 19;
            label14.Text = "Location sizes file";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LocationSizeFile
            // 
            LocationSizeFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LocationSizeFile.BackColor = Color.FromArgb(33, 33, 33);
            LocationSizeFile.BorderStyle = BorderStyle.None;
            LocationSizeFile.ForeColor = Color.White;
            LocationSizeFile.Location = new Point(186, 47);
            LocationSizeFile.Margin = new Padding(3, 4, 3, 4);
            LocationSizeFile.Name = "LocationSizeFile";
            LocationSizeFile.Size = new Size(616, 27);
            LocationSizeFile.TabIndex = 20;
            LocationSizeFile.Enter += LocationSizeFile_Enter;
            // 
            // label16
            // 
            label16.Font = new Font("Segoe UI", 12F);
            label16.ForeColor = Color.White;
            label16.Location = new Point(3, 86);
            label16.Name = "label16";
            label16.Size = new Size(176, 29);
            label16.TabIndex = 14;
            label16.Text = "Refresh interval time\n\n\n\n\n\n\n";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.Dock = DockStyle.Top;
            label8.Font = new Font("Segoe UI", 8F);
            label8.ForeColor = SystemColors.Highlight;
            label8.Location = new Point(0, 555);
            label8.Name = "label8";
            label8.Size = new Size(804, 41);
            label8.TabIndex = 17;
            label8.Text = "Other settings:";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 183F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(LocationsByArticle, 1, 2);
            tableLayoutPanel2.Controls.Add(ActiveTask, 1, 1);
            tableLayoutPanel2.Controls.Add(label12, 0, 1);
            tableLayoutPanel2.Controls.Add(label17, 0, 2);
            tableLayoutPanel2.Controls.Add(label13, 0, 0);
            tableLayoutPanel2.Controls.Add(TerminalList, 1, 0);
            tableLayoutPanel2.Controls.Add(label10, 0, 4);
            tableLayoutPanel2.Controls.Add(TaskList, 1, 4);
            tableLayoutPanel2.Controls.Add(label11, 0, 3);
            tableLayoutPanel2.Controls.Add(AvailableLocations, 1, 3);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(0, 340);
            tableLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel2.Size = new Size(804, 215);
            tableLayoutPanel2.TabIndex = 16;
            // 
            // LocationsByArticle
            // 
            LocationsByArticle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LocationsByArticle.BackColor = Color.FromArgb(33, 33, 33);
            LocationsByArticle.BorderStyle = BorderStyle.None;
            LocationsByArticle.ForeColor = Color.White;
            LocationsByArticle.Location = new Point(186, 90);
            LocationsByArticle.Margin = new Padding(3, 4, 3, 4);
            LocationsByArticle.Name = "LocationsByArticle";
            LocationsByArticle.Size = new Size(616, 27);
            LocationsByArticle.TabIndex = 24;
            LocationsByArticle.Enter += LocationsByArticle_Enter;
            // 
            // ActiveTask
            // 
            ActiveTask.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ActiveTask.BackColor = Color.FromArgb(33, 33, 33);
            ActiveTask.BorderStyle = BorderStyle.None;
            ActiveTask.ForeColor = Color.White;
            ActiveTask.Location = new Point(186, 47);
            ActiveTask.Margin = new Padding(3, 4, 3, 4);
            ActiveTask.Name = "ActiveTask";
            ActiveTask.Size = new Size(616, 27);
            ActiveTask.TabIndex = 18;
            ActiveTask.Enter += ActiveTask_Enter;
            // 
            // label12
            // 
            label12.Font = new Font("Segoe UI", 12F);
            label12.ForeColor = Color.White;
            label12.Location = new Point(3, 43);
            label12.Name = "label12";
            label12.Size = new Size(176, 29);
            label12.TabIndex = 17;
            label12.Text = "Active task\n\n\n\n\n\n\n";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.Font = new Font("Segoe UI", 12F);
            label17.ForeColor = Color.White;
            label17.Location = new Point(3, 86);
            label17.Name = "label17";
            label17.Size = new Size(176, 29);
            label17.TabIndex = 23;
            label17.Text = "Locations by article";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.Font = new Font("Segoe UI", 12F);
            label13.ForeColor = Color.White;
            label13.Location = new Point(3, 0);
            label13.Name = "label13";
            label13.Size = new Size(176, 29);
            label13.TabIndex = 14;
            label13.Text = "List of terminals\n\n\n\n\n\n\n";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TerminalList
            // 
            TerminalList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TerminalList.BackColor = Color.FromArgb(33, 33, 33);
            TerminalList.BorderStyle = BorderStyle.None;
            TerminalList.ForeColor = Color.White;
            TerminalList.Location = new Point(186, 4);
            TerminalList.Margin = new Padding(3, 4, 3, 4);
            TerminalList.Name = "TerminalList";
            TerminalList.Size = new Size(616, 27);
            TerminalList.TabIndex = 16;
            TerminalList.Enter += TerminalList_Enter;
            // 
            // label10
            // 
            label10.Font = new Font("Segoe UI", 12F);
            label10.ForeColor = Color.White;
            label10.Location = new Point(3, 172);
            label10.Name = "label10";
            label10.Size = new Size(176, 29);
            label10.TabIndex = 21;
            label10.Text = "Task list\n\n\n\n\n\n\n";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TaskList
            // 
            TaskList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TaskList.BackColor = Color.FromArgb(33, 33, 33);
            TaskList.BorderStyle = BorderStyle.None;
            TaskList.ForeColor = Color.White;
            TaskList.Location = new Point(186, 176);
            TaskList.Margin = new Padding(3, 4, 3, 4);
            TaskList.Name = "TaskList";
            TaskList.Size = new Size(616, 27);
            TaskList.TabIndex = 22;
            TaskList.Enter += TaskList_Enter;
            // 
            // label11
            // 
            label11.Font = new Font("Segoe UI", 12F);
            label11.ForeColor = Color.White;
            label11.Location = new Point(3, 129);
            label11.Name = "label11";
            label11.Size = new Size(176, 29);
            label11.TabIndex = 19;
            label11.Text = "Available locations\n\n\n\n\n\n\n";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AvailableLocations
            // 
            AvailableLocations.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AvailableLocations.BackColor = Color.FromArgb(33, 33, 33);
            AvailableLocations.BorderStyle = BorderStyle.None;
            AvailableLocations.ForeColor = Color.White;
            AvailableLocations.Location = new Point(186, 133);
            AvailableLocations.Margin = new Padding(3, 4, 3, 4);
            AvailableLocations.Name = "AvailableLocations";
            AvailableLocations.Size = new Size(616, 27);
            AvailableLocations.TabIndex = 20;
            AvailableLocations.Enter += AvailableLocations_Enter;
            // 
            // label7
            // 
            label7.Dock = DockStyle.Top;
            label7.Font = new Font("Segoe UI", 8F);
            label7.ForeColor = SystemColors.Highlight;
            label7.Location = new Point(0, 299);
            label7.Name = "label7";
            label7.Size = new Size(804, 41);
            label7.TabIndex = 15;
            label7.Text = "SQL queries:";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 183F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(Password, 1, 5);
            tableLayoutPanel1.Controls.Add(label6, 0, 5);
            tableLayoutPanel1.Controls.Add(Username, 1, 4);
            tableLayoutPanel1.Controls.Add(label5, 0, 4);
            tableLayoutPanel1.Controls.Add(Schema, 1, 3);
            tableLayoutPanel1.Controls.Add(label4, 0, 3);
            tableLayoutPanel1.Controls.Add(SID, 1, 2);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(Port, 1, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(Host, 1, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(0, 41);
            tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel1.Size = new Size(804, 258);
            tableLayoutPanel1.TabIndex = 14;
            // 
            // Password
            // 
            Password.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Password.BackColor = Color.FromArgb(33, 33, 33);
            Password.BorderStyle = BorderStyle.None;
            Password.ForeColor = Color.White;
            Password.Location = new Point(186, 219);
            Password.Margin = new Padding(3, 4, 3, 4);
            Password.Name = "Password";
            Password.Size = new Size(616, 27);
            Password.TabIndex = 26;
            Password.UseSystemPasswordChar = true;
            Password.Enter += Password_Enter;
            // 
            // label6
            // 
            label6.Font = new Font("Segoe UI", 12F);
            label6.ForeColor = Color.White;
            label6.Location = new Point(3, 215);
            label6.Name = "label6";
            label6.Size = new Size(176, 29);
            label6.TabIndex = 25;
            label6.Text = "Password";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Username
            // 
            Username.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Username.BackColor = Color.FromArgb(33, 33, 33);
            Username.BorderStyle = BorderStyle.None;
            Username.ForeColor = Color.White;
            Username.Location = new Point(186, 176);
            Username.Margin = new Padding(3, 4, 3, 4);
            Username.Name = "Username";
            Username.Size = new Size(616, 27);
            Username.TabIndex = 24;
            Username.Enter += Username_Enter;
            // 
            // label5
            // 
            label5.Font = new Font("Segoe UI", 12F);
            label5.ForeColor = Color.White;
            label5.Location = new Point(3, 172);
            label5.Name = "label5";
            label5.Size = new Size(176, 29);
            label5.TabIndex = 23;
            label5.Text = "Username";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Schema
            // 
            Schema.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Schema.BackColor = Color.FromArgb(33, 33, 33);
            Schema.BorderStyle = BorderStyle.None;
            Schema.ForeColor = Color.White;
            Schema.Location = new Point(186, 133);
            Schema.Margin = new Padding(3, 4, 3, 4);
            Schema.Name = "Schema";
            Schema.Size = new Size(616, 27);
            Schema.TabIndex = 22;
            Schema.Enter += Schema_Enter;
            // 
            // label4
            // 
            label4.Font = new Font("Segoe UI", 12F);
            label4.ForeColor = Color.White;
            label4.Location = new Point(3, 129);
            label4.Name = "label4";
            label4.Size = new Size(176, 29);
            label4.TabIndex = 21;
            label4.Text = "Schema";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SID
            // 
            SID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SID.BackColor = Color.FromArgb(33, 33, 33);
            SID.BorderStyle = BorderStyle.None;
            SID.ForeColor = Color.White;
            SID.Location = new Point(186, 90);
            SID.Margin = new Padding(3, 4, 3, 4);
            SID.Name = "SID";
            SID.Size = new Size(616, 27);
            SID.TabIndex = 20;
            SID.Enter += SID_Enter;
            // 
            // label3
            // 
            label3.Font = new Font("Segoe UI", 12F);
            label3.ForeColor = Color.White;
            label3.Location = new Point(3, 86);
            label3.Name = "label3";
            label3.Size = new Size(176, 29);
            label3.TabIndex = 19;
            label3.Text = "SID";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Port
            // 
            Port.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Port.BackColor = Color.FromArgb(33, 33, 33);
            Port.BorderStyle = BorderStyle.None;
            Port.ForeColor = Color.White;
            Port.Location = new Point(186, 47);
            Port.Margin = new Padding(3, 4, 3, 4);
            Port.Name = "Port";
            Port.Size = new Size(616, 27);
            Port.TabIndex = 18;
            Port.Enter += Port_Enter;
            // 
            // label2
            // 
            label2.Font = new Font("Segoe UI", 12F);
            label2.ForeColor = Color.White;
            label2.Location = new Point(3, 43);
            label2.Name = "label2";
            label2.Size = new Size(176, 29);
            label2.TabIndex = 17;
            label2.Text = "Port";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Host
            // 
            Host.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Host.BackColor = Color.FromArgb(33, 33, 33);
            Host.BorderStyle = BorderStyle.None;
            Host.ForeColor = Color.White;
            Host.Location = new Point(186, 4);
            Host.Margin = new Padding(3, 4, 3, 4);
            Host.Name = "Host";
            Host.Size = new Size(616, 27);
            Host.TabIndex = 16;
            Host.Enter += Host_Enter;
            // 
            // label1
            // 
            label1.Font = new Font("Segoe UI", 12F);
            label1.ForeColor = Color.White;
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(176, 29);
            label1.TabIndex = 14;
            label1.Text = "Host";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ActiveTaskLabel1
            // 
            ActiveTaskLabel1.Dock = DockStyle.Top;
            ActiveTaskLabel1.Font = new Font("Segoe UI", 8F);
            ActiveTaskLabel1.ForeColor = SystemColors.Highlight;
            ActiveTaskLabel1.Location = new Point(0, 0);
            ActiveTaskLabel1.Name = "ActiveTaskLabel1";
            ActiveTaskLabel1.Size = new Size(804, 41);
            ActiveTaskLabel1.TabIndex = 13;
            ActiveTaskLabel1.Text = "Database connection:";
            ActiveTaskLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CancelButton
            // 
            CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            CancelButton.BackColor = Color.FromArgb(76, 76, 76);
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatStyle = FlatStyle.Flat;
            CancelButton.Location = new Point(17, 853);
            CancelButton.Margin = new Padding(3, 4, 3, 4);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(118, 56);
            CancelButton.TabIndex = 12;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += CancelButton_Click;
            // 
            // SaveButton
            // 
            SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SaveButton.BackColor = Color.FromArgb(76, 76, 76);
            SaveButton.FlatAppearance.BorderSize = 0;
            SaveButton.FlatStyle = FlatStyle.Flat;
            SaveButton.Location = new Point(1015, 853);
            SaveButton.Margin = new Padding(3, 4, 3, 4);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(118, 56);
            SaveButton.TabIndex = 11;
            SaveButton.Text = "Save";
            SaveButton.UseVisualStyleBackColor = false;
            SaveButton.Click += SaveButton_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(panel3);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(818, 72);
            panel2.Margin = new Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(14, 16, 14, 16);
            panel2.Size = new Size(318, 768);
            panel2.TabIndex = 20;
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(40, 40, 40);
            panel3.Controls.Add(InfoDesc);
            panel3.Controls.Add(InfoTitle);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(14, 16);
            panel3.Margin = new Padding(3, 4, 3, 4);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(14, 16, 14, 16);
            panel3.Size = new Size(290, 736);
            panel3.TabIndex = 1;
            // 
            // InfoDesc
            // 
            InfoDesc.AutoWordSelection = true;
            InfoDesc.BackColor = Color.FromArgb(40, 40, 40);
            InfoDesc.BorderStyle = BorderStyle.None;
            InfoDesc.Dock = DockStyle.Fill;
            InfoDesc.ForeColor = Color.White;
            InfoDesc.Location = new Point(14, 59);
            InfoDesc.Margin = new Padding(3, 4, 3, 4);
            InfoDesc.Name = "InfoDesc";
            InfoDesc.ReadOnly = true;
            InfoDesc.Size = new Size(262, 661);
            InfoDesc.TabIndex = 1;
            InfoDesc.Text = "";
            // 
            // InfoTitle
            // 
            InfoTitle.Dock = DockStyle.Top;
            InfoTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            InfoTitle.Location = new Point(14, 16);
            InfoTitle.Name = "InfoTitle";
            InfoTitle.Size = new Size(262, 43);
            InfoTitle.TabIndex = 0;
            // 
            // SettingsForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(31, 31, 31);
            ClientSize = new Size(1178, 957);
            Controls.Add(widgetPanel2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(3, 4, 3, 4);
            Name = "SettingsForm";
            Padding = new Padding(14, 16, 14, 16);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Settings";
            WindowState = FormWindowState.Maximized;
            widgetPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
