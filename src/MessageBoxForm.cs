/*
 * A fixed dialog that shows one message: the caller sets its title and text, and OK or Enter
 * closes it.
 */
using System;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class MessageBoxForm : Form
    {
        public MessageBoxForm()
        {
            InitializeComponent();
        }

        public void setFormTitle(string title)
        {
            this.Text = title;
        }

        public void setFormMessage(string msg)
        {
            lbMessage.Text = msg;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
