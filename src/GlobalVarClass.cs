/*
 * Holds shared settings and helpers for the program. GlobalStringVarClass keeps UI text and INI
 * section names as static strings, and GlobalVarClass keeps OAuth client values and API path
 * fragments. AgentInfo groups one agent's login, spot and device data. iniUtil reads and writes
 * INI files through the Windows profile-string calls. MakeParams turns call arguments into query
 * strings or NameValueCollections, reading clientId, clientSecret and redirectUri from
 * GlobalVarClass's static fields, so those must hold their final values before login or token
 * parameters are built.
 */
namespace EvleLio
{
    /// <summary>
    /// Every member is a public static, non-readonly string, so any code can reassign it at runtime
    /// and the change is seen by all readers.
    /// </summary>
    class GlobalStringVarClass
    {

        public GlobalStringVarClass()
        {
        }

        public static string mVersion = "버전";
        public static string mOK = "확인";
        public static string mProjectName = "EvleLio";
        /// <summary>
        /// Carriage return plus line feed, the Windows line break, for joining lines of text.
        /// </summary>
        public static string mCarriageReturn = "\r\n";
        public static string mCompanyName = "Sample Company Ltd.";
        public static string mAllRightReserved = "All rights reserved.";
        public static string mCyriVia = "symeren";
        public static string mGaldeVan = "symeren 호출";
        public static string mGaldeVanTitle = "symeren 호출 로그인";
        public static string mNowWaitingCall = "symeren 호출";
        public static string mExit = "종료";
        public static string mCancel = "취소";
        public static string mWaiting = "대기";
        public static string mReCall = " 재호출";
        public static string mCalling = "호출중";
        public static string mLogin = "로그인";
        public static string mServerName = "창구 이름";
        public static string mServerNameInfo = "입력하신 창구 이름은 호출 화면에 함께 안내됩니다.";
        public static string mSelectKiosk = "태블릿 선택";
        public static string mSelectKioskInfo = "해당 포스에 매칭할 태블릿을 선택해 주세요.";
        public static string mSelect = "선택";
        public static string mSelectSpot = "스팟 선택";
        public static string mSelectSpotInfo = "로그인할 스팟을 선택해 주세요.";
        public static string mLoginProcessing = "로그인 중입니다...";
        public static string mEmail = "이메일";
        public static string mPassword = "비밀번호";
        public static string mUpdate = "업데이트";
        public static string mNeedUpdate = "업데이트가 필요합니다.";
        /// <summary>
        /// The mIni* values read as INI section names and mIniFileName as a file name; they are
        /// plain strings, and nothing here links them to a particular iniUtil instance.
        /// </summary>
        public static string mIniAPIInfoSettings = "API Info";
        public static string mIniServiceSettings = "Service Settings";
        public static string mIniPrinterSettings = "Printer Settings";
        public static string mIniDeviceInfoSettings = "Device Info";
        public static string mIniPointInfoSettings = "Point Info Settings";
        public static string mIniFormSettings = "Form configuration";
        public static string mIniEtcSettings = "Etc Settings";
        public static string mIniFileName = "config.ini";
        public static string mSimpleModeDefaultMsg = "간편모드 실행 중";
    }

    /// <summary>
    /// A value type, so assigning or passing an AgentInfo copies all sixteen fields, and changing a
    /// copy leaves the original unchanged.
    /// </summary>
    public struct AgentInfo
    {
        public int id;
        public string name;
        public string image_url;
        public string email;
        public string access_token;
        public string spotid;
        public string spotname;
        public string autologin;
        public string password;
        public string phonenumber;
        public int kioskId;
        public string servername;
        public string device_uid;
        public string device_name;
        public string device_id;
        public string device_type;

        /// <summary>
        /// Takes all sixteen values by position, and most are strings, so swapping two string
        /// arguments still compiles; each parameter is stored in the field of the same name.
        /// </summary>
        public AgentInfo(int id, string name, string image_url, string email, string access_token, string spotid, string spotname, string autologin, string password, string phonenumber, int kioskId, string servername, string device_uid, string device_name, string device_id, string device_type)
        {
            this.id = id;
            this.name = name;
            this.image_url = image_url;
            this.email = email;
            this.access_token = access_token;
            this.spotid = spotid;
            this.spotname = spotname;
            this.autologin = autologin;
            this.password = password;
            this.phonenumber = phonenumber;
            this.kioskId = kioskId;
            this.servername = servername;
            this.device_uid = device_uid;
            this.device_name = device_name;
            this.device_id = device_id;
            this.device_type = device_type;
        }
    }

