/*
 * Shows the help text in a borderless form; a left press on the top panel is passed on to the
 * form's default window procedure, and the X button closes the form.
 */
using System;
using System.Windows.Forms;

namespace teszttt
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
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
