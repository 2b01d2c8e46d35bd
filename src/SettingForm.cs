/*
 * Loads settings from config.ini under GlobalVarClass.localPath into the form's controls when the
 * form loads. On close, it checks the shortcut and button-text inputs, writes them back, and
 * pushes them to the main window through miniFormInterface. initConfig must run before any handler
 * that uses ini, because the log-level combo writes to the file as soon as its selection changes.
 * The log level is the one setting saved at once. All the others are saved only by btnClose_Click,
 * and only after its checks pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Callback target in the main window. Only the one-argument constructor sets it, and
        /// btnClose_Click calls through it, so saving relies on that constructor.
        /// </summary>
        private miniFormInterface miniFormInterface;
        private string fileName;
        private string filePath;
        /// <summary>
        /// Reader and writer for config.ini, created in initConfig. The change and close handlers
        /// write through it, so it must be set before they run.
        /// </summary>
        private iniUtil ini;
        private LevelLogUtil logUtil;

        public SettingForm()
        {
            InitializeComponent();
        }

        public SettingForm(miniFormInterface mInterface)
        {
            this.miniFormInterface = mInterface;
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first loads: it fills every control from the file, then puts the
        /// input focus in the call-button text box.
        /// </summary>
        private void SettingForm_Load(object sender, EventArgs e)
        {
            initConfig();

            tbCallButtonText.Select();

        }

        private void initConfig()
        {
            fileName = "config.ini";
            filePath = GlobalVarClass.localPath + fileName;
            // This must exist before the LogLevel branch below, because setting
            // cbLogLevel.SelectedIndex raises cbLogLevel_SelectedIndexChanged, which writes
            // through ini.
            ini = new iniUtil(filePath);

            tbSpotName.Text = ini.GetIniValue("API Info", "Spot Name");
            tbServerName.Text = ini.GetIniValue("API Info", "Server name");

            // 프로그램 실행시 자동실행 설정
            if (!String.IsNullOrEmpty(ini.GetIniValue("API Info", "Auto Run")))
            {
                // Convert.ToBoolean accepts true or false in any letter case, so it reads both the
                // lowercase values written for this key and the True/False text written by
                // bool.ToString. Any other text throws FormatException.
                cbAutoRun.Checked = Convert.ToBoolean(ini.GetIniValue("API Info", "Auto Run"));
            }
            else
            {
                cbAutoRun.Checked = false;
            }
            // 프로그램 실행시 자동로그인 설정
            if (!String.IsNullOrEmpty(ini.GetIniValue("API Info", "Auto Login")))
            {
                cbAutoLogin.Checked = Convert.ToBoolean(ini.GetIniValue("API Info", "Auto Login"));
            }
            else
            {
                cbAutoLogin.Checked = false;
            }
            // 잡다한 로그 레벨 설정
            if (ini.GetIniValue("API Info", "LogLevel") != "")
            {
                // The stored level is used directly as the combo index, so "0" to "2" select those
                // items. The assignment also fires the change handler, which writes the value
                // back.
                cbLogLevel.SelectedIndex = Convert.ToInt32(ini.GetIniValue("API Info", "LogLevel"));
            }
            else
            {
                // With no stored level, the last item is chosen: index 2, whose text is "2".
                cbLogLevel.SelectedIndex = cbLogLevel.Items.Count - 1; // 가장 높은 레벨로 설정
            }
            // Puts the chosen level into effect for CommonUtils logging from this point on.
            CommonUtils.logLevel = cbLogLevel.SelectedIndex;
            
            // API 폴링 주기 설정
            if (ini.GetIniValue("API Info", "Polling Period") != "")
            {
                // Compares the stored text with the item strings "1", "3", "5" and "10". A value
                // such as "7" matches none and leaves no item selected.
                for (int idx = 0; idx < cbPeriod.Items.Count; idx++)
                {
                    if (cbPeriod.Items[idx].ToString() == ini.GetIniValue("API Info", "Polling Period"))
                    {
                        cbPeriod.SelectedIndex = idx;
                        break;
                    }
                }
            }
            else
            {
                // The default is index 1, a period of three seconds.
                cbPeriod.SelectedIndex = 1;
            }

            // 호출/재호출 버튼 이름설정
            if (ini.GetIniValue("Form configuration", "Call Button Text") != "")
            {
                tbCallButtonText.Text = ini.GetIniValue("Form configuration", "Call Button Text");
            }
            else
            {
                // The default comes from GlobalStringVarClass and is trimmed, so surrounding
                // spaces do not count toward the length limits checked in btnClose_Click.
                tbCallButtonText.Text = GlobalStringVarClass.mWaiting.Trim();
            }
                   
            if (ini.GetIniValue("Form configuration", "ReCall Button Text") != "")
            {
                tbReCallButtonText.Text = ini.GetIniValue("Form configuration", "ReCall Button Text");
            }
            else
            {
                tbReCallButtonText.Text = GlobalStringVarClass.mReCall.Trim();
            }

            // 사용자화 표시 설정
            if (ini.GetIniValue("API Info", "Use UserCustom") != "")
            {
                cbUserCustom.Checked = Convert.ToBoolean(ini.GetIniValue("API Info", "Use UserCustom"));
            }
            else
            {
                cbUserCustom.Checked = false;
            }

            // 단축키 설정
            tbCallShortcut.Text = ini.GetIniValue("Etc Settings", "Call Shortcut");
            // Shortcut text is shown as stored; it is upper-cased only when the form is closed.
            tbRecallShortcut.Text = ini.GetIniValue("Etc Settings", "Recall Shortcut");


            // 대기시간 표시 설정
            if (ini.GetIniValue("Etc Settings", "Show WaitingTime") != "")
            {
                cbShowWaitingTime.Checked = Convert.ToBoolean(ini.GetIniValue("Etc Settings", "Show WaitingTime"));
            }
            else
            {
                cbShowWaitingTime.Checked = false;
            }

            // 항상 위에 표시
            if (ini.GetIniValue(GlobalStringVarClass.mIniPrinterSettings, "Always Top") != "")
            {
                if (Convert.ToBoolean(ini.GetIniValue(GlobalStringVarClass.mIniPrinterSettings, "Always Top")))
                {
                    cbAlwaysTop.Checked = true;
                }
                else
                {
                    cbAlwaysTop.Checked = false;
                }
            }
            else
            {
                cbAlwaysTop.Checked = false;
            }

            // 로그파싱 util 객체 생성
            logUtil = new LevelLogUtil(ini.GetIniValue("API Info", "Server name") + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
        }

        /// <summary>
        /// Checks the inputs first. If the shortcuts clash or a button text is too long, it returns
        /// early with the form still open and nothing saved. Otherwise it writes each setting to
        /// the file, applies each one to the main window, and closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // 호출 단축키와 재호출 단축키는 중복되지 않는다
            tbCallShortcut.Text = tbCallShortcut.Text.ToUpper();
            // Upper-casing before the comparison makes "f1" and "F1" count as the same key. Two
            // empty boxes pass, because the check requires non-empty text.
            tbRecallShortcut.Text = tbRecallShortcut.Text.ToUpper();

            if ((tbCallShortcut.Text == tbRecallShortcut.Text) && (tbCallShortcut.Text != ""))
            {
                ShowMessageBox("호출단축키와 재호출단축키가\r\n같으면 안됩니다.");
                return;
            }

            //  버튼 사이즈가 300바이트(한글 100자)까지 가능하나 이게 화면 사이즈에 영향을 미침
            // 호출버튼은 대기로 3글자
            if (tbCallButtonText.Text.Length > 3) {
                // Length counts UTF-16 characters, so a three-syllable Hangul label such as the
                // default passes and four syllables fail.
                ShowMessageBox("호출버튼의 텍스트 길이는 3글자 이내입니다");
                tbCallButtonText.Focus();
                return;
            }

            // 재호출버튼은 대기로 4글자 
            if (tbReCallButtonText.Text.Length > 4)
            {
                ShowMessageBox("재호출버튼의 텍스트 길이는 4글자 이내입니다");
                tbReCallButtonText.Focus();
                return;
            }

            // Invoke runs the delegate synchronously, and a click handler already runs on the UI
            // thread, so the hooks are set before the ini writes below. An empty shortcut passes
            // false, which turns that hook off.
            this.Invoke(new Action(() =>
            {
                // 단축키 세팅
                miniFormInterface.SetCallKeyHook(tbCallShortcut.Text.ToUpper(), tbCallShortcut.Text == "" ? false : true);
                miniFormInterface.SetRecallKeyHook(tbRecallShortcut.Text.ToUpper(), tbRecallShortcut.Text == "" ? false : true);
            }));
            ini.SetIniValue("Etc Settings", "Call Shortcut", tbCallShortcut.Text);
            ini.SetIniValue("Etc Settings", "Recall Shortcut", tbRecallShortcut.Text);


            // 프로그램 실행시 자동실행 기능
            if (cbAutoRun.Checked)
            {
                ini.SetIniValue("API Info", "Auto Run", "true");
            }
            else
            {
                ini.SetIniValue("API Info", "Auto Run", "false");
            }
            // Adds or removes startup registration for the executable in localPath to match the
            // checkbox, on every successful close.
            CommonUtils.SetStartup(GlobalVarClass.localPath + "NowWaitingCall.exe", cbAutoRun.Checked);
           
            // 프로그램 실행시 자동로그인 기능
            if (cbAutoLogin.Checked)
            {
                ini.SetIniValue("API Info", "Auto Login", "true");
            }
            else
            {
                ini.SetIniValue("API Info", "Auto Login", "false");
            }

            // 폴링주기 설정
            ini.SetIniValue("API Info", "Polling Period", cbPeriod.SelectedItem.ToString());

            //호출/재호출 버튼 텍스트 설정
            ini.SetIniValue("Form configuration", "Call Button Text", tbCallButtonText.Text);
            ini.SetIniValue("Form configuration", "ReCall Button Text", tbReCallButtonText.Text);

            // 사용자화 표시 설정
            ini.SetIniValue("API Info", "Use UserCustom", Convert.ToString(cbUserCustom.Checked));
            miniFormInterface.SetCallReCallText(tbCallButtonText.Text, tbReCallButtonText.Text);
            miniFormInterface.SetUserCustom(cbUserCustom.Checked);
            // The period item is parsed to whole seconds; for example, item "5" restarts the
            // status check with 5.
            miniFormInterface.StartCheckWaitingStatus(int.Parse(cbPeriod.SelectedItem.ToString()));

            // 대기시간 표시 설정
            ini.SetIniValue("Etc Settings", "Show WaitingTime", Convert.ToString(cbShowWaitingTime.Checked));
            miniFormInterface.SetShowWaitingTime(cbShowWaitingTime.Checked);

            // 항상 위에 표시 설정
            if (cbAlwaysTop.Checked)
            {
                // Stored as True or False through bool.ToString, which initConfig's
                // Convert.ToBoolean reads back whatever the letter case.
                ini.SetIniValue(GlobalStringVarClass.mIniPrinterSettings, "Always Top", true.ToString());
            }
            else
            {
                ini.SetIniValue(GlobalStringVarClass.mIniPrinterSettings, "Always Top", false.ToString());
            }
            miniFormInterface.StartStopAlwaytTopTimer(cbAlwaysTop.Checked);
            this.Close();
        }

        /// <summary>
        /// Unlike the other settings, the level takes effect and is saved as soon as the selection
        /// changes. This includes the change made by initConfig during load.
        /// </summary>
        private void cbLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
           CommonUtils.logLevel = cbLogLevel.SelectedIndex;
           ini.SetIniValue("API Info", "LogLevel", cbLogLevel.Items[cbLogLevel.SelectedIndex].ToString());
        }

        /// <summary>
        /// An empty box makes btnClose_Click disable the call hook and store an empty shortcut.
        /// </summary>
        private void btnResetCallShortcut_Click(object sender, EventArgs e)
        {
            tbCallShortcut.Text = "";
        }

        private void btnResetRecallShortcut_Click(object sender, EventArgs e)
        {
            tbRecallShortcut.Text = "";
        }

        /// <summary>
        /// Static helper that shows a modal MessageBoxForm with a fixed title. ShowDialog blocks
        /// until the box closes, and then the form is disposed.
        /// </summary>
        public static void ShowMessageBox(string msg)
        {
            MessageBoxForm mFrom = new MessageBoxForm();
            string mTitle = "NowWaitingCall";
            mFrom.setFormTitle(mTitle);
            mFrom.setFormMessage(msg);
            mFrom.ShowDialog();
            mFrom.Dispose();
        }
    }
}