    class GlobalVarClass
    {
        /// <summary>
        /// The only instance field; everything else in the class is static and shared by the whole
        /// process.
        /// </summary>
        public string detailUrl = "";

        public GlobalVarClass()
        {
        }

        public static string baseUrl = "";

        /// <summary>
        /// The path fragments below start with a slash and hold no host, so a full address is
        /// formed by joining a host to them.
        /// </summary>
        public static string apiBaseUrl = "https://service.example";

        public static string firebaseRealtimeDBKey = "";

        public static string encodedFBRT = "";

        public static string clientId = "YOUR_CLIENT_ID";

        public static string clientSecret = "YOUR_CLIENT_SECRET";

        /// <summary>
        /// The OAuth out-of-band redirect value, under which the authorization code is shown to the
        /// user rather than sent to a redirect address.
        /// </summary>
        public static string redirectUri = "urn:ietf:wg:oauth:2.0:oob";

        public static string updateCheckBaseUrl = "https://service.example/download/pc?filename=";

        public static string accessToken = "";

        /// <summary>
        /// Fragments named head, body or tail read as the start, middle and end of a path. For
        /// example, bodyPointInfoUrl, a spot id of 7 and tailPointInfoUrl concatenate to
        /// "/spots/7/point_infos/".
        /// </summary>
        public static string headApiUrl = "/api/v1";
        public static string userLoginUrl = "/api/v1/users/me";
        public static string oauthAuthorizeUrl = "/oauth/authorize";
        public static string oauthGetTokenUrl = "/oauth/token";
        public static string userGetSpotInfoUrl = "/oauth/token";
        public static string bodyPointInfoUrl = "/spots/";
        public static string tailPointInfoUrl = "/point_infos/";
        public static string tailVisitorInfoUrl = "/visitor";
        public static string bodyUserSpotInfoUrl = "/users/";
        public static string tailUserSpotInfoUrl = "/spots";
        public static string tailUserPointLogUrl = "/user_point_logs/";
        public static string tailUserPointCancelUrl = "/cancel";
        public static string tailUserPointToUserUrl = "/resend";
        public static string tailKioskListUrl = "/kiosks";
        public static string tailPointActionUrl = "/point_actions";
        public static string tailCallUrl = "/waitings/call";
        public static string tailRecallUrl = "/waitings/recall";
        public static string tailWaitingInfoUrl = "/waitings";
        public static string tailIsOpenUrl = "/is_open";
        public static string tailStartWaitingUrl = "/logs";
        public static string tailLoginDevices = "/devices";

        /// <summary>
        /// Collector fragments follow the same pattern. For example, "/collector" + "/device" + an
        /// id + "/pings" yields a ping path.
        /// </summary>
        public static string headCollectorUrl = "/collector";
        public static string bodySendPingUrl = "/device";
        public static string tailSendPingUrl = "/pings";
        public static string tailSendStatusUrl = "/statuses";
        public static string tailDeviceLogUrl = "/logs";

        public static string updateFileName = "UpdaterCallupdate.ini";
        public static string updateThisFileName = "Callupdate.ini";
        public static string msgTitle = "CyriVia CALL";


        public static string runFileName = "NowUpdaterCall.exe";
        public static string localPath = "";
        public static string logFileName = "CallLog.ini";

        /// <summary>
        /// Host and port are separate strings; the port is text, so it must be joined with a colon
        /// or parsed before use as a number.
        /// </summary>
        public static string baseProxyUrl = "http://proxy2.service.example";
        public static string portProxyUrl = "3128";

        /// <summary>
        /// Members take the default values 0 to 16 in declaration order. Inserting a member in the
        /// middle shifts every later value, which matters wherever these values are stored or
        /// compared as numbers.
        /// </summary>
        public enum BuskingApi
        {
            UserLogin,
            GetCode,
            GetAccessToken,
            GetPointInfo,
            GetUserSpotInfo,
            GetVisitorInfo,
            GetUserPointLogs,
            PutUserPointCancel,
            GetKioskList,
            DeletePointOnFirebase,
            GetWaitingCount,
            PutEnterWaiting,
            DeleteWaiting,
            GetWaitingList,
            GetIsOpen,
            GetCallUser,
            GetWaitingStatus
        }

