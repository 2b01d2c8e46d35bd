/*
 * Runs the log-in window: the click handler calls Login, which chains three requests through
 * MiniForm.Request, each using the previous answer, and stores the user and tokens for later
 * requests. MiniForm_Load also calls Login directly for auto log-in. The loggedIn flag links the
 * click handler to the close handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class LoginForm : Form
    {
        private MiniForm miniForm;
        /// <summary>
        /// Must be true before Close is called, because LoginForm_FormClosed reads it.
        /// </summary>
        private bool loggedIn;

        public LoginForm(MiniForm miniForm)
        {
            InitializeComponent();
            this.miniForm = miniForm;
        }

        /// <summary>
        /// Logs in, asks for a code with the user's token and trades it for the API token that the
        /// later requests carry. On success the user goes into MiniForm.spotInfo and email and password
        /// into config.ini.
        /// </summary>
        internal bool Login(string email, string password)
        {
            MakeParams makeParams = new MakeParams();

            // Request has already shown and logged any error when it returns null, so a null here
            // just ends the log-in with false.
            Dictionary<string, object> user = miniForm.Request(GlobalVarClass.BuskingApi.UserLogin, GlobalVarClass.userLoginUrl, makeParams.getUserLoginDataParam(email, password), true) as Dictionary<string, object>;
            if (user == null)
            {
                return false;
            }
            // The user's own token authorizes the code request and goes into
            // spotInfo.access_token, separate from the API token set below.
            string userToken = user["access_token"].ToString();

            Dictionary<string, object> code = miniForm.Request(GlobalVarClass.BuskingApi.GetCode, GlobalVarClass.oauthAuthorizeUrl + makeParams.getCodeParam(userToken), null, false) as Dictionary<string, object>;
            if (code == null)
            {
                return false;
            }

            Dictionary<string, object> token = miniForm.Request(GlobalVarClass.BuskingApi.GetAccessToken, GlobalVarClass.oauthGetTokenUrl, makeParams.getOauthGetTokenDataParam(code["code"].ToString(), userToken), true) as Dictionary<string, object>;
            if (token == null)
            {
                return false;
            }
            new GlobalVarClass().setAccessToken(token["access_token"].ToString());

            MiniForm.spotInfo.id = Convert.ToInt32(user["id"]);
            MiniForm.spotInfo.name = user["name"].ToString();
            MiniForm.spotInfo.email = user["email"].ToString();
            // Convert.ToString returns an empty string for a null image_url, where ToString would
            // throw.
            MiniForm.spotInfo.image_url = Convert.ToString(user["image_url"]);
            MiniForm.spotInfo.access_token = userToken;

            // Written only after all three requests succeed, so a failed attempt leaves the saved
            // values unchanged.
            iniUtil ini = new iniUtil(GlobalVarClass.localPath + GlobalStringVarClass.mIniFileName);
            ini.SetIniValue("API Info", "Email", email);
            ini.SetIniValue("API Info", "Password", password);

            miniForm.WriteLog(1, "login " + email);
            return true;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Disabled and repainted first because Login blocks the UI thread until it returns.
            btnLogin.Text = GlobalStringVarClass.mLoginProcessing;
            btnLogin.Enabled = false;
            btnLogin.Refresh();

            loggedIn = Login(tbEmail.Text, tbPassword.Text);

            btnLogin.Text = GlobalStringVarClass.mLogin;
            btnLogin.Enabled = true;
            if (loggedIn)
            {
                // loggedIn is already true here, so the FormClosed handler leaves MiniForm open.
                this.Close();
                miniForm.ShowSelectSpotForm();
            }
        }

        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the login window without logging in ends the program.
            if (!loggedIn)
            {
                miniForm.Close();
            }
        }
    }
}
