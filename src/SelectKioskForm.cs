/*
 * Lets the user enter a server name. Load opens config.ini, fills the labels from
 * GlobalStringVarClass and the text box from the stored "API Info" / "Server Name" value, and
 * embeds a title bar whose mouse events drag the window. Choosing select, by a click or by Enter
 * in the box, puts the text into MiniForm.spotInfo, hands it to the caller's selectKioskInterface,
 * closes the form and saves it back under the same key.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class SelectKioskForm : Form
    {
        ArrayList spotIdArrayList = new ArrayList();
        ArrayList spotNameArrayList = new ArrayList();
        ArrayList checkBoxButtonList = new ArrayList();
        ListView lvKioskList = new ListView();

        /// <summary>
        /// Created in Load, so setKioskName, which writes through it, depends on the form having
        /// been shown.
        /// </summary>
        private iniUtil ini;

        private Point mousePoint;
        private static Point formLocation;
        private selectKioskInterface selectKioskFormInterface;

        public bool moving;

        /// <summary>
        /// Leaves the callback unset; setKioskName calls it, so only the constructor taking a
        /// selectKioskInterface supports the select action.
        /// </summary>
        public SelectKioskForm()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.Text = string.Empty;
        }

        public SelectKioskForm(selectKioskInterface mInterface)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;

            InitializeComponent();

            this.selectKioskFormInterface = mInterface;

            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.Text = string.Empty;
        }

        private void SelectKioskForm_Load(object sender, EventArgs e)
        {
            string iniFilename = "config.ini";
            string fullFilePath = GlobalVarClass.localPath + iniFilename;
            ini = new iniUtil(fullFilePath);

            TitleBarTransparentForm titleBar = new TitleBarTransparentForm();
            // A Form must be non-top-level before it can be given a Parent, which embeds the title
            // bar as a child strip 54 pixels tall across the top.
            titleBar.TopLevel = false;
            titleBar.Parent = this;
            titleBar.Width = this.Width;
            titleBar.Height = 54;
            titleBar.Location = new Point(0, -2);
            titleBar.MouseDown += new MouseEventHandler(pnTitleBar_MouseDown);
            titleBar.MouseMove += new MouseEventHandler(pnTitleBar_MouseMove);
            titleBar.MouseUp += new MouseEventHandler(pnTitleBar_MouseUp);
            titleBar.Show();

            tbServerName.Visible = true;

            lbSelectKioskTitle.Text = GlobalStringVarClass.mServerName;
            lbSelectKioskInfo.Text = GlobalStringVarClass.mServerNameInfo;

            // Load runs on first show, so a name passed to setServername before then is replaced
            // by the stored value.
            tbServerName.Text = ini.GetIniValue("API Info", "Server Name");
        }

        private void pnTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            this.mousePoint = new Point(e.X, e.Y);
        }

        private void pnTitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // MouseDown stored the cursor's spot in the title bar; since that bar moves with
                // the form, each move shifts the form by the cursor's offset from it: anchor 10,5
                // and cursor 30,8 move it 20 right and 3 down.
                this.Location = new Point(this.Left - (this.mousePoint.X - e.X), this.Top - (this.mousePoint.Y - e.Y));
                this.moving = true;
            }
        }

        private void pnTitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.moving = false;
            formLocation = new Point(this.Left, this.Top);
        }

        private void lbSelectKioskCancel_Click(object sender, EventArgs e)
        {
            Application.OpenForms["SelectKioskForm"].Close();
        }

        private void lbSelectKioskSelect_Click(object sender, EventArgs e)
        {
            setKioskName();
        }

        private void setKioskName()
        {
            // The text is taken as typed, with no trimming or check for empty, and the interface
            // is notified before the form closes and before the value is saved.
            MiniForm.spotInfo.servername = tbServerName.Text;
            this.selectKioskFormInterface.setKioskInfo(tbServerName.Text);

            Application.OpenForms["SelectKioskForm"].Close();

            ini.SetIniValue("API Info", "Server Name", tbServerName.Text);
        }

        private void pnSelectKioskSelect_Paint(object sender, PaintEventArgs e)
        {
            RoundPanel panel = (RoundPanel)sender;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            int width = panel.ClientRectangle.Width;
            int height = panel.ClientRectangle.Height;

            // Shrinking the rectangle by one pixel keeps the right and bottom outline inside the
            // client area.
            using (GraphicsPath path =
                RoundPanel.GetRoundedRectPath(new Rectangle(0, 0, width - 1, height - 1), 8))
            {
                // Vertical gradient at 90 degrees from a lighter to a darker blue, both using the
                // panel's Opcity as alpha.
                using (Brush brush = new LinearGradientBrush(
                           new Rectangle(0, 0,
                                         panel.ClientRectangle.Width,
                                         panel.ClientRectangle.Height),
                           Color.FromArgb(panel.Opcity, 76, 170, 233), Color.FromArgb(panel.Opcity, 30, 101, 144), 90))
                {
                    g.FillPath(brush, path);
                }

                using (Pen p =
                    new Pen(Color.FromArgb(194, 195, 195, 195)))
                    g.DrawPath(p, path);
            }
        }

        public void setServername(string servername)
        {
            tbServerName.Text = servername;
        }

        private void tbServerName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setKioskName();
            }
        }
    }
}
