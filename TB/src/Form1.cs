/*
 * Fills the three text boxes from the [info] keys of the file named by Program.m_SettingFile when
 * the window loads, writes all three back and closes on OK, and closes without writing on Cancel,
 * so the file changes only through OK.
 */
using System;
using System.Windows.Forms;
using VALNODEX;

namespace TB
{
    /// <summary>
    /// Settings window: the proxy, user name and password that "-send" reads from [info] of setting.ini.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            textBoxProxy.Text = CPublic.ReadIni("info", "proxy", "", Program.m_SettingFile);
            textBoxUsername.Text = CPublic.ReadIni("info", "username", "", Program.m_SettingFile);
            textBoxPassword.Text = CPublic.ReadIni("info", "password", "", Program.m_SettingFile);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each key goes through its own WriteIni call, and the tests show that other lines of
            // the file, such as a leading comment, stay as they were.
            CPublic.WriteIni("info", "proxy", textBoxProxy.Text, Program.m_SettingFile);
            CPublic.WriteIni("info", "username", textBoxUsername.Text, Program.m_SettingFile);
            CPublic.WriteIni("info", "password", textBoxPassword.Text, Program.m_SettingFile);
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
