using System.Drawing;
using System.Windows.Forms;

namespace MinoLor;
partial class SelectTerminal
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
        widgetPanel2 = new WidgetPanel();
        button2 = new Button();
        button1 = new Button();
        comboBox1 = new ComboBox();
        widgetPanel2.SuspendLayout();
        SuspendLayout();
        // 
        // widgetPanel2
        // 
        widgetPanel2.BackColor = Color.FromArgb(40, 40, 40);
        widgetPanel2.Controls.Add(button2);
        widgetPanel2.Controls.Add(button1);
        widgetPanel2.Controls.Add(comboBox1);
        widgetPanel2.Dock = DockStyle.Fill;
        widgetPanel2.Font = new Font("Segoe UI", 12F);
        widgetPanel2.ForeColor = Color.White;
        widgetPanel2.Location = new Point(14, 16);
        widgetPanel2.Margin = new Padding(3, 4, 3, 4);
        widgetPanel2.Name = "widgetPanel2";
        widgetPanel2.Padding = new Padding(14, 72, 14, 16);
        widgetPanel2.Size = new Size(389, 213);
        widgetPanel2.TabIndex = 4;
        widgetPanel2.Title = "Choose the name of your Terminal";
        // 
        // button2
        // 
        button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        button2.BackColor = Color.FromArgb(76, 76, 76);
        button2.FlatAppearance.BorderSize = 0;
        button2.FlatStyle = FlatStyle.Flat;
        button2.Location = new Point(14, 137);
        button2.Margin = new Padding(3, 4, 3, 4);
        button2.Name = "button2";
        button2.Size = new Size(118, 56);
        button2.TabIndex = 12;
        button2.Text = "Cancel";
        button2.UseVisualStyleBackColor = false;
        button2.Click += button2_Click;
        // 
        // button1
        // 
        button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        button1.BackColor = Color.FromArgb(76, 76, 76);
        button1.FlatAppearance.BorderSize = 0;
        button1.FlatStyle = FlatStyle.Flat;
        button1.Location = new Point(257, 137);
        button1.Margin = new Padding(3, 4, 3, 4);
        button1.Name = "button1";
        button1.Size = new Size(118, 56);
        button1.TabIndex = 11;
        button1.Text = "OK";
        button1.UseVisualStyleBackColor = false;
        button1.Click += button1_Click;
        // 
        // comboBox1
        // 
        comboBox1.BackColor = Color.FromArgb(40, 40, 40);
        comboBox1.Dock = DockStyle.Top;
        comboBox1.FlatStyle = FlatStyle.Flat;
        comboBox1.Font = new Font("Segoe UI", 14F);
        comboBox1.ForeColor = Color.White;
        comboBox1.FormattingEnabled = true;
        comboBox1.Items.AddRange(new object[] { "RF-WC01", "RF-WC02", "RF-WC03", "RF-WC04", "RF-WC05", "RF-WC06", "RF-WC07", "RF-WC08", "RF-WC09", "RF-WC10", "RF-WC11", "RF-WC12" });
        comboBox1.Location = new Point(14, 72);
        comboBox1.Margin = new Padding(3, 4, 3, 4);
        comboBox1.Name = "comboBox1";
        comboBox1.Size = new Size(361, 39);
        comboBox1.TabIndex = 10;
        // 
        // SelectTerminal
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(31, 31, 31);
        ClientSize = new Size(417, 245);
        Controls.Add(widgetPanel2);
        ForeColor = Color.White;
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Margin = new Padding(3, 4, 3, 4);
        Name = "SelectTerminal";
        Padding = new Padding(14, 16, 14, 16);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Choose the name of your Terminal";
        Load += SelectTerminal_Load;
        widgetPanel2.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private WidgetPanel widgetPanel2;
    private ComboBox comboBox1;
    private Button button2;
    private Button button1;
}
