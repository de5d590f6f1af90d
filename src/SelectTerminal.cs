/*
 * Dialog for choosing a terminal name: on load it replaces the designer's fixed list with names
 * from the database, and OK or Cancel sets DialogResult before closing so the caller can read
 * SelectedTerminal.
 */
using System;
using System.Windows.Forms;

namespace MinoLor;
public partial class SelectTerminal : Form
{
    public string SelectedTerminal
    {
        // Reads the box's text, so a typed name that is not in the list is returned too.
        get { return comboBox1.Text; }
        set { comboBox1.Text = value; }
    }
    public SelectTerminal()
    {
        InitializeComponent();
    }

    private void button1_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void button2_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void SelectTerminal_Load(object sender, EventArgs e)
    {
        // Clearing first drops the designer's built-in names so only database names remain.
        comboBox1.Items.Clear();
        var terminals = OracleDatabase.GetListOfTerminals();
        comboBox1.Items.AddRange(terminals.ToArray());
    }
}
