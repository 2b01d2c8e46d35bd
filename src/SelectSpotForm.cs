/*
 * Lets the user pick one spot from lists supplied by the caller. setSpotArray stores parallel id
 * and name lists and builds a tile ListView whose radio images mark the choice held in
 * selectedIndex. The select label copies that entry's id and name into MiniForm.spotInfo, asks the
 * caller's SelectSpotInterface to show the kiosk form and saves both to config.ini; closing the
 * form for any reason clears the lists. The embedded title bar drags the window the same way as in
 * SelectKioskForm.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class SelectSpotForm : Form
    {
        /// <summary>
        /// Parallel lists: entry i of the ids pairs with entry i of the names.
        /// </summary>
        ArrayList spotIdArrayList = new ArrayList();
        ArrayList spotNameArrayList = new ArrayList();
        ArrayList checkBoxButtonList = new ArrayList();
        ListView lvSpotList = new ListView();

        private Point mousePoint;
        private static Point formLocation;
        public bool moving;

        private SelectSpotInterface selectSpotFormInterface;

        /// <summary>
        /// Starts at 0 to match the first item being preselected; the select handler bounds-checks
        /// it against both lists.
        /// </summary>
        private int selectedIndex = 0;

        public SelectSpotForm()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.Text = string.Empty;
        }

        public SelectSpotForm(SelectSpotInterface mInterface)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;

            InitializeComponent();

            this.selectSpotFormInterface = mInterface;

            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.Text = string.Empty;
        }

        private void SelectSpotForm_Load(object sender, EventArgs e)
        {
            TitleBarTransparentForm titleBar = new TitleBarTransparentForm();
            titleBar.TopLevel = false;
            titleBar.Parent = this;
            titleBar.Width = this.Width;
            titleBar.Height = 54;
            titleBar.Location = new Point(0, -2);
            titleBar.MouseDown += new MouseEventHandler(pnTitleBar_MouseDown);
            titleBar.MouseMove += new MouseEventHandler(pnTitleBar_MouseMove);
            titleBar.MouseUp += new MouseEventHandler(pnTitleBar_MouseUp);
            titleBar.Show();
        }

        private void pnTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            this.mousePoint = new Point(e.X, e.Y);
        }

        private void pnTitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.Location = new Point(this.Left - (this.mousePoint.X - e.X), this.Top - (this.mousePoint.Y - e.Y));
                this.moving = true;
            }
        }

        private void pnTitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.moving = false;
            formLocation = new Point(this.Left, this.Top);
        }

        /// <summary>
        /// Keeps the caller's ArrayList objects rather than copies, so the clear on closing empties
        /// the caller's lists too.
        /// </summary>
        public void setSpotArray(ArrayList spotIdArrayList, ArrayList spotNameArrayList)
        {
            this.spotIdArrayList = spotIdArrayList;
            this.spotNameArrayList = spotNameArrayList;

            setSpotListView();
        }

        private void setSpotListView()
        {
            lvSpotList.View = View.Tile;
            lvSpotList.BorderStyle = BorderStyle.None;
            lvSpotList.TileSize = new Size(290, 40);

            lvSpotList.Left = 82;
            lvSpotList.Top = 150;
            lvSpotList.Width = 320;
            lvSpotList.Height = 282;

            lvSpotList.LargeImageList = imageList1;
            lvSpotList.SelectedIndexChanged += lvSpotList_SelectedIndexChanged;

            lvSpotList.Columns.AddRange(new[] { new ColumnHeader() });

            ListViewItem[] items = new ListViewItem[spotNameArrayList.Count];

            for (int i = 0; i < spotNameArrayList.Count; i++)
            {
                // Each tile shows only the name, with double quotes turned into spaces ("A" in
                // quotes becomes " A "), and starts with image 0, the radio_off key.
                items[i] = new ListViewItem(new string[] { spotNameArrayList[i].ToString().Replace("\"", " ") }, 0);
                items[i].Font = new Font("맑은 고딕", 14, FontStyle.Regular);
            }

            lvSpotList.Items.AddRange(items);

            if (lvSpotList.Items.Count > 0)
            {
                lvSpotList.Items[0].Selected = true;
            }
            this.Controls.Add(lvSpotList);
            lvSpotList.BringToFront();
        }

        private void lvSpotList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection becomes empty nothing changes, so selectedIndex keeps the last
            // chosen entry.
            if (lvSpotList.SelectedIndices.Count > 0)
            {
                selectedIndex = lvSpotList.SelectedIndices[0];

                // All items are reset to image 0 before the chosen one gets image 1, with
                // repainting held until EndUpdate.
                lvSpotList.BeginUpdate();

                foreach (ListViewItem item in lvSpotList.Items)
                {
                    item.ImageIndex = 0;
                    item.BackColor = Color.White;
                }

                lvSpotList.Items[selectedIndex].ImageIndex = 1;
                lvSpotList.EndUpdate();
            }
        }

        /// <summary>
        /// Radio-group logic over the PictureBoxes in checkBoxButtonList: the one at buttonIndex
        /// shows radio_on and becomes selectedIndex, the rest show radio_off; an index outside the
        /// list turns all off and leaves selectedIndex as it was.
        /// </summary>
        private void CheckBoxButton_Click(object sender, EventArgs e, int buttonIndex)
        {
            for (int i = 0; i < checkBoxButtonList.Count; i++)
            {
                PictureBox selectButton = (PictureBox)checkBoxButtonList[i];

                if (buttonIndex == i)
                {
                    selectButton.Image = global::EvleLio.Properties.Resources.radio_on;
                    this.selectedIndex = i;
                }
                else
                {
                    selectButton.Image = global::EvleLio.Properties.Resources.radio_off;
                }
            }
        }

        private void lbSelectSpotSelect_Click(object sender, EventArgs e)
        {
            // The name list sets the item count while the id list may differ in length; with three
            // names and two ids, choosing the third returns without doing anything.
            if (selectedIndex >= spotIdArrayList.Count || selectedIndex >= spotNameArrayList.Count)
            {
                return;
            }

            // Elements are cast to string, so a non-string entry throws InvalidCastException here.
            MiniForm.spotInfo.spotid = (string)spotIdArrayList[selectedIndex];
            MiniForm.spotInfo.spotname = (string)spotNameArrayList[selectedIndex];

            // This form stays open; the kiosk form is requested before the choice is written to
            // disk.
            this.selectSpotFormInterface.showSelectKioskForm();

            string iniFilename = "config.ini";
            string fullFilePath = GlobalVarClass.localPath + iniFilename;

            // Same config.ini path and "API Info" section that SelectKioskForm uses for the server
            // name.
            iniUtil ini = new iniUtil(fullFilePath);
            ini.SetIniValue("API Info", "Spot ID", MiniForm.spotInfo.spotid);
            ini.SetIniValue("API Info", "Spot Name", MiniForm.spotInfo.spotname);
        }

        private void lbSelectSpotCancel_Click(object sender, EventArgs e)
        {
            Application.OpenForms["SelectSpotForm"].Close();
        }

        private void clearSpotArray()
        {
            spotIdArrayList.Clear();
            spotNameArrayList.Clear();
        }

        /// <summary>
        /// Runs on every close path, including the cancel label.
        /// </summary>
        private void SelectSpotForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            clearSpotArray();
        }
    }
}
