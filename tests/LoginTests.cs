using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EvleLio.Tests.TestApp;

namespace EvleLio.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Starts the main window, types the test account with the given password and clicks login.
        /// It returns the form so a failing test can check that the same window is still open.
        /// </summary>
        private static LoginForm LogIn(TestApp app, string password)
        {
            app.Start();
            LoginForm login = Open<LoginForm>();
            Find<TextBox>(login, "tbEmail").Text = "staff@example.com";
            Find<TextBox>(login, "tbPassword").Text = password;
            Click(Find<Button>(login, "btnLogin"));
            return login;
        }

        [Fact]
        public void StartReadsConfigAndAppliesSavedSettingsThenOpensLogin()
        {
            using (TestApp app = new TestApp("Use UserCustom=True", "[Form configuration]", "Call Button Text=호출"))
            {
                // TestApp's constructor already set localPath to Dir, so clearing it here lets the
                // next assert prove that starting the main window sets it again itself.
                GlobalVarClass.localPath = "";
                MiniForm mini = app.Start();

                Assert.Equal(Dir, GlobalVarClass.localPath);
                Assert.Equal(app.BaseUrl, GlobalVarClass.baseUrl);
                // With Use UserCustom on and Call Button Text set under Form configuration, the
                // call button is expected to show the custom text with a count of 0 right after
                // start.
                Assert.Equal("호출 0", Find<Button>(mini, "btnCall").Text);
                Assert.Equal(GlobalStringVarClass.mGaldeVanTitle, Open<LoginForm>().Text);
            }
        }

        [Fact]
        public void StartWithoutBaseUrlUsesTheServiceAddress()
        {
            using (new TestApp())
            {
                // Overwrites the config that TestApp wrote with an API Info section that has no
                // Base Url, so baseUrl is expected to fall back to apiBaseUrl.
                System.IO.File.WriteAllText(Dir + "config.ini", "[API Info]\n");
                new MiniForm().Show();

                Assert.Equal(GlobalVarClass.apiBaseUrl, GlobalVarClass.baseUrl);
            }
        }

        [Fact]
        public void LogInFillsSpotInfoSavesItAndListsTheUsersSpots()
        {
            using (TestApp app = new TestApp())
            {
                LogIn(app, "secret1");

                Assert.Equal(1, MiniForm.spotInfo.id);
                Assert.Equal("김직원", MiniForm.spotInfo.name);
                Assert.Equal("staff@example.com", MiniForm.spotInfo.email);
                Assert.Equal("http://127.0.0.1/staff.png", MiniForm.spotInfo.image_url);
                Assert.NotEmpty(MiniForm.spotInfo.access_token);
                Assert.NotEqual(MiniForm.spotInfo.access_token, GlobalVarClass.accessToken);
                Assert.Equal("staff@example.com", app.Ini("API Info", "Email"));
                Assert.Equal("secret1", app.Ini("API Info", "Password"));
                Assert.Null(Open<LoginForm>());
                ListView spots = Open<SelectSpotForm>().Controls.OfType<ListView>().Single();
                Assert.Equal(new[] { "본점", "역점" }, spots.Items.Cast<ListViewItem>().Select(item => item.Text));
            }
        }

        [Fact]
        public void WrongPasswordShowsTheServiceMessageAndKeepsTheLoginWindow()
        {
            using (TestApp app = new TestApp())
            {
                LoginForm login = LogIn(app, "wrong");

                Assert.Equal(new[] { "이메일 또는 비밀번호가 올바르지 않습니다." }, app.Messages);
                Assert.Same(login, Open<LoginForm>());
                Assert.Equal(GlobalStringVarClass.mLogin, Find<Button>(login, "btnLogin").Text);
                Assert.Null(Open<SelectSpotForm>());
                // The empty value shows nothing was saved, because GetIniValue returns an empty
                // string for a missing key.
                Assert.Equal("", app.Ini("API Info", "Email"));
            }
        }

        [Fact]
        public void ClosingTheLoginWindowClosesTheMainWindow()
        {
            using (TestApp app = new TestApp())
            {
                MiniForm mini = app.Start();
                Open<LoginForm>().Close();

                // Either outcome passes, since closing the login may hide the main window or
                // dispose it.
                Assert.True(mini.IsDisposed || !mini.Visible);
            }
        }
    }
}
