/*
 * Asks for a password in a modal-style dialog and compares it with the one passed to the
 * constructor. A match closes with DialogResult.OK, a wrong entry with Retry, and the Cancel
 * button with Cancel. Enter in the text box runs the same check as Ok.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MinoLor
{
    public class SettingsProtection : Form
    {
		/// <summary>
		/// Compared exactly with the typed text, so an empty value accepts an empty box.
		/// </summary>
		public string pass = "";

        public SettingsProtection(string pass)
        {
			this.pass = pass;

            InitializeComponent();
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }


		private void textBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.IsInputKey = false;
				// Enter closes the dialog immediately, with either OK or Retry.
				OkButton_Click(sender, e);
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
			// String equality here is ordinal and case-sensitive.
			if (textBox1.Text == pass)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				// A wrong entry reports Retry, so callers can tell it apart from Cancel.
				this.DialogResult = DialogResult.Retry;
			}

         
            this.Close();
        }

		private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
		private WidgetPanel widgetPanel1;
		private Panel panel1;
        private TextBox textBox1;
        private Button CancelButton;
        private Button OkButton;

		private void InitializeComponent()
		{
            widgetPanel1 = new WidgetPanel();
            CancelButton = new Button();
            OkButton = new Button();
            panel1 = new Panel();
            textBox1 = new TextBox();
            widgetPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // widgetPanel1
            // 
            widgetPanel1.BackColor = Color.FromArgb(40, 40, 40);
            widgetPanel1.Controls.Add(CancelButton);
            widgetPanel1.Controls.Add(OkButton);
            widgetPanel1.Controls.Add(panel1);
            widgetPanel1.Dock = DockStyle.Fill;
            widgetPanel1.Font = new Font("Segoe UI", 12, FontStyle.Bold);
            widgetPanel1.ForeColor = Color.White;
            widgetPanel1.Location = new Point(12, 12);
            widgetPanel1.Name = "widgetPanel1";
            widgetPanel1.Padding = new Padding(12, 54, 12, 12);
            widgetPanel1.Size = new Size(433, 181);
            widgetPanel1.TabIndex = 0;
            widgetPanel1.Title = "Enter the settings access password.";
            // 
            // CancelButton
            // 
            CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            CancelButton.BackColor = Color.FromArgb(76, 76, 76);
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatStyle = FlatStyle.Flat;
            CancelButton.Location = new Point(12, 124);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(103, 42);
            CancelButton.TabIndex = 13;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += CancelButton_Click;
            // 
            // OkButton
            // 
            OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            OkButton.BackColor = Color.FromArgb(76, 76, 76);
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatStyle = FlatStyle.Flat;
            OkButton.Location = new Point(315, 124);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(103, 42);
            OkButton.TabIndex = 12;
            OkButton.Text = "Ok";
            OkButton.UseVisualStyleBackColor = false;
            OkButton.Click += OkButton_Click;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(33, 33, 33);
            panel1.Controls.Add(textBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(12, 54);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(12);
            panel1.Size = new Size(409, 52);
            panel1.TabIndex = 0;
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.FromArgb(33, 33, 33);
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Dock = DockStyle.Fill;
            textBox1.Font = new Font("Segoe UI", 16, FontStyle.Bold);
            textBox1.ForeColor = Color.White;
            textBox1.Location = new Point(12, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(385, 29);
            textBox1.TabIndex = 0;
            textBox1.UseSystemPasswordChar = true;
            textBox1.KeyPress += textBox1_KeyPress;
            textBox1.PreviewKeyDown += textBox1_PreviewKeyDown;
            // 
            // SettingsProtection
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 33, 33);
            ClientSize = new Size(457, 205);
            Controls.Add(widgetPanel1);
            this.ForeColor = Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "SettingsProtection";
            Padding = new System.Windows.Forms.Padding(12);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Settings Protection";
            widgetPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
	}
}
