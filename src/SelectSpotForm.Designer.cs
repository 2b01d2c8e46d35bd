namespace EvleLio
{
    partial class SelectSpotForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSpotForm));
            this.lbSelectSpotInfo = new System.Windows.Forms.Label();
            this.lbSelectSpotTitle = new System.Windows.Forms.Label();
            this.pbSelectSpotSelect = new System.Windows.Forms.PictureBox();
            this.lbSelectSpotSelect = new System.Windows.Forms.Label();
            this.pbSelectSpotCancel = new System.Windows.Forms.PictureBox();
            this.lbSelectSpotCancel = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectSpotSelect)).BeginInit();
            this.pbSelectSpotSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectSpotCancel)).BeginInit();
            this.pbSelectSpotCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSelectSpotInfo
            // 
            this.lbSelectSpotInfo.AutoSize = true;
            this.lbSelectSpotInfo.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSelectSpotInfo.ForeColor = System.Drawing.Color.DarkGray;
            this.lbSelectSpotInfo.Location = new System.Drawing.Point(85, 95);
            this.lbSelectSpotInfo.Name = "lbSelectSpotInfo";
            this.lbSelectSpotInfo.Size = new System.Drawing.Size(284, 25);
            this.lbSelectSpotInfo.TabIndex = 9;
            this.lbSelectSpotInfo.Text = GlobalStringVarClass.mSelectSpotInfo;
            // 
            // lbSelectSpotTitle
            // 
            this.lbSelectSpotTitle.AutoSize = true;
            this.lbSelectSpotTitle.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSelectSpotTitle.Location = new System.Drawing.Point(168, 48);
            this.lbSelectSpotTitle.Name = "lbSelectSpotTitle";
            this.lbSelectSpotTitle.Size = new System.Drawing.Size(119, 32);
            this.lbSelectSpotTitle.TabIndex = 8;
            this.lbSelectSpotTitle.Text = GlobalStringVarClass.mSelectSpot;
            // 
            // pbSelectSpotSelect
            // 
            this.pbSelectSpotSelect.Controls.Add(this.lbSelectSpotSelect);
            this.pbSelectSpotSelect.Image = global::EvleLio.Properties.Resources.button_blue_171;
            this.pbSelectSpotSelect.Location = new System.Drawing.Point(52, 455);
            this.pbSelectSpotSelect.Name = "pbSelectSpotSelect";
            this.pbSelectSpotSelect.Size = new System.Drawing.Size(169, 61);
            this.pbSelectSpotSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSelectSpotSelect.TabIndex = 12;
            this.pbSelectSpotSelect.TabStop = false;
            // 
            // lbSelectSpotSelect
            // 
            this.lbSelectSpotSelect.BackColor = System.Drawing.Color.Transparent;
            this.lbSelectSpotSelect.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSelectSpotSelect.ForeColor = System.Drawing.Color.White;
            this.lbSelectSpotSelect.Location = new System.Drawing.Point(0, 0);
            this.lbSelectSpotSelect.Name = "lbSelectSpotSelect";
            this.lbSelectSpotSelect.Size = new System.Drawing.Size(169, 61);
            this.lbSelectSpotSelect.TabIndex = 14;
            this.lbSelectSpotSelect.Text = GlobalStringVarClass.mSelect;
            this.lbSelectSpotSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSelectSpotSelect.Click += new System.EventHandler(this.lbSelectSpotSelect_Click);
            // 
            // pbSelectSpotCancel
            // 
            this.pbSelectSpotCancel.Controls.Add(this.lbSelectSpotCancel);
            this.pbSelectSpotCancel.Image = global::EvleLio.Properties.Resources.button_gray_175;
            this.pbSelectSpotCancel.Location = new System.Drawing.Point(239, 455);
            this.pbSelectSpotCancel.Name = "pbSelectSpotCancel";
            this.pbSelectSpotCancel.Size = new System.Drawing.Size(169, 61);
            this.pbSelectSpotCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSelectSpotCancel.TabIndex = 13;
            this.pbSelectSpotCancel.TabStop = false;
            // 
            // lbSelectSpotCancel
            // 
            this.lbSelectSpotCancel.BackColor = System.Drawing.Color.Transparent;
            this.lbSelectSpotCancel.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSelectSpotCancel.Location = new System.Drawing.Point(0, 0);
            this.lbSelectSpotCancel.Name = "lbSelectSpotCancel";
            this.lbSelectSpotCancel.Size = new System.Drawing.Size(169, 61);
            this.lbSelectSpotCancel.TabIndex = 15;
            this.lbSelectSpotCancel.Text = GlobalStringVarClass.mCancel;
            this.lbSelectSpotCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSelectSpotCancel.Click += new System.EventHandler(this.lbSelectSpotCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "radio_off.png");
            this.imageList1.Images.SetKeyName(1, "radio_on.png");
            // 
            // SelectSpotForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(454, 551);
            this.Controls.Add(this.pbSelectSpotCancel);
            this.Controls.Add(this.pbSelectSpotSelect);
            this.Controls.Add(this.lbSelectSpotInfo);
            this.Controls.Add(this.lbSelectSpotTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectSpotForm";
            this.Text = GlobalStringVarClass.mNowWaitingCall;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SelectSpotForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectSpotForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectSpotSelect)).EndInit();
            this.pbSelectSpotSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectSpotCancel)).EndInit();
            this.pbSelectSpotCancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbSelectSpotInfo;
        private System.Windows.Forms.Label lbSelectSpotTitle;
        private System.Windows.Forms.PictureBox pbSelectSpotSelect;
        private System.Windows.Forms.PictureBox pbSelectSpotCancel;
        private System.Windows.Forms.Label lbSelectSpotSelect;
        private System.Windows.Forms.Label lbSelectSpotCancel;
        private System.Windows.Forms.ImageList imageList1;
    }
}
