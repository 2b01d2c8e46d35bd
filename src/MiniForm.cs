/*
 * The main counter window of a waiting-queue client. On load it reads config.ini, applies the
 * settings and logs in; a timer then polls the service for the chosen spot's waiting list, and the
 * buttons or shortcut keys call or recall a number. Every service call goes through Request, which
 * returns parsed JSON or null after showing the error. The static spotInfo carries user and spot
 * data between the windows, and ShowStatus redraws the buttons from waitingCount, firstCreatedAt
 * and lastNumber whenever a setting or result changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class MiniForm : Form, miniFormInterface, SelectSpotInterface, selectKioskInterface
    {
        /// <summary>
        /// Filled by LoginForm.Login with the user fields and by MiniForm_Load with the saved spot
        /// fields; static so every window reads the same data.
        /// </summary>
        public static AgentInfo spotInfo;

        private iniUtil ini;
        /// <summary>
        /// initConfig creates the first one so WriteLog works before a counter is chosen;
        /// setKioskInfo replaces it.
        /// </summary>
        private LevelLogUtil logUtil;
        private MakeParams makeParams = new MakeParams();

        /// <summary>
        /// Match the defaults ShowStatus uses when userCustom is false; initConfig overwrites them
        /// from config.ini.
        /// </summary>
        private string callText = GlobalStringVarClass.mWaiting.Trim();
        private string recallText = GlobalStringVarClass.mReCall.Trim();
        private bool userCustom;
        private bool showWaitingTime;
        /// <summary>
        /// Compared by MiniForm_KeyDown with the pressed key's Keys name, e.g. F2.
        /// </summary>
        private string callKey = "";
        private bool callKeyOn;
        private string recallKey = "";
        private bool recallKeyOn;

        /// <summary>
        /// waitingCount and firstCreatedAt come from the last successful poll, lastNumber from the
        /// last successful call or recall.
        /// </summary>
        private int waitingCount;
        private string firstCreatedAt = "";
        private string lastNumber = "";

        public MiniForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads config.ini from the program's folder, applies the saved settings, then logs in with
        /// the saved values when Auto Login is on, or opens the login window.
        /// </summary>
        private void MiniForm_Load(object sender, EventArgs e)
        {
            // The ini file, the log files and the saved credentials are all located in the
            // executable's folder.
            GlobalVarClass.localPath = Path.GetDirectoryName(typeof(MiniForm).Assembly.Location) + Path.DirectorySeparatorChar;
            ini = new iniUtil(GlobalVarClass.localPath + GlobalStringVarClass.mIniFileName);

            GlobalVarClass.baseUrl = ini.GetIniValue("API Info", "Base Url");
            // An empty Base Url falls back to the built-in address.
            if (GlobalVarClass.baseUrl == "")
            {
                GlobalVarClass.baseUrl = GlobalVarClass.apiBaseUrl;
            }

            // Must run before any log-in, because Login and Request write through logUtil, which
            // initConfig creates.
            initConfig();

            string email = ini.GetIniValue("API Info", "Email");
            string password = ini.GetIniValue("API Info", "Password");
            string spotId = ini.GetIniValue("API Info", "Spot ID");
            string spotName = ini.GetIniValue("API Info", "Spot Name");
            string serverName = ini.GetIniValue("API Info", "Server Name");

            LoginForm loginForm = new LoginForm(this);
            // Auto log-in needs all five saved values; a failed log-in, its error already shown by
            // Request, drops through to the log-in window.
            if (GetIniBool("API Info", "Auto Login") && email != "" && password != "" && spotId != "" && spotName != "" && serverName != "")
            {
                if (loginForm.Login(email, password))
                {
                    // Restores the saved counter instead of asking through the spot and kiosk
                    // windows; setKioskInfo then starts polling.
                    spotInfo.spotid = spotId;
                    spotInfo.spotname = spotName;
                    spotInfo.servername = serverName;
                    setKioskInfo(serverName);
                    return;
                }
            }

            // Modeless; closing it without a log-in closes this form too.
            loginForm.Show();
        }

        /// <summary>
        /// The settings that SettingForm saves, with the same sections, keys and defaults.
        /// </summary>
        private void initConfig()
        {
            string logLevel = ini.GetIniValue("API Info", "LogLevel");
            // A missing LogLevel means 2, so every level is written; non-numeric text makes
            // Convert.ToInt32 throw.
            CommonUtils.logLevel = logLevel != "" ? Convert.ToInt32(logLevel) : 2;
            // With no saved server name the file name is an underscore, the eight-digit date and
            // .log.
            logUtil = new LevelLogUtil(ini.GetIniValue("API Info", "Server Name") + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log");

            string pollingPeriod = ini.GetIniValue("API Info", "Polling Period");
            // Defaults to 3 seconds; this only sets the interval, the timer is started by
            // setKioskInfo.
            StartCheckWaitingStatus(pollingPeriod != "" ? int.Parse(pollingPeriod) : 3);

            string callButtonText = ini.GetIniValue("Form configuration", "Call Button Text");
            string reCallButtonText = ini.GetIniValue("Form configuration", "ReCall Button Text");
            // An empty saved text falls back to the default label.
            SetCallReCallText(callButtonText != "" ? callButtonText : GlobalStringVarClass.mWaiting.Trim(),
                              reCallButtonText != "" ? reCallButtonText : GlobalStringVarClass.mReCall.Trim());
            SetUserCustom(GetIniBool("API Info", "Use UserCustom"));

            string callShortcut = ini.GetIniValue("Etc Settings", "Call Shortcut");
            string recallShortcut = ini.GetIniValue("Etc Settings", "Recall Shortcut");
            // An empty shortcut turns the key off; ToUpper lets a saved "f5" match the Keys name
            // "F5".
            SetCallKeyHook(callShortcut.ToUpper(), callShortcut != "");
            SetRecallKeyHook(recallShortcut.ToUpper(), recallShortcut != "");

            SetShowWaitingTime(GetIniBool("Etc Settings", "Show WaitingTime"));
            // Always Top is read from the section named by mIniPrinterSettings.
            StartStopAlwaytTopTimer(GetIniBool(GlobalStringVarClass.mIniPrinterSettings, "Always Top"));
        }

        private bool GetIniBool(string section, string key)
        {
            string value = ini.GetIniValue(section, key);
            // Empty means false; any other value must be True or False in any case, or
            // Convert.ToBoolean throws.
            return value != "" && Convert.ToBoolean(value);
        }

        internal void WriteLog(int level, string msg)
        {
            logUtil.WriteLog(level, msg);
        }

        /// <summary>
        /// Sends one request to the service and returns its JSON answer, or null after the service's
        /// message (or the error's) is shown and logged.
        /// </summary>
        internal object Request(GlobalVarClass.BuskingApi api, string url, NameValueCollection param, bool post)
        {
            // A new WebClient per call, so headers and QueryString never carry over between
            // requests.
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                // The Bearer header is added only once an API token is set.
                if (GlobalVarClass.accessToken != "")
                {
                    client.Headers.Add("Authorization", "Bearer " + GlobalVarClass.accessToken);
                }
                try
                {
                    string answer;
                    if (post)
                    {
                        // POST sends param as a form body; UploadValues returns raw bytes, decoded
                        // here as UTF-8.
                        answer = Encoding.UTF8.GetString(client.UploadValues(GlobalVarClass.baseUrl + url, param));
                    }
                    else
                    {
                        if (param != null)
                        {
                            // GET sends param, when given, as the query string.
                            client.QueryString = param;
                        }
                        answer = client.DownloadString(GlobalVarClass.baseUrl + url);
                    }
                    // Level 2 logs the full answer of every request, polls included.
                    WriteLog(2, api + " " + answer);
                    // A JSON object becomes Dictionary<string, object> and an array object[];
                    // callers cast with as, so a wrong shape also reads as null.
                    return new JavaScriptSerializer().DeserializeObject(answer);
                }
                catch (WebException ex)
                {
                    // Without a response, e.g. when the connection fails, the exception's own
                    // message is shown.
                    string msg = ex.Message;
                    if (ex.Response != null)
                    {
                        using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                        {
                            // The error body must be a flat JSON object with a message key;
                            // otherwise the exception escapes Request, since only WebException is
                            // caught.
                            msg = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(reader.ReadToEnd())["message"];
                        }
                    }
                    WriteLog(0, api + " " + msg);
                    // Shown here, so callers never display errors themselves.
                    SettingForm.ShowMessageBox(msg);
                    return null;
                }
            }
        }

        /// <summary>
        /// After a log-in: asks for the user's spots and opens the spot window with them.
        /// </summary>
        internal void ShowSelectSpotForm()
        {
            // The URL uses the user id, so Login must have set spotInfo.id first.
            object[] spots = Request(GlobalVarClass.BuskingApi.GetUserSpotInfo, GlobalVarClass.headApiUrl + GlobalVarClass.bodyUserSpotInfoUrl + spotInfo.id + GlobalVarClass.tailUserSpotInfoUrl, null, false) as object[];
            if (spots == null)
            {
                return;
            }

            ArrayList spotIdArrayList = new ArrayList();
            ArrayList spotNameArrayList = new ArrayList();
            // Each element must be a JSON object; the two lists stay index-aligned, id and name at
            // the same position.
            foreach (Dictionary<string, object> spot in spots)
            {
                spotIdArrayList.Add(spot["id"].ToString());
                spotNameArrayList.Add(spot["name"].ToString());
            }

            SelectSpotForm selectSpotForm = new SelectSpotForm(this);
            selectSpotForm.setSpotArray(spotIdArrayList, spotNameArrayList);
            selectSpotForm.Show();
        }

        public void showSelectKioskForm()
        {
            // Application.OpenForms returns null when no open form has that name, so this throws
            // unless the spot window is still open.
            Application.OpenForms["SelectSpotForm"].Close();
            new SelectKioskForm(this).Show();
        }

        public void setKioskInfo(string servername)
        {
            lbSpotName.Text = spotInfo.spotname;
            lbServerName.Text = servername;
            // Re-created under the chosen server name, so each counter and day logs to its own
            // file.
            logUtil = new LevelLogUtil(servername + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // Polling starts only here, with the interval initConfig already set.
            waitingTimer.Start();
        }

        /// <summary>
        /// Sets the polling period; the timer itself runs once a counter is set (setKioskInfo).
        /// </summary>
        public void StartCheckWaitingStatus(int seconds)
        {
            // Seconds to milliseconds, e.g. 3 gives 3000; a Windows Forms Timer rejects an
            // interval below 1, so 0 or less throws.
            waitingTimer.Interval = seconds * 1000;
        }

        private void waitingTimer_Tick(object sender, EventArgs e)
        {
            // Stopped while the request runs, so a failing service does not stack up message windows.
            waitingTimer.Stop();
            CheckWaitingStatus();
            waitingTimer.Start();
        }

        private void CheckWaitingStatus()
        {
            object[] waitings = Request(GlobalVarClass.BuskingApi.GetWaitingStatus, GlobalVarClass.headApiUrl + GlobalVarClass.bodyPointInfoUrl + spotInfo.spotid + GlobalVarClass.tailWaitingInfoUrl, makeParams.getCurrentWaitingCount("waiting"), false) as object[];
            // After a failed poll the previous count and time stay and ShowStatus repaints them.
            if (waitings != null)
            {
                waitingCount = waitings.Length;
                // Only the first element's created_at is kept; an empty list clears it so the time
                // label goes blank.
                firstCreatedAt = waitings.Length > 0 ? ((Dictionary<string, object>)waitings[0])["created_at"].ToString() : "";
            }
            ShowStatus();
        }

        private void ShowStatus()
        {
            btnCall.Text = (userCustom ? callText : GlobalStringVarClass.mWaiting.Trim()) + " " + waitingCount;
            // Trim drops the leading space while lastNumber is still empty.
            btnReCall.Text = (lastNumber + " " + (userCustom ? recallText : GlobalStringVarClass.mReCall.Trim())).Trim();

            lbWaitingTime.Visible = showWaitingTime;
            lbWaitingTime.Text = "";
            if (firstCreatedAt != "")
            {
                // Parsed in the invariant culture and adjusted to UTC to match UtcNow; e.g. 125
                // seconds ago shows 2분, since the cast truncates.
                DateTime createdAt = DateTime.Parse(firstCreatedAt, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                lbWaitingTime.Text = (int)(DateTime.UtcNow - createdAt).TotalMinutes + "분";
            }
        }

        private void CallNext()
        {
            // Repainted at once because the request below blocks the UI thread.
            btnCall.Text = GlobalStringVarClass.mCalling;
            btnCall.Refresh();

            CallAction(GlobalVarClass.tailCallUrl, "call ");
            // Polls at once so the count reflects the call without waiting for the next tick.
            CheckWaitingStatus();
        }

        private void Recall()
        {
            CallAction(GlobalVarClass.tailRecallUrl, "recall ");
            // Only repaints for the new number; the count is not polled again.
            ShowStatus();
        }

        /// <summary>
        /// Asks the service to call or recall for this counter; the number it answers becomes the one the recall button shows.
        /// </summary>
        private void CallAction(string tailUrl, string logText)
        {
            // Call and recall differ only in the URL tail; the counter's server name goes in the
            // body.
            Dictionary<string, object> called = Request(GlobalVarClass.BuskingApi.GetCallUser, GlobalVarClass.headApiUrl + GlobalVarClass.bodyPointInfoUrl + spotInfo.spotid + tailUrl, makeParams.getCallActionParam(spotInfo.servername), true) as Dictionary<string, object>;
            if (called != null)
            {
                // Only a successful answer changes lastNumber; after a failure the recall button
                // keeps the earlier number.
                lastNumber = called["number"].ToString();
                WriteLog(1, logText + lastNumber);
            }
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            CallNext();
        }

        private void btnReCall_Click(object sender, EventArgs e)
        {
            Recall();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Modal, so this handler waits until the settings window closes.
            new SettingForm(this).ShowDialog();
        }

        private void MiniForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets these keys work while a button has focus; if both shortcuts are the
            // same key, only calling happens.
            if (callKeyOn && e.KeyCode.ToString() == callKey)
            {
                CallNext();
            }
            else if (recallKeyOn && e.KeyCode.ToString() == recallKey)
            {
                Recall();
            }
        }

        public void SetCallKeyHook(string key, bool on)
        {
            callKey = key;
            callKeyOn = on;
        }

        public void SetRecallKeyHook(string key, bool on)
        {
            recallKey = key;
            recallKeyOn = on;
        }

        public void SetCallReCallText(string callText, string recallText)
        {
            this.callText = callText;
            this.recallText = recallText;
        }

        /// <summary>
        /// True: the buttons show the texts of SetCallReCallText; false: the defaults.
        /// </summary>
        public void SetUserCustom(bool userCustom)
        {
            this.userCustom = userCustom;
            // Each setter repaints at once so a change shows without waiting for the next poll.
            ShowStatus();
        }

        public void SetShowWaitingTime(bool on)
        {
            showWaitingTime = on;
            ShowStatus();
        }

        public void StartStopAlwaytTopTimer(bool on)
        {
            if (on)
            {
                // While running, the timer sets TopMost again every 500 ms.
                alwaysTopTimer.Start();
            }
            else
            {
                alwaysTopTimer.Stop();
                // Stopping alone would leave the window topmost, so the flag is cleared too.
                this.TopMost = false;
            }
        }

        private void alwaysTopTimer_Tick(object sender, EventArgs e)
        {
            this.TopMost = true;
        }
    }
}
