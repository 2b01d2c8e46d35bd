namespace EvleLio
{
    partial class SelectKioskForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectKioskForm));
            this.lbSelectKioskTitle = new System.Windows.Forms.Label();
            this.lbSelectKioskInfo = new System.Windows.Forms.Label();
            this.lbSelectKioskSelect = new System.Windows.Forms.Label();
            this.lbSelectKioskCancel = new System.Windows.Forms.Label();
            this.pbSelectKioskSelect = new System.Windows.Forms.PictureBox();
            this.pbSelectKioskCancel = new System.Windows.Forms.PictureBox();
            this.tbServerName = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectKioskSelect)).BeginInit();
            this.pbSelectKioskSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectKioskCancel)).BeginInit();
            this.pbSelectKioskCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSelectKioskTitle
            // 
            this.lbSelectKioskTitle.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSelectKioskTitle.Location = new System.Drawing.Point(147, 48);
            this.lbSelectKioskTitle.Name = "lbSelectKioskTitle";
            this.lbSelectKioskTitle.Size = new System.Drawing.Size(160, 35);
            this.lbSelectKioskTitle.TabIndex = 0;
            this.lbSelectKioskTitle.Text = "태블릿 선택";
            this.lbSelectKioskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSelectKioskInfo
            // 
            this.lbSelectKioskInfo.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.lbSelectKioskInfo.ForeColor = System.Drawing.Color.DarkGray;
            this.lbSelectKioskInfo.Location = new System.Drawing.Point(12, 95);
            this.lbSelectKioskInfo.Name = "lbSelectKioskInfo";
            this.lbSelectKioskInfo.Size = new System.Drawing.Size(430, 40);
            this.lbSelectKioskInfo.TabIndex = 1;
            this.lbSelectKioskInfo.Text = "해당 포스에 매칭할 태블릿을 선택해 주세요.";
            this.lbSelectKioskInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSelectKioskSelect
            // 
            this.lbSelectKioskSelect.BackColor = System.Drawing.Color.Transparent;
            this.lbSelectKioskSelect.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSelectKioskSelect.ForeColor = System.Drawing.Color.White;
            this.lbSelectKioskSelect.Location = new System.Drawing.Point(0, 0);
            this.lbSelectKioskSelect.Name = "lbSelectKioskSelect";
            this.lbSelectKioskSelect.Size = new System.Drawing.Size(168, 61);
            this.lbSelectKioskSelect.TabIndex = 6;
            this.lbSelectKioskSelect.Text = "선택";
            this.lbSelectKioskSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSelectKioskSelect.Click += new System.EventHandler(this.lbSelectKioskSelect_Click);
            // 
            // lbSelectKioskCancel
            // 
            this.lbSelectKioskCancel.BackColor = System.Drawing.Color.Transparent;
            this.lbSelectKioskCancel.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSelectKioskCancel.ForeColor = System.Drawing.Color.Black;
            this.lbSelectKioskCancel.Location = new System.Drawing.Point(0, 0);
            this.lbSelectKioskCancel.Name = "lbSelectKioskCancel";
            this.lbSelectKioskCancel.Size = new System.Drawing.Size(168, 61);
            this.lbSelectKioskCancel.TabIndex = 6;
            this.lbSelectKioskCancel.Text = "취소";
            this.lbSelectKioskCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSelectKioskCancel.Click += new System.EventHandler(this.lbSelectKioskCancel_Click);
            // 
            // pbSelectKioskSelect
            // 
            this.pbSelectKioskSelect.Controls.Add(this.lbSelectKioskSelect);
            this.pbSelectKioskSelect.Image = global::EvleLio.Properties.Resources.button_blue_171;
            this.pbSelectKioskSelect.Location = new System.Drawing.Point(52, 455);
            this.pbSelectKioskSelect.Name = "pbSelectKioskSelect";
            this.pbSelectKioskSelect.Size = new System.Drawing.Size(169, 61);
            this.pbSelectKioskSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSelectKioskSelect.TabIndex = 8;
            this.pbSelectKioskSelect.TabStop = false;
            // 
            // pbSelectKioskCancel
            // 
            this.pbSelectKioskCancel.Controls.Add(this.lbSelectKioskCancel);
            this.pbSelectKioskCancel.Image = global::EvleLio.Properties.Resources.button_gray_175;
            this.pbSelectKioskCancel.Location = new System.Drawing.Point(239, 455);
            this.pbSelectKioskCancel.Name = "pbSelectKioskCancel";
            this.pbSelectKioskCancel.Size = new System.Drawing.Size(169, 61);
            this.pbSelectKioskCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSelectKioskCancel.TabIndex = 9;
            this.pbSelectKioskCancel.TabStop = false;
            // 
            // tbServerName
            // 
            this.tbServerName.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold);
            this.tbServerName.Location = new System.Drawing.Point(102, 221);
            this.tbServerName.Name = "tbServerName";
            this.tbServerName.Size = new System.Drawing.Size(250, 39);
            this.tbServerName.TabIndex = 11;
            this.tbServerName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbServerName_KeyUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "radio_off.png");
            this.imageList1.Images.SetKeyName(1, "radio_on.png");
            // 
            // SelectKioskForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(454, 551);
            this.Controls.Add(this.tbServerName);
            this.Controls.Add(this.pbSelectKioskCancel);
            this.Controls.Add(this.pbSelectKioskSelect);
            this.Controls.Add(this.lbSelectKioskInfo);
            this.Controls.Add(this.lbSelectKioskTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectKioskForm";
            this.Text = "나우웨이팅 호출";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SelectKioskForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectKioskSelect)).EndInit();
            this.pbSelectKioskSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectKioskCancel)).EndInit();
            this.pbSelectKioskCancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbSelectKioskTitle;
        private System.Windows.Forms.Label lbSelectKioskInfo;
        private System.Windows.Forms.Label lbSelectKioskCancel;
        private System.Windows.Forms.Label lbSelectKioskSelect;
        private System.Windows.Forms.PictureBox pbSelectKioskSelect;
        private System.Windows.Forms.PictureBox pbSelectKioskCancel;
        private System.Windows.Forms.TextBox tbServerName;
        private System.Windows.Forms.ImageList imageList1;
    }
}