        public void setDetailUrl(string detail) {
            this.detailUrl = detail;
        }
        /// <summary>
        /// An instance method that writes the static accessToken, so calling it on any instance
        /// changes the token for all code, and the last call wins.
        /// </summary>
        public void setAccessToken(string token){
            accessToken = token;
        }

    }

    class iniUtil
    {


        /// <summary>
        /// Fixed at construction; every read and write of this instance targets this one file.
        /// </summary>
        private readonly string iniPath;
        //쓰기
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,string key, string val, string FilePath);
        // 파일에서 읽기
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,string def, System.Text.StringBuilder retVal, int size, string filePath);

        //생성자입니다.
        public iniUtil(string path){
            // When the path has no directory part, the Windows profile functions look for the file
            // in the Windows directory rather than the working directory, so callers normally pass
            // a full path.
            iniPath = path;
        }

        //불러오기
        public string GetIniValue(string Section, string Key){
            // The buffer holds 255 characters, so longer values come back cut short.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            // If the section or key is missing, the empty default is copied into the buffer, so
            // the method returns "" instead of failing. The call's result is ignored.
            GetPrivateProfileString(Section, Key, "", temp, 255, iniPath);

            return temp.ToString();
        
        }

        //저장하기
        public void SetIniValue(string Section, string Key, string Value){

            //인코딩 서브루틴
            byte[] TextBytes = System.Text.Encoding.Default.GetBytes(Value);
            //인코딩 서브루틴
            WritePrivateProfileString(Section, Key, System.Text.Encoding.Default.GetString(TextBytes), iniPath);

        }

        // 섹션 삭제하기

        public void DeleteSection(string strSection){

            // Passing a null key makes the Windows call remove the whole section with all its
            // keys. The result is not checked, so a failed delete goes unnoticed.
            WritePrivateProfileString(strSection, null, null, iniPath);
        }

        // 키 삭제하기

        public void DeleteKey(string strSection, string strKey){
            // A null value removes just this key and leaves the rest of the section in place.
            WritePrivateProfileString(strSection, strKey, null, iniPath);

        }
    }

    /// <summary>
    /// Each NameValueCollection getter creates a new collection on every call, so a collection
    /// returned earlier is not changed by later calls even when two getters share a field.
    /// </summary>
    class MakeParams
    {
        /// <summary>
        /// Shared by getPointInfoParam and getUserPhoneNumParam; whichever ran last decides what an
        /// empty-page call returns.
        /// </summary>
        private string pointInfoParam = "";
        private string userPointInfoLogParam ="";
        private string codeParam;
        private System.Collections.Specialized.NameValueCollection userLoginDataParam;
        private System.Collections.Specialized.NameValueCollection oauthGetTokenDataParam;
        private System.Collections.Specialized.NameValueCollection userPostPointParam;
        private System.Collections.Specialized.NameValueCollection callActionParam;
        private System.Collections.Specialized.NameValueCollection userPointToUserParam;

        System.Collections.Specialized.NameValueCollection nameValueCollectionParam;

        /// <summary>
        /// Sends the client id and secret together with the user's email and password, with no
        /// grant type, in one collection.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection getUserLoginDataParam(string email, string pass)
        {
            userLoginDataParam = new System.Collections.Specialized.NameValueCollection();

            userLoginDataParam.Add("client_id", GlobalVarClass.clientId);
            userLoginDataParam.Add("client_secret", GlobalVarClass.clientSecret);
            userLoginDataParam.Add("email", email);
            userLoginDataParam.Add("password", pass);

            return userLoginDataParam;
        }

        /// <summary>
        /// Token request for the authorization-code grant. It carries the same redirect value used
        /// when asking for the code, plus the current access token.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection getOauthGetTokenDataParam(string code, string accessToken)
        {
            oauthGetTokenDataParam = new System.Collections.Specialized.NameValueCollection();

            oauthGetTokenDataParam.Add("client_id", GlobalVarClass.clientId);
            oauthGetTokenDataParam.Add("client_secret", GlobalVarClass.clientSecret);
            oauthGetTokenDataParam.Add("grant_type", "authorization_code");
            oauthGetTokenDataParam.Add("code", code);
            oauthGetTokenDataParam.Add("redirect_uri", GlobalVarClass.redirectUri);
            oauthGetTokenDataParam.Add("access_token", accessToken);

            return oauthGetTokenDataParam;
        }

        public string getCodeParam(string accessToken) {
            // Values are joined as given, with no escaping. For example, token "abc" yields
            // "?client_id=…&redirect_uri=urn:ietf:wg:oauth:2.0:oob&response_type=code&access_token=abc&scope=basic
            // admin groups".
            codeParam = "?client_id=" + GlobalVarClass.clientId + "&redirect_uri=" + GlobalVarClass.redirectUri + "&response_type=code&access_token=" + accessToken + "&scope=basic admin groups";
            return codeParam;
        }

        public string getPointInfoParam(string page)
        {

            // An empty page leaves the field unchanged. The first such call returns "". After
            // getPointInfoParam("2") it returns "?page=2", and after getUserPhoneNumParam("123")
            // it returns "?phone=123".
            if (page != "")
            {
                pointInfoParam = "?page=" + page;
            }

            return pointInfoParam;
        }

        public string getUserPhoneNumParam(string callNum)
        {
            
            // Overwrites the field shared with getPointInfoParam.
            pointInfoParam = "?phone=" + callNum;

            return pointInfoParam;
        }

        public System.Collections.Specialized.NameValueCollection getUserPostPointParam(string callNum, string amount)
        {

            userPostPointParam = new System.Collections.Specialized.NameValueCollection();

            userPostPointParam.Add("phone", callNum);
            // An empty amount omits the payment key entirely, so only "phone" is sent. A null
            // amount is not equal to "", so it still adds the key.
            if(amount != ""){
                userPostPointParam.Add("user_point_log[payment_amount]", amount);
            }
           
            return userPostPointParam;

        }
        /// <summary>
        /// Reuses the userPostPointParam field but builds a new collection. Action and status are
        /// always added; phone and log id are added only when not empty.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection getPointActionParam(string action, string status, string phone, string log_id)
        {

            userPostPointParam = new System.Collections.Specialized.NameValueCollection();

            userPostPointParam.Add("point_action[action]", action);
            userPostPointParam.Add("point_action[status]", status);
            if (phone != "")
            {
                userPostPointParam.Add("point_action[phone]", phone);
            }
            if (log_id != "") {
                userPostPointParam.Add("point_action[user_point_log_id]", log_id);
            }

            return userPostPointParam;

        }


        public string getUserPointInfoLogs(string callNum, int page, int countPerPage)
        {

            // Page and count are written in decimal. For example, ("123", 2, 20) gives
            // "?phone=123&page=2&count=20".
            userPointInfoLogParam = "?phone=" + callNum + "&page=" + page.ToString()+"&count="+countPerPage.ToString();

            return userPointInfoLogParam;

        }
        public System.Collections.Specialized.NameValueCollection getCallActionParam(string server_name)
        {

            callActionParam = new System.Collections.Specialized.NameValueCollection();

            callActionParam.Add("server_name", server_name);

            return callActionParam;

        }

        public System.Collections.Specialized.NameValueCollection getUserPointToUserParam(string callNum)
        {

            userPointToUserParam = new System.Collections.Specialized.NameValueCollection();

            userPointToUserParam.Add("phone", callNum);

            return userPointToUserParam;

        }

        /// <summary>
        /// Like getStartWaitingParam and getUserPointToUserParam, this assigns a fresh collection
        /// to userPointToUserParam and holds one key.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection getCurrentWaitingCount(string status) {
            userPointToUserParam = new System.Collections.Specialized.NameValueCollection();

            userPointToUserParam.Add("status", status);

            return userPointToUserParam;
        }
        public System.Collections.Specialized.NameValueCollection getStartWaitingParam(string type)
        {
            userPointToUserParam = new System.Collections.Specialized.NameValueCollection();

            userPointToUserParam.Add("type", type);
           
            return userPointToUserParam;
        }
        /// <summary>
        /// Device values go under bracketed device[...] keys, while pin_number stays a top-level
        /// key.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection getPostDeviceParam(string pinNumber, string deviceName, string deviceUid, string deviceType){
            nameValueCollectionParam = new System.Collections.Specialized.NameValueCollection();

            nameValueCollectionParam.Add("pin_number", pinNumber);
            nameValueCollectionParam.Add("device[name]", deviceName);
            nameValueCollectionParam.Add("device[device_uid]", deviceUid);
            nameValueCollectionParam.Add("device[device_type]", deviceType);

            return nameValueCollectionParam;
        }
    }



}
