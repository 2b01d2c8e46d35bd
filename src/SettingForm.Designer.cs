namespace EvleLio
{
    partial class SettingForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.gbLoginInfo = new System.Windows.Forms.GroupBox();
            this.tbServerName = new System.Windows.Forms.TextBox();
            this.lbServerName = new System.Windows.Forms.Label();
            this.tbSpotName = new System.Windows.Forms.TextBox();
            this.lbSpotName = new System.Windows.Forms.Label();
            this.cbAutoRun = new System.Windows.Forms.CheckBox();
            this.cbAutoLogin = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.cbLogLevel = new System.Windows.Forms.ComboBox();
            this.lbLogLevel = new System.Windows.Forms.Label();
            this.cbPeriod = new System.Windows.Forms.ComboBox();
            this.gbButtomText = new System.Windows.Forms.GroupBox();
            this.tbReCallButtonText = new System.Windows.Forms.TextBox();
            this.lbForReCallButton = new System.Windows.Forms.Label();
            this.tbCallButtonText = new System.Windows.Forms.TextBox();
            this.lbForCallButton = new System.Windows.Forms.Label();
            this.cbUserCustom = new System.Windows.Forms.CheckBox();
            this.lbAPIPollPeriod = new System.Windows.Forms.Label();
            this.gbButtomShortcut = new System.Windows.Forms.GroupBox();
            this.btnResetRecallShortcut = new System.Windows.Forms.Button();
            this.btnResetCallShortcut = new System.Windows.Forms.Button();
            this.tbRecallShortcut = new System.Windows.Forms.TextBox();
            this.lbRecallShortcut = new System.Windows.Forms.Label();
            this.tbCallShortcut = new System.Windows.Forms.TextBox();
            this.lbCallShortcut = new System.Windows.Forms.Label();
            this.cbShowWaitingTime = new System.Windows.Forms.CheckBox();
            this.cbAlwaysTop = new System.Windows.Forms.CheckBox();
            this.gbLoginInfo.SuspendLayout();
            this.gbButtomText.SuspendLayout();
            this.gbButtomShortcut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLoginInfo
            // 
            this.gbLoginInfo.Controls.Add(this.tbServerName);
            this.gbLoginInfo.Controls.Add(this.lbServerName);
            this.gbLoginInfo.Controls.Add(this.tbSpotName);
            this.gbLoginInfo.Controls.Add(this.lbSpotName);
            this.gbLoginInfo.Location = new System.Drawing.Point(14, 13);
            this.gbLoginInfo.Name = "gbLoginInfo";
            this.gbLoginInfo.Size = new System.Drawing.Size(259, 108);
            this.gbLoginInfo.TabIndex = 0;
            this.gbLoginInfo.TabStop = false;
            this.gbLoginInfo.Text = "로그인 정보";
            // 
            // tbServerName
            // 
            this.tbServerName.Enabled = false;
            this.tbServerName.Location = new System.Drawing.Point(82, 67);
            this.tbServerName.MaxLength = 300;
            this.tbServerName.Name = "tbServerName";
            this.tbServerName.Size = new System.Drawing.Size(150, 21);
            this.tbServerName.TabIndex = 2;
            // 
            // lbServerName
            // 
            this.lbServerName.AutoSize = true;
            this.lbServerName.Location = new System.Drawing.Point(22, 71);
            this.lbServerName.Name = "lbServerName";
            this.lbServerName.Size = new System.Drawing.Size(45, 12);
            this.lbServerName.TabIndex = 0;
            this.lbServerName.Text = "창구 명";
            // 
            // tbSpotName
            // 
            this.tbSpotName.Enabled = false;
            this.tbSpotName.Location = new System.Drawing.Point(82, 27);
            this.tbSpotName.MaxLength = 300;
            this.tbSpotName.Name = "tbSpotName";
            this.tbSpotName.Size = new System.Drawing.Size(150, 21);
            this.tbSpotName.TabIndex = 1;
            // 
            // lbSpotName
            // 
            this.lbSpotName.AutoSize = true;
            this.lbSpotName.Location = new System.Drawing.Point(22, 31);
            this.lbSpotName.Name = "lbSpotName";
            this.lbSpotName.Size = new System.Drawing.Size(45, 12);
            this.lbSpotName.TabIndex = 0;
            this.lbSpotName.Text = "스팟 명";
            // 
            // cbAutoRun
            // 
            this.cbAutoRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoRun.AutoSize = true;
            this.cbAutoRun.Location = new System.Drawing.Point(15, 452);
            this.cbAutoRun.Name = "cbAutoRun";
            this.cbAutoRun.Size = new System.Drawing.Size(76, 16);
            this.cbAutoRun.TabIndex = 12;
            this.cbAutoRun.Text = "자동 실행";
            this.cbAutoRun.UseVisualStyleBackColor = true;
            // 
            // cbAutoLogin
            // 
            this.cbAutoLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoLogin.AutoSize = true;
            this.cbAutoLogin.Location = new System.Drawing.Point(99, 452);
            this.cbAutoLogin.Name = "cbAutoLogin";
            this.cbAutoLogin.Size = new System.Drawing.Size(88, 16);
            this.cbAutoLogin.TabIndex = 13;
            this.cbAutoLogin.Text = "자동 로그인";
            this.cbAutoLogin.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(55, 526);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(174, 38);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbLogLevel
            // 
            this.cbLogLevel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cbLogLevel.FormattingEnabled = true;
            this.cbLogLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cbLogLevel.Location = new System.Drawing.Point(154, 410);
            this.cbLogLevel.Name = "cbLogLevel";
            this.cbLogLevel.Size = new System.Drawing.Size(101, 20);
            this.cbLogLevel.TabIndex = 10;
            this.cbLogLevel.SelectedIndexChanged += new System.EventHandler(this.cbLogLevel_SelectedIndexChanged);
            // 
            // lbLogLevel
            // 
            this.lbLogLevel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbLogLevel.AutoSize = true;
            this.lbLogLevel.Location = new System.Drawing.Point(33, 414);
            this.lbLogLevel.Name = "lbLogLevel";
            this.lbLogLevel.Size = new System.Drawing.Size(85, 12);
            this.lbLogLevel.TabIndex = 5;
            this.lbLogLevel.Text = "로컬 로그 레벨";
            // 
            // cbPeriod
            // 
            this.cbPeriod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cbPeriod.FormattingEnabled = true;
            this.cbPeriod.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "10"});
            this.cbPeriod.Location = new System.Drawing.Point(187, 374);
            this.cbPeriod.Name = "cbPeriod";
            this.cbPeriod.Size = new System.Drawing.Size(57, 20);
            this.cbPeriod.TabIndex = 9;
            // 
            // gbButtomText
            // 
            this.gbButtomText.Controls.Add(this.tbReCallButtonText);
            this.gbButtomText.Controls.Add(this.lbForReCallButton);
            this.gbButtomText.Controls.Add(this.tbCallButtonText);
            this.gbButtomText.Controls.Add(this.lbForCallButton);
            this.gbButtomText.Location = new System.Drawing.Point(13, 133);
            this.gbButtomText.Name = "gbButtomText";
            this.gbButtomText.Size = new System.Drawing.Size(259, 108);
            this.gbButtomText.TabIndex = 2;
            this.gbButtomText.TabStop = false;
            this.gbButtomText.Text = "버튼 텍스트";
            // 
            // tbReCallButtonText
            // 
            this.tbReCallButtonText.Location = new System.Drawing.Point(82, 67);
            this.tbReCallButtonText.MaxLength = 300;
            this.tbReCallButtonText.Name = "tbReCallButtonText";
            this.tbReCallButtonText.Size = new System.Drawing.Size(150, 21);
            this.tbReCallButtonText.TabIndex = 4;
            this.tbReCallButtonText.Text = "재호출";
            // 
            // lbForReCallButton
            // 
            this.lbForReCallButton.AutoSize = true;
            this.lbForReCallButton.Location = new System.Drawing.Point(22, 71);
            this.lbForReCallButton.Name = "lbForReCallButton";
            this.lbForReCallButton.Size = new System.Drawing.Size(41, 12);
            this.lbForReCallButton.TabIndex = 0;
            this.lbForReCallButton.Text = "재호출";
            // 
            // tbCallButtonText
            // 
            this.tbCallButtonText.Location = new System.Drawing.Point(82, 27);
            this.tbCallButtonText.MaxLength = 300;
            this.tbCallButtonText.Name = "tbCallButtonText";
            this.tbCallButtonText.Size = new System.Drawing.Size(150, 21);
            this.tbCallButtonText.TabIndex = 3;
            this.tbCallButtonText.Text = "대기";
            // 
            // lbForCallButton
            // 
            this.lbForCallButton.AutoSize = true;
            this.lbForCallButton.Location = new System.Drawing.Point(36, 31);
            this.lbForCallButton.Name = "lbForCallButton";
            this.lbForCallButton.Size = new System.Drawing.Size(29, 12);
            this.lbForCallButton.TabIndex = 0;
            this.lbForCallButton.Text = "호출";
            // 
            // cbUserCustom
            // 
            this.cbUserCustom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cbUserCustom.AutoSize = true;
            this.cbUserCustom.Location = new System.Drawing.Point(14, 487);
            this.cbUserCustom.Name = "cbUserCustom";
            this.cbUserCustom.Size = new System.Drawing.Size(100, 16);
            this.cbUserCustom.TabIndex = 11;
            this.cbUserCustom.Text = "사용자화 표시";
            this.cbUserCustom.UseVisualStyleBackColor = true;
            // 
            // lbAPIPollPeriod
            // 
            this.lbAPIPollPeriod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbAPIPollPeriod.AutoSize = true;
            this.lbAPIPollPeriod.Location = new System.Drawing.Point(33, 378);
            this.lbAPIPollPeriod.Name = "lbAPIPollPeriod";
            this.lbAPIPollPeriod.Size = new System.Drawing.Size(107, 12);
            this.lbAPIPollPeriod.TabIndex = 13;
            this.lbAPIPollPeriod.Text = "업데이트 주기 (초)";
            // 
            // gbButtomShortcut
            // 
            this.gbButtomShortcut.Controls.Add(this.btnResetRecallShortcut);
            this.gbButtomShortcut.Controls.Add(this.btnResetCallShortcut);
            this.gbButtomShortcut.Controls.Add(this.tbRecallShortcut);
            this.gbButtomShortcut.Controls.Add(this.lbRecallShortcut);
            this.gbButtomShortcut.Controls.Add(this.tbCallShortcut);
            this.gbButtomShortcut.Controls.Add(this.lbCallShortcut);
            this.gbButtomShortcut.Location = new System.Drawing.Point(13, 253);
            this.gbButtomShortcut.Name = "gbButtomShortcut";
            this.gbButtomShortcut.Size = new System.Drawing.Size(259, 108);
            this.gbButtomShortcut.TabIndex = 2;
            this.gbButtomShortcut.TabStop = false;
            this.gbButtomShortcut.Text = "단축키 설정 (F1~F12)";
            // 
            // btnResetRecallShortcut
            // 
            this.btnResetRecallShortcut.Font = new System.Drawing.Font("굴림", 8.765218F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResetRecallShortcut.Location = new System.Drawing.Point(209, 68);
            this.btnResetRecallShortcut.Name = "btnResetRecallShortcut";
            this.btnResetRecallShortcut.Size = new System.Drawing.Size(22, 22);
            this.btnResetRecallShortcut.TabIndex = 8;
            this.btnResetRecallShortcut.Text = "X";
            this.btnResetRecallShortcut.UseVisualStyleBackColor = true;
            this.btnResetRecallShortcut.Click += new System.EventHandler(this.btnResetRecallShortcut_Click);
            // 
            // btnResetCallShortcut
            // 
            this.btnResetCallShortcut.Font = new System.Drawing.Font("굴림", 8.765218F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResetCallShortcut.Location = new System.Drawing.Point(209, 28);
            this.btnResetCallShortcut.Name = "btnResetCallShortcut";
            this.btnResetCallShortcut.Size = new System.Drawing.Size(22, 22);
            this.btnResetCallShortcut.TabIndex = 6;
            this.btnResetCallShortcut.Text = "X";
            this.btnResetCallShortcut.UseVisualStyleBackColor = true;
            this.btnResetCallShortcut.Click += new System.EventHandler(this.btnResetCallShortcut_Click);
            // 
            // tbRecallShortcut
            // 
            this.tbRecallShortcut.Location = new System.Drawing.Point(82, 67);
            this.tbRecallShortcut.MaxLength = 300;
            this.tbRecallShortcut.Name = "tbRecallShortcut";
            this.tbRecallShortcut.Size = new System.Drawing.Size(150, 21);
            this.tbRecallShortcut.TabIndex = 7;
            // 
            // lbRecallShortcut
            // 
            this.lbRecallShortcut.AutoSize = true;
            this.lbRecallShortcut.Location = new System.Drawing.Point(22, 71);
            this.lbRecallShortcut.Name = "lbRecallShortcut";
            this.lbRecallShortcut.Size = new System.Drawing.Size(41, 12);
            this.lbRecallShortcut.TabIndex = 0;
            this.lbRecallShortcut.Text = "재호출";
            // 
            // tbCallShortcut
            // 
            this.tbCallShortcut.Location = new System.Drawing.Point(82, 27);
            this.tbCallShortcut.MaxLength = 300;
            this.tbCallShortcut.Name = "tbCallShortcut";
            this.tbCallShortcut.Size = new System.Drawing.Size(150, 21);
            this.tbCallShortcut.TabIndex = 5;
            // 
            // lbCallShortcut
            // 
            this.lbCallShortcut.AutoSize = true;
            this.lbCallShortcut.Location = new System.Drawing.Point(36, 31);
            this.lbCallShortcut.Name = "lbCallShortcut";
            this.lbCallShortcut.Size = new System.Drawing.Size(29, 12);
            this.lbCallShortcut.TabIndex = 0;
            this.lbCallShortcut.Text = "호출";
            // 
            // cbShowWaitingTime
            // 
            this.cbShowWaitingTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cbShowWaitingTime.AutoSize = true;
            this.cbShowWaitingTime.Location = new System.Drawing.Point(118, 487);
            this.cbShowWaitingTime.Name = "cbShowWaitingTime";
            this.cbShowWaitingTime.Size = new System.Drawing.Size(100, 16);
            this.cbShowWaitingTime.TabIndex = 11;
            this.cbShowWaitingTime.Text = "대기시간 표시";
            this.cbShowWaitingTime.UseVisualStyleBackColor = true;
            // 
            // cbAlwaysTop
            // 
            this.cbAlwaysTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAlwaysTop.AutoSize = true;
            this.cbAlwaysTop.Location = new System.Drawing.Point(201, 452);
            this.cbAlwaysTop.Name = "cbAlwaysTop";
            this.cbAlwaysTop.Size = new System.Drawing.Size(76, 16);
            this.cbAlwaysTop.TabIndex = 15;
            this.cbAlwaysTop.Text = "항상 위로";
            this.cbAlwaysTop.UseVisualStyleBackColor = true;
            // 
            // SettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 577);
            this.Controls.Add(this.cbAlwaysTop);
            this.Controls.Add(this.lbAPIPollPeriod);
            this.Controls.Add(this.cbShowWaitingTime);
            this.Controls.Add(this.cbUserCustom);
            this.Controls.Add(this.gbButtomShortcut);
            this.Controls.Add(this.gbButtomText);
            this.Controls.Add(this.cbPeriod);
            this.Controls.Add(this.lbLogLevel);
            this.Controls.Add(this.cbLogLevel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cbAutoLogin);
            this.Controls.Add(this.cbAutoRun);
            this.Controls.Add(this.gbLoginInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NowWaiting Call Settings";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.gbLoginInfo.ResumeLayout(false);
            this.gbLoginInfo.PerformLayout();
            this.gbButtomText.ResumeLayout(false);
            this.gbButtomText.PerformLayout();
            this.gbButtomShortcut.ResumeLayout(false);
            this.gbButtomShortcut.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbLoginInfo;
        private System.Windows.Forms.TextBox tbServerName;
        private System.Windows.Forms.Label lbServerName;
        private System.Windows.Forms.TextBox tbSpotName;
        private System.Windows.Forms.Label lbSpotName;
        private System.Windows.Forms.CheckBox cbAutoRun;
        private System.Windows.Forms.CheckBox cbAutoLogin;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cbLogLevel;
        private System.Windows.Forms.Label lbLogLevel;
        private System.Windows.Forms.ComboBox cbPeriod;
        private System.Windows.Forms.GroupBox gbButtomText;
        private System.Windows.Forms.TextBox tbReCallButtonText;
        private System.Windows.Forms.Label lbForReCallButton;
        private System.Windows.Forms.TextBox tbCallButtonText;
        private System.Windows.Forms.Label lbForCallButton;
        private System.Windows.Forms.CheckBox cbUserCustom;
        private System.Windows.Forms.Label lbAPIPollPeriod;
        private System.Windows.Forms.GroupBox gbButtomShortcut;
        private System.Windows.Forms.Label lbRecallShortcut;
        private System.Windows.Forms.Label lbCallShortcut;
        private System.Windows.Forms.Button btnResetRecallShortcut;
        private System.Windows.Forms.Button btnResetCallShortcut;
        private System.Windows.Forms.TextBox tbRecallShortcut;
        private System.Windows.Forms.TextBox tbCallShortcut;
        private System.Windows.Forms.CheckBox cbShowWaitingTime;
        private System.Windows.Forms.CheckBox cbAlwaysTop;



    }
}
