/*
 * Lists the installed app packages and removes the checked ones through PowerShell's Appx cmdlets.
 * ListApps fills the check list with each package's Name. The Delete button removes the package
 * behind each checked index and then rebuilds the list. Closing the form gives the Open button
 * back to the already open Form1.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Windows.Forms;

namespace Winfix
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Keeps each package's PackageFullName at the same index as its Name in checkedListBox1,
        /// so a checked index finds its package; ListApps always clears and fills the two together.
        /// </summary>
        private List<string> packageFullNames = new List<string>();

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            ListApps();
        }

        private void ListApps()
        {
            checkedListBox1.Items.Clear();
            packageFullNames.Clear();
            using (PowerShell powerShell = PowerShell.Create())
            {
                foreach (PSObject app in powerShell.AddCommand("Get-AppxPackage").Invoke())
                {
                    checkedListBox1.Items.Add(app.Properties["Name"].Value);
                    packageFullNames.Add(app.Properties["PackageFullName"].Value.ToString());
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = false;
            button1.Text = "Working";
            // Indices come from the list as shown, and the list is rebuilt only after the loop, so
            // they stay valid while packages are removed.
            foreach (int index in checkedListBox1.CheckedIndices)
            {
                using (PowerShell powerShell = PowerShell.Create())
                {
                    powerShell.AddCommand("Remove-AppxPackage").AddParameter("Package", packageFullNames[index]).Invoke();
                }
            }
            ListApps();
            button1.Text = "Delete";
            button1.Enabled = true;
            label2.Visible = true;
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            teszttt.Form1 frm1 = (teszttt.Form1)Application.OpenForms["Form1"];
            frm1.button4.Text = "Open";
            frm1.button4.Enabled = true;
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                panel1.Capture = false;
                Message m = Message.Create(Handle, 0xA1, new IntPtr(0x2), IntPtr.Zero);
                DefWndProc(ref m);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
