namespace EvleLio
{
    partial class MiniForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiniForm));
            this.lbSpotName = new System.Windows.Forms.Label();
            this.lbServerName = new System.Windows.Forms.Label();
            this.btnCall = new System.Windows.Forms.Button();
            this.btnReCall = new System.Windows.Forms.Button();
            this.lbWaitingTime = new System.Windows.Forms.Label();
            this.btnSetting = new System.Windows.Forms.Button();
            this.waitingTimer = new System.Windows.Forms.Timer(this.components);
            this.alwaysTopTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbSpotName
            // 
            this.lbSpotName.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbSpotName.Location = new System.Drawing.Point(8, 6);
            this.lbSpotName.Name = "lbSpotName";
            this.lbSpotName.Size = new System.Drawing.Size(150, 20);
            this.lbSpotName.TabIndex = 0;
            // 
            // lbServerName
            // 
            this.lbServerName.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.lbServerName.Location = new System.Drawing.Point(160, 6);
            this.lbServerName.Name = "lbServerName";
            this.lbServerName.Size = new System.Drawing.Size(110, 20);
            this.lbServerName.TabIndex = 1;
            // 
            // btnCall
            // 
            this.btnCall.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.btnCall.Location = new System.Drawing.Point(8, 30);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(140, 56);
            this.btnCall.TabIndex = 2;
            this.btnCall.UseVisualStyleBackColor = true;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // btnReCall
            // 
            this.btnReCall.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.btnReCall.Location = new System.Drawing.Point(154, 30);
            this.btnReCall.Name = "btnReCall";
            this.btnReCall.Size = new System.Drawing.Size(140, 56);
            this.btnReCall.TabIndex = 3;
            this.btnReCall.UseVisualStyleBackColor = true;
            this.btnReCall.Click += new System.EventHandler(this.btnReCall_Click);
            // 
            // lbWaitingTime
            // 
            this.lbWaitingTime.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.lbWaitingTime.Location = new System.Drawing.Point(8, 92);
            this.lbWaitingTime.Name = "lbWaitingTime";
            this.lbWaitingTime.Size = new System.Drawing.Size(140, 20);
            this.lbWaitingTime.TabIndex = 4;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(234, 90);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(60, 24);
            this.btnSetting.TabIndex = 5;
            this.btnSetting.Text = "설정";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // waitingTimer
            // 
            this.waitingTimer.Tick += new System.EventHandler(this.waitingTimer_Tick);
            // 
            // alwaysTopTimer
            // 
            this.alwaysTopTimer.Interval = 500;
            this.alwaysTopTimer.Tick += new System.EventHandler(this.alwaysTopTimer_Tick);
            // 
            // MiniForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(302, 120);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.lbWaitingTime);
            this.Controls.Add(this.btnReCall);
            this.Controls.Add(this.btnCall);
            this.Controls.Add(this.lbServerName);
            this.Controls.Add(this.lbSpotName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MiniForm";
            this.Text = GlobalStringVarClass.mGaldeVan;
            this.Load += new System.EventHandler(this.MiniForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MiniForm_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbSpotName;
        private System.Windows.Forms.Label lbServerName;
        private System.Windows.Forms.Button btnCall;
        private System.Windows.Forms.Button btnReCall;
        private System.Windows.Forms.Label lbWaitingTime;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Timer waitingTimer;
        private System.Windows.Forms.Timer alwaysTopTimer;
    }
}
