namespace MinoLor
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            button2 = new Button();
            ActiveTask = new WidgetPanel();
            ActiveTaskMessage = new Label();
            ActiveTaskList = new LocationList();
            ActiveTaskLabel1 = new Label();
            ActiveTaskPanelForm = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            ActiveTaskArticle = new TextBox();
            label12 = new Label();
            ActiveTaskQuantity = new TextBox();
            label2 = new Label();
            ActiveTaskDrager = new TextBox();
            label3 = new Label();
            ActiveTaskName = new TextBox();
            ActiveTaskPhoto = new PictureBox();
            FreeLocation = new WidgetPanel();
            FreeLocationList = new LocationList();
            label5 = new Label();
            panel2 = new Panel();
            textBox4 = new TextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            FreeLocationT0 = new Toogle();
            FreeLocationT1 = new Toogle();
            FreeLocationT2 = new Toogle();
            FreeLocationT3 = new Toogle();
            FreeLocationT4 = new Toogle();
            FreeLocationT6 = new Toogle();
            FreeLocationT7 = new Toogle();
            FreeLocationT8 = new Toogle();
            toogle1 = new Toogle();
            label6 = new Label();
            splitter1 = new Splitter();
            splitter2 = new Splitter();
            WerkTasks = new WidgetPanel();
            WerkTaskList = new TaskList();
            label7 = new Label();
            panel1 = new Panel();
            textBox2 = new TextBox();
            label4 = new Label();
            button1 = new Button();
            timer1 = new System.Windows.Forms.Timer(components);
            button8 = new Button();
            button9 = new Button();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            ActiveTask.SuspendLayout();
            ActiveTaskPanelForm.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ActiveTaskPhoto).BeginInit();
            FreeLocation.SuspendLayout();
            panel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            WerkTasks.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button2.BackColor = Color.Maroon;
            button2.FlatAppearance.BorderColor = Color.FromArgb(176, 176, 176);
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 96, 96);
            button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(86, 86, 86);
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            button2.ForeColor = Color.White;
            button2.Image = (Image)resources.GetObject("button2.Image");
            button2.Location = new Point(394, 0);
            button2.Margin = new Padding(3, 4, 3, 4);
            button2.Name = "button2";
            button2.Size = new Size(36, 36);
            button2.TabIndex = 1;
            button2.UseVisualStyleBackColor = false;
            button2.Click += button2_Click;
            button2.MouseLeave += button_MouseLeave;
            button2.MouseHover += button_MouseHover;
            // 
            // ActiveTask
            // 
            ActiveTask.BackColor = Color.FromArgb(40, 40, 40);
            ActiveTask.Controls.Add(ActiveTaskMessage);
            ActiveTask.Controls.Add(ActiveTaskList);
            ActiveTask.Controls.Add(ActiveTaskLabel1);
            ActiveTask.Controls.Add(ActiveTaskPanelForm);
            ActiveTask.Dock = DockStyle.Top;
            ActiveTask.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTask.ForeColor = Color.White;
            ActiveTask.Location = new Point(18, 43);
            ActiveTask.Margin = new Padding(3, 4, 3, 4);
            ActiveTask.Name = "ActiveTask";
            ActiveTask.Padding = new Padding(12, 52, 12, 12);
            ActiveTask.Size = new Size(394, 462);
            ActiveTask.TabIndex = 2;
            ActiveTask.Title = "Active task on terminal RF-WC01\n\n\n\n\n\n\n";
            // 
            // ActiveTaskMessage
            // 
            ActiveTaskMessage.AutoEllipsis = true;
            ActiveTaskMessage.Dock = DockStyle.Fill;
            ActiveTaskMessage.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTaskMessage.ForeColor = SystemColors.ControlDark;
            ActiveTaskMessage.Location = new Point(12, 228);
            ActiveTaskMessage.Name = "ActiveTaskMessage";
            ActiveTaskMessage.Size = new Size(370, 222);
            ActiveTaskMessage.TabIndex = 3;
            ActiveTaskMessage.Text = "No active task on the terminal\n\n\n\n\n\n\n";
            ActiveTaskMessage.TextAlign = ContentAlignment.BottomCenter;
            ActiveTaskMessage.Visible = false;
            // 
            // ActiveTaskList
            // 
            ActiveTaskList.BackColor = Color.FromArgb(40, 40, 40);
            ActiveTaskList.BorderStyle = BorderStyle.None;
            ActiveTaskList.Dock = DockStyle.Fill;
            ActiveTaskList.DrawMode = DrawMode.OwnerDrawFixed;
            ActiveTaskList.FiltrLocationName = "";
            ActiveTaskList.FiltrSizeType = (List<string>)resources.GetObject("ActiveTaskList.FiltrSizeType");
            ActiveTaskList.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTaskList.ForeColor = Color.White;
            ActiveTaskList.FormattingEnabled = true;
            ActiveTaskList.ItemHeight = 30;
            ActiveTaskList.Location = new Point(12, 228);
            ActiveTaskList.Margin = new Padding(3, 4, 3, 4);
            ActiveTaskList.Name = "ActiveTaskList";
            ActiveTaskList.Size = new Size(370, 222);
            ActiveTaskList.TabIndex = 2;
            // 
            // ActiveTaskLabel1
            // 
            ActiveTaskLabel1.Dock = DockStyle.Top;
            ActiveTaskLabel1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTaskLabel1.ForeColor = SystemColors.Highlight;
            ActiveTaskLabel1.Location = new Point(12, 204);
            ActiveTaskLabel1.Name = "ActiveTaskLabel1";
            ActiveTaskLabel1.Size = new Size(370, 24);
            ActiveTaskLabel1.TabIndex = 1;
            ActiveTaskLabel1.Text = "The article is already at the locations:";
            ActiveTaskLabel1.TextAlign = ContentAlignment.MiddleLeft;
            ActiveTaskLabel1.Visible = false;
            // 
            // ActiveTaskPanelForm
            // 
            ActiveTaskPanelForm.BackColor = Color.FromArgb(40, 40, 40);
            ActiveTaskPanelForm.Controls.Add(tableLayoutPanel1);
            ActiveTaskPanelForm.Controls.Add(ActiveTaskPhoto);
            ActiveTaskPanelForm.Dock = DockStyle.Top;
            ActiveTaskPanelForm.Location = new Point(12, 52);
            ActiveTaskPanelForm.Margin = new Padding(3, 4, 3, 4);
            ActiveTaskPanelForm.Name = "ActiveTaskPanelForm";
            ActiveTaskPanelForm.Size = new Size(370, 152);
            ActiveTaskPanelForm.TabIndex = 0;
            ActiveTaskPanelForm.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 72F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(ActiveTaskArticle, 1, 0);
            tableLayoutPanel1.Controls.Add(label12, 0, 1);
            tableLayoutPanel1.Controls.Add(ActiveTaskQuantity, 1, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 2);
            tableLayoutPanel1.Controls.Add(ActiveTaskDrager, 1, 2);
            tableLayoutPanel1.Controls.Add(label3, 0, 3);
            tableLayoutPanel1.Controls.Add(ActiveTaskName, 1, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(152, 0);
            tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(9, 0, 0, 0);
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.Size = new Size(218, 152);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Segoe UI", 8F);
            label1.ForeColor = SystemColors.ActiveBorder;
            label1.Location = new Point(12, 0);
            label1.Name = "label1";
            label1.Size = new Size(52, 32);
            label1.TabIndex = 0;
            label1.Text = "Article";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ActiveTaskArticle
            // 
            ActiveTaskArticle.BackColor = Color.FromArgb(40, 40, 40);
            ActiveTaskArticle.BorderStyle = BorderStyle.None;
            ActiveTaskArticle.Dock = DockStyle.Fill;
            ActiveTaskArticle.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTaskArticle.ForeColor = Color.White;
            ActiveTaskArticle.Location = new Point(70, 4);
            ActiveTaskArticle.Margin = new Padding(3, 4, 3, 4);
            ActiveTaskArticle.Multiline = true;
            ActiveTaskArticle.Name = "ActiveTaskArticle";
            ActiveTaskArticle.ReadOnly = true;
            ActiveTaskArticle.Size = new Size(145, 24);
            ActiveTaskArticle.TabIndex = 3;
            ActiveTaskArticle.Text = "765432";
            ActiveTaskArticle.TextChanged += textBox1_TextChanged;
            // 
            // label12
            // 
            label12.Dock = DockStyle.Fill;
            label12.Font = new Font("Segoe UI", 8F);
            label12.ForeColor = SystemColors.ActiveBorder;
            label12.Location = new Point(12, 32);
            label12.Name = "label12";
            label12.Size = new Size(52, 32);
            label12.TabIndex = 6;
            label12.Text = "Quantity";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ActiveTaskQuantity
            // 
            ActiveTaskQuantity.BackColor = Color.FromArgb(40, 40, 40);
            ActiveTaskQuantity.BorderStyle = BorderStyle.None;
            ActiveTaskQuantity.Dock = DockStyle.Fill;
            ActiveTaskQuantity.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTaskQuantity.ForeColor = Color.White;
            ActiveTaskQuantity.Location = new Point(70, 36);
            ActiveTaskQuantity.Margin = new Padding(3, 4, 3, 4);
            ActiveTaskQuantity.Multiline = true;
            ActiveTaskQuantity.Name = "ActiveTaskQuantity";
            ActiveTaskQuantity.ReadOnly = true;
            ActiveTaskQuantity.Size = new Size(145, 24);
            ActiveTaskQuantity.TabIndex = 7;
            ActiveTaskQuantity.Text = "213";
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Segoe UI", 8F);
            label2.ForeColor = SystemColors.ActiveBorder;
            label2.Location = new Point(12, 64);
            label2.Name = "label2";
            label2.Size = new Size(52, 32);
            label2.TabIndex = 1;
            label2.Text = "Drager";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ActiveTaskDrager
            // 
            ActiveTaskDrager.BackColor = Color.FromArgb(40, 40, 40);
            ActiveTaskDrager.BorderStyle = BorderStyle.None;
            ActiveTaskDrager.Dock = DockStyle.Fill;
            ActiveTaskDrager.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTaskDrager.ForeColor = Color.White;
            ActiveTaskDrager.Location = new Point(70, 68);
            ActiveTaskDrager.Margin = new Padding(3, 4, 3, 4);
            ActiveTaskDrager.Multiline = true;
            ActiveTaskDrager.Name = "ActiveTaskDrager";
            ActiveTaskDrager.ReadOnly = true;
            ActiveTaskDrager.Size = new Size(145, 24);
            ActiveTaskDrager.TabIndex = 4;
            ActiveTaskDrager.Text = "1231231232";
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("Segoe UI", 8F);
            label3.ForeColor = SystemColors.ActiveBorder;
            label3.Location = new Point(12, 96);
            label3.Name = "label3";
            label3.Size = new Size(52, 56);
            label3.TabIndex = 2;
            label3.Text = "Name";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ActiveTaskName
            // 
            ActiveTaskName.BackColor = Color.FromArgb(40, 40, 40);
            ActiveTaskName.BorderStyle = BorderStyle.None;
            ActiveTaskName.Dock = DockStyle.Fill;
            ActiveTaskName.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            ActiveTaskName.ForeColor = Color.White;
            ActiveTaskName.Location = new Point(70, 100);
            ActiveTaskName.Margin = new Padding(3, 4, 3, 4);
            ActiveTaskName.Multiline = true;
            ActiveTaskName.Name = "ActiveTaskName";
            ActiveTaskName.ReadOnly = true;
            ActiveTaskName.Size = new Size(145, 48);
            ActiveTaskName.TabIndex = 5;
            ActiveTaskName.Text = "XW3432";
            // 
            // ActiveTaskPhoto
            // 
            ActiveTaskPhoto.Dock = DockStyle.Left;
            ActiveTaskPhoto.InitialImage = null;
            ActiveTaskPhoto.Location = new Point(0, 0);
            ActiveTaskPhoto.Margin = new Padding(3, 4, 3, 4);
            ActiveTaskPhoto.Name = "ActiveTaskPhoto";
            ActiveTaskPhoto.Size = new Size(152, 152);
            ActiveTaskPhoto.SizeMode = PictureBoxSizeMode.Zoom;
            ActiveTaskPhoto.TabIndex = 0;
            ActiveTaskPhoto.TabStop = false;
            // 
            // FreeLocation
            // 
            FreeLocation.BackColor = Color.FromArgb(40, 40, 40);
            FreeLocation.Controls.Add(FreeLocationList);
            FreeLocation.Controls.Add(label5);
            FreeLocation.Controls.Add(panel2);
            FreeLocation.Controls.Add(flowLayoutPanel1);
            FreeLocation.Controls.Add(label6);
            FreeLocation.Dock = DockStyle.Fill;
            FreeLocation.Font = new Font("Segoe UI", 12F);
            FreeLocation.ForeColor = Color.White;
            FreeLocation.Location = new Point(18, 516);
            FreeLocation.Margin = new Padding(3, 4, 3, 4);
            FreeLocation.Name = "FreeLocation";
            FreeLocation.Padding = new Padding(12, 52, 12, 12);
            FreeLocation.Size = new Size(394, 201);
            FreeLocation.TabIndex = 3;
            FreeLocation.Title = "Free picklocation\n\n\n\n\n\n\n";
            // 
            // FreeLocationList
            // 
            FreeLocationList.BackColor = Color.FromArgb(40, 40, 40);
            FreeLocationList.BorderStyle = BorderStyle.None;
            FreeLocationList.Dock = DockStyle.Fill;
            FreeLocationList.DrawMode = DrawMode.OwnerDrawFixed;
            FreeLocationList.FiltrLocationName = "";
            FreeLocationList.FiltrSizeType = (List<string>)resources.GetObject("FreeLocationList.FiltrSizeType");
            FreeLocationList.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationList.ForeColor = Color.White;
            FreeLocationList.FormattingEnabled = true;
            FreeLocationList.ItemHeight = 30;
            FreeLocationList.Location = new Point(12, 161);
            FreeLocationList.Margin = new Padding(3, 4, 3, 4);
            FreeLocationList.Name = "FreeLocationList";
            FreeLocationList.Size = new Size(370, 28);
            FreeLocationList.TabIndex = 8;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Top;
            label5.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            label5.ForeColor = SystemColors.Highlight;
            label5.Location = new Point(12, 137);
            label5.Name = "label5";
            label5.Size = new Size(370, 24);
            label5.TabIndex = 7;
            label5.Text = "List of free locations:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.Controls.Add(textBox4);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(12, 112);
            panel2.Margin = new Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(0, 0, 0, 1);
            panel2.Size = new Size(370, 25);
            panel2.TabIndex = 9;
            panel2.Paint += panel2_Paint;
            // 
            // textBox4
            // 
            textBox4.BackColor = Color.FromArgb(40, 40, 40);
            textBox4.BorderStyle = BorderStyle.None;
            textBox4.CharacterCasing = CharacterCasing.Upper;
            textBox4.Dock = DockStyle.Fill;
            textBox4.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            textBox4.ForeColor = Color.White;
            textBox4.Location = new Point(0, 0);
            textBox4.Margin = new Padding(3, 4, 3, 4);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(370, 24);
            textBox4.TabIndex = 4;
            textBox4.TextChanged += textBox4_TextChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(FreeLocationT0);
            flowLayoutPanel1.Controls.Add(FreeLocationT1);
            flowLayoutPanel1.Controls.Add(FreeLocationT2);
            flowLayoutPanel1.Controls.Add(FreeLocationT3);
            flowLayoutPanel1.Controls.Add(FreeLocationT4);
            flowLayoutPanel1.Controls.Add(FreeLocationT6);
            flowLayoutPanel1.Controls.Add(FreeLocationT7);
            flowLayoutPanel1.Controls.Add(FreeLocationT8);
            flowLayoutPanel1.Controls.Add(toogle1);
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Location = new Point(12, 76);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(370, 36);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // FreeLocationT0
            // 
            FreeLocationT0.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT0.FlatAppearance.BorderSize = 0;
            FreeLocationT0.FlatStyle = FlatStyle.Flat;
            FreeLocationT0.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT0.Location = new Point(3, 4);
            FreeLocationT0.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT0.Name = "FreeLocationT0";
            FreeLocationT0.Size = new Size(29, 28);
            FreeLocationT0.TabIndex = 8;
            FreeLocationT0.Text = "P1";
            FreeLocationT0.UseVisualStyleBackColor = false;
            FreeLocationT0.Value = false;
            FreeLocationT0.Click += FiltrSizeType_Click;
            // 
            // FreeLocationT1
            // 
            FreeLocationT1.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT1.FlatAppearance.BorderSize = 0;
            FreeLocationT1.FlatStyle = FlatStyle.Flat;
            FreeLocationT1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT1.Location = new Point(38, 4);
            FreeLocationT1.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT1.Name = "FreeLocationT1";
            FreeLocationT1.Size = new Size(29, 28);
            FreeLocationT1.TabIndex = 9;
            FreeLocationT1.Text = "P2";
            FreeLocationT1.UseVisualStyleBackColor = false;
            FreeLocationT1.Value = false;
            FreeLocationT1.Click += FiltrSizeType_Click;
            // 
            // FreeLocationT2
            // 
            FreeLocationT2.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT2.FlatAppearance.BorderSize = 0;
            FreeLocationT2.FlatStyle = FlatStyle.Flat;
            FreeLocationT2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT2.Location = new Point(73, 4);
            FreeLocationT2.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT2.Name = "FreeLocationT2";
            FreeLocationT2.Size = new Size(29, 28);
            FreeLocationT2.TabIndex = 10;
            FreeLocationT2.Text = "P3";
            FreeLocationT2.UseVisualStyleBackColor = false;
            FreeLocationT2.Value = false;
            FreeLocationT2.Click += FiltrSizeType_Click;
            // 
            // FreeLocationT3
            // 
            FreeLocationT3.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT3.FlatAppearance.BorderSize = 0;
            FreeLocationT3.FlatStyle = FlatStyle.Flat;
            FreeLocationT3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT3.Location = new Point(108, 4);
            FreeLocationT3.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT3.Name = "FreeLocationT3";
            FreeLocationT3.Size = new Size(29, 28);
            FreeLocationT3.TabIndex = 11;
            FreeLocationT3.Text = "R1";
            FreeLocationT3.UseVisualStyleBackColor = false;
            FreeLocationT3.Value = false;
            FreeLocationT3.Click += FiltrSizeType_Click;
            // 
            // FreeLocationT4
            // 
            FreeLocationT4.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT4.FlatAppearance.BorderSize = 0;
            FreeLocationT4.FlatStyle = FlatStyle.Flat;
            FreeLocationT4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT4.Location = new Point(143, 4);
            FreeLocationT4.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT4.Name = "FreeLocationT4";
            FreeLocationT4.Size = new Size(29, 28);
            FreeLocationT4.TabIndex = 12;
            FreeLocationT4.Text = "R2";
            FreeLocationT4.UseVisualStyleBackColor = false;
            FreeLocationT4.Value = false;
            FreeLocationT4.Click += FiltrSizeType_Click;
            // 
            // FreeLocationT6
            // 
            FreeLocationT6.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT6.FlatAppearance.BorderSize = 0;
            FreeLocationT6.FlatStyle = FlatStyle.Flat;
            FreeLocationT6.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT6.Location = new Point(178, 4);
            FreeLocationT6.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT6.Name = "FreeLocationT6";
            FreeLocationT6.Size = new Size(29, 28);
            FreeLocationT6.TabIndex = 14;
            FreeLocationT6.Text = "C1";
            FreeLocationT6.UseVisualStyleBackColor = false;
            FreeLocationT6.Value = false;
            FreeLocationT6.Click += FiltrSizeType_Click;
            // 
            // FreeLocationT7
            // 
            FreeLocationT7.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT7.FlatAppearance.BorderSize = 0;
            FreeLocationT7.FlatStyle = FlatStyle.Flat;
            FreeLocationT7.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT7.Location = new Point(213, 4);
            FreeLocationT7.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT7.Name = "FreeLocationT7";
            FreeLocationT7.Size = new Size(29, 28);
            FreeLocationT7.TabIndex = 13;
            FreeLocationT7.Text = "C2";
            FreeLocationT7.UseVisualStyleBackColor = false;
            FreeLocationT7.Value = false;
            FreeLocationT7.Click += FiltrSizeType_Click;
            // 
            // FreeLocationT8
            // 
            FreeLocationT8.BackColor = Color.FromArgb(76, 76, 76);
            FreeLocationT8.FlatAppearance.BorderSize = 0;
            FreeLocationT8.FlatStyle = FlatStyle.Flat;
            FreeLocationT8.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FreeLocationT8.Location = new Point(248, 4);
            FreeLocationT8.Margin = new Padding(3, 4, 3, 4);
            FreeLocationT8.Name = "FreeLocationT8";
            FreeLocationT8.Size = new Size(29, 28);
            FreeLocationT8.TabIndex = 16;
            FreeLocationT8.Text = "M";
            FreeLocationT8.UseVisualStyleBackColor = false;
            FreeLocationT8.Value = false;
            FreeLocationT8.Click += FiltrSizeType_Click;
            // 
            // toogle1
            // 
            toogle1.BackColor = Color.FromArgb(76, 76, 76);
            toogle1.FlatAppearance.BorderSize = 0;
            toogle1.FlatStyle = FlatStyle.Flat;
            toogle1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            toogle1.Location = new Point(283, 4);
            toogle1.Margin = new Padding(3, 4, 3, 4);
            toogle1.Name = "toogle1";
            toogle1.Size = new Size(29, 28);
            toogle1.TabIndex = 17;
            toogle1.Text = "D";
            toogle1.UseVisualStyleBackColor = false;
            toogle1.Value = false;
            toogle1.Click += FiltrSizeType_Click;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Top;
            label6.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            label6.ForeColor = SystemColors.Highlight;
            label6.Location = new Point(12, 52);
            label6.Name = "label6";
            label6.Size = new Size(370, 24);
            label6.TabIndex = 5;
            label6.Text = "Basic filter:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // splitter1
            // 
            splitter1.Dock = DockStyle.Top;
            splitter1.Location = new Point(18, 505);
            splitter1.Margin = new Padding(3, 4, 3, 4);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(394, 11);
            splitter1.TabIndex = 4;
            splitter1.TabStop = false;
            // 
            // splitter2
            // 
            splitter2.Dock = DockStyle.Bottom;
            splitter2.Location = new Point(18, 717);
            splitter2.Margin = new Padding(3, 4, 3, 4);
            splitter2.Name = "splitter2";
            splitter2.Size = new Size(394, 11);
            splitter2.TabIndex = 5;
            splitter2.TabStop = false;
            // 
            // WerkTasks
            // 
            WerkTasks.BackColor = Color.FromArgb(40, 40, 40);
            WerkTasks.Controls.Add(WerkTaskList);
            WerkTasks.Controls.Add(label7);
            WerkTasks.Controls.Add(panel1);
            WerkTasks.Controls.Add(label4);
            WerkTasks.Dock = DockStyle.Bottom;
            WerkTasks.Font = new Font("Segoe UI", 12F);
            WerkTasks.ForeColor = Color.White;
            WerkTasks.Location = new Point(18, 728);
            WerkTasks.Margin = new Padding(3, 4, 3, 4);
            WerkTasks.Name = "WerkTasks";
            WerkTasks.Padding = new Padding(12, 52, 12, 12);
            WerkTasks.Size = new Size(394, 215);
            WerkTasks.TabIndex = 6;
            WerkTasks.Title = "Task list\n\n\n\n\n\n\n";
            // 
            // WerkTaskList
            // 
            WerkTaskList.BackColor = Color.FromArgb(40, 40, 40);
            WerkTaskList.BorderStyle = BorderStyle.None;
            WerkTaskList.Dock = DockStyle.Fill;
            WerkTaskList.DrawMode = DrawMode.OwnerDrawFixed;
            WerkTaskList.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            WerkTaskList.ForeColor = Color.White;
            WerkTaskList.FormattingEnabled = true;
            WerkTaskList.ItemHeight = 30;
            WerkTaskList.Location = new Point(12, 125);
            WerkTaskList.Margin = new Padding(3, 4, 3, 4);
            WerkTaskList.Name = "WerkTaskList";
            WerkTaskList.Size = new Size(370, 78);
            WerkTaskList.TabIndex = 11;
            WerkTaskList.TaskFiltr = "";
            // 
            // label7
            // 
            label7.Dock = DockStyle.Top;
            label7.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            label7.ForeColor = SystemColors.Highlight;
            label7.Location = new Point(12, 101);
            label7.Name = "label7";
            label7.Size = new Size(370, 24);
            label7.TabIndex = 9;
            label7.Text = "List of free locations:";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Controls.Add(textBox2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(12, 76);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(0, 0, 0, 1);
            panel1.Size = new Size(370, 25);
            panel1.TabIndex = 10;
            panel1.Paint += panel2_Paint;
            // 
            // textBox2
            // 
            textBox2.BackColor = Color.FromArgb(40, 40, 40);
            textBox2.BorderStyle = BorderStyle.None;
            textBox2.CharacterCasing = CharacterCasing.Upper;
            textBox2.Dock = DockStyle.Fill;
            textBox2.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            textBox2.ForeColor = Color.White;
            textBox2.Location = new Point(0, 0);
            textBox2.Margin = new Padding(3, 4, 3, 4);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(370, 24);
            textBox2.TabIndex = 4;
            textBox2.TextChanged += textBox2_TextChanged;
            // 
            // label4
            // 
            label4.Dock = DockStyle.Top;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            label4.ForeColor = SystemColors.Highlight;
            label4.Location = new Point(12, 52);
            label4.Name = "label4";
            label4.Size = new Size(370, 24);
            label4.TabIndex = 6;
            label4.Text = "Basic filter:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button1.BackColor = Color.DodgerBlue;
            button1.FlatAppearance.BorderColor = Color.FromArgb(176, 176, 176);
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 96, 96);
            button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(86, 86, 86);
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            button1.ForeColor = Color.White;
            button1.Image = (Image)resources.GetObject("button1.Image");
            button1.Location = new Point(286, 0);
            button1.Margin = new Padding(3, 4, 3, 4);
            button1.Name = "button1";
            button1.Size = new Size(36, 36);
            button1.TabIndex = 7;
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
            // 
            // button8
            // 
            button8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button8.BackColor = Color.Gold;
            button8.FlatAppearance.BorderColor = Color.FromArgb(176, 176, 176);
            button8.FlatAppearance.BorderSize = 0;
            button8.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 96, 96);
            button8.FlatAppearance.MouseOverBackColor = Color.FromArgb(86, 86, 86);
            button8.FlatStyle = FlatStyle.Flat;
            button8.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            button8.ForeColor = Color.White;
            button8.Image = (Image)resources.GetObject("button8.Image");
            button8.Location = new Point(322, 0);
            button8.Margin = new Padding(3, 4, 3, 4);
            button8.Name = "button8";
            button8.Size = new Size(36, 36);
            button8.TabIndex = 8;
            button8.UseVisualStyleBackColor = false;
            button8.Click += button8_Click;
            // 
            // button9
            // 
            button9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button9.BackColor = Color.Silver;
            button9.FlatAppearance.BorderColor = Color.FromArgb(176, 176, 176);
            button9.FlatAppearance.BorderSize = 0;
            button9.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 96, 96);
            button9.FlatAppearance.MouseOverBackColor = Color.FromArgb(86, 86, 86);
            button9.FlatStyle = FlatStyle.Flat;
            button9.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            button9.ForeColor = Color.White;
            button9.Image = (Image)resources.GetObject("button9.Image");
            button9.Location = new Point(358, 0);
            button9.Margin = new Padding(3, 4, 3, 4);
            button9.Name = "button9";
            button9.Size = new Size(36, 36);
            button9.TabIndex = 9;
            button9.UseVisualStyleBackColor = false;
            button9.Click += button9_Click;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Consolas", 32F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            label8.ForeColor = Color.Gold;
            label8.Location = new Point(11, -1);
            label8.Name = "label8";
            label8.Size = new Size(107, 37);
            label8.TabIndex = 10;
            label8.Text = "VELRERO";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            label9.ForeColor = Color.Silver;
            label9.Location = new Point(112, 18);
            label9.Name = "label9";
            label9.Size = new Size(35, 14);
            label9.TabIndex = 11;
            label9.Text = "TASK";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            label10.ForeColor = Color.Silver;
            label10.Location = new Point(113, 5);
            label10.Name = "label10";
            label10.Size = new Size(35, 14);
            label10.TabIndex = 12;
            label10.Text = "WERK";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Consolas", 32F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            label11.ForeColor = Color.DarkGray;
            label11.Location = new Point(143, -1);
            label11.Name = "label11";
            label11.Size = new Size(71, 37);
            label11.TabIndex = 13;
            label11.Text = "BAR";
            // 
            // MainForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(31, 31, 31);
            ClientSize = new Size(430, 964);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(button9);
            Controls.Add(button8);
            Controls.Add(FreeLocation);
            Controls.Add(splitter2);
            Controls.Add(button1);
            Controls.Add(button2);
            Controls.Add(WerkTasks);
            Controls.Add(splitter1);
            Controls.Add(ActiveTask);
            DoubleBuffered = true;
            ForeColor = Color.White;
            Margin = new Padding(3, 4, 3, 4);
            MinimumSize = new Size(169, 47);
            Name = "MainForm";
            Padding = new Padding(18, 43, 18, 21);
            Text = "Form1";
            ActiveTask.ResumeLayout(false);
            ActiveTaskPanelForm.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ActiveTaskPhoto).EndInit();
            FreeLocation.ResumeLayout(false);
            FreeLocation.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            WerkTasks.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button button2;
        private WidgetPanel ActiveTask;
        private WidgetPanel FreeLocation;
        private Splitter splitter1;
        private Splitter splitter2;
        private WidgetPanel WerkTasks;
        private Button button1;
        private System.Windows.Forms.Timer timer1;
        private Panel ActiveTaskPanelForm;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private PictureBox ActiveTaskPhoto;
        private TextBox ActiveTaskName;
        private TextBox ActiveTaskDrager;
        private TextBox ActiveTaskArticle;
        private Label ActiveTaskLabel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button button8;
        private Button button9;
        private TextBox textBox4;
        private Label label6;
        private Label label5;
        private Label label8;
        private Label label9;
        private Toogle FreeLocationT0;
        private Toogle FreeLocationT1;
        private Toogle FreeLocationT2;
        private Toogle FreeLocationT3;
        private Toogle FreeLocationT4;
        private Toogle FreeLocationT7;
        private Toogle FreeLocationT6;
        private Toogle FreeLocationT5;
        private Label label10;
        private Label label11;
        private LocationList ActiveTaskList;
        private LocationList FreeLocationList;
        private Panel panel2;
        private Toogle FreeLocationT8;
        private Label ActiveTaskMessage;
        private Label label4;
        private Label label7;
        private Panel panel1;
        private TextBox textBox2;
        private TaskList WerkTaskList;
        private Label label12;
        private TextBox ActiveTaskQuantity;
        private Toogle toogle1;
    }
}
