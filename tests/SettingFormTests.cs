/*
 * Checks SettingForm against the main window it receives as miniFormInterface. Invalid input keeps
 * the form open and shows a message. Valid input is written to config.ini and applied to MiniForm
 * when the close button is clicked. The auto-run box adds or removes an entry in the current
 * user's Run registry key. The tests expect each close click to validate first and to save and
 * apply only when every check passes.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static EvleLio.Tests.TestApp;

namespace EvleLio.Tests
{
    public class SettingFormTests
    {
        /// <summary>
        /// The form is shown modeless so the test can keep driving its controls; ShowDialog would
        /// block here until the form closed.
        /// </summary>
        private static SettingForm OpenSettings(MiniForm mini)
        {
            SettingForm settingForm = new SettingForm(mini);
            settingForm.Show();
            return settingForm;
        }

        [Fact]
        public void ChecksKeepTheSettingsOpenAndNothingIsSaved()
        {
            using (TestApp app = LoggedIn())
            {
                SettingForm settingForm = OpenSettings(app.Start());
                // Lower-case f4 is expected to count as the same key as F4, so the first close
                // fails on the shortcut check.
                Find<TextBox>(settingForm, "tbCallShortcut").Text = "f4";
                Find<TextBox>(settingForm, "tbRecallShortcut").Text = "F4";
                Click(Find<Button>(settingForm, "btnClose"));

                // Each round fixes the previous error and adds a new one. The call text is four
                // characters against a limit of three, so the three closes give three messages in
                // order.
                Find<TextBox>(settingForm, "tbRecallShortcut").Text = "F5";
                Find<TextBox>(settingForm, "tbCallButtonText").Text = "호출해요";
                Click(Find<Button>(settingForm, "btnClose"));

                Find<TextBox>(settingForm, "tbCallButtonText").Text = "호출";
                Find<TextBox>(settingForm, "tbReCallButtonText").Text = "다시호출해";
                Click(Find<Button>(settingForm, "btnClose"));

                Assert.Equal(new[] { "호출단축키와 재호출단축키가\r\n같으면 안됩니다.", "호출버튼의 텍스트 길이는 3글자 이내입니다", "재호출버튼의 텍스트 길이는 4글자 이내입니다" }, app.Messages);
                Assert.Same(settingForm, Open<SettingForm>());
                // Nothing was written, since every close failed validation.
                Assert.Equal("", app.Ini("Etc Settings", "Call Shortcut"));
            }
        }

        [Fact]
        public void SavedSettingsAreAppliedToTheMainWindow()
        {
            using (TestApp app = LoggedIn())
            {
                MiniForm mini = app.Start();
                SettingForm settingForm = OpenSettings(mini);
                // The form opens filled from the current settings, here the default call caption
                // and a period of 3.
                Assert.Equal("대기", Find<TextBox>(settingForm, "tbCallButtonText").Text);
                Assert.Equal("3", Find<ComboBox>(settingForm, "cbPeriod").Text);
                Find<TextBox>(settingForm, "tbCallShortcut").Text = "f4";
                Find<TextBox>(settingForm, "tbCallButtonText").Text = "호출";
                Find<TextBox>(settingForm, "tbReCallButtonText").Text = "다시";
                Find<CheckBox>(settingForm, "cbUserCustom").Checked = true;
                Find<CheckBox>(settingForm, "cbAlwaysTop").Checked = true;
                // Index 0 is saved as Polling Period 1, as the assert below reads back.
                Find<ComboBox>(settingForm, "cbPeriod").SelectedIndex = 0;
                Click(Find<Button>(settingForm, "btnClose"));

                Assert.Null(Open<SettingForm>());
                Assert.Equal("F4", app.Ini("Etc Settings", "Call Shortcut"));
                Assert.Equal("1", app.Ini("API Info", "Polling Period"));
                Assert.Equal("True", app.Ini("API Info", "Use UserCustom"));
                // Turning UserCustom on switches the call caption to the custom text. The count
                // shows 0 until polling updates it to 2 further down.
                Assert.Equal("호출 0", Find<Button>(mini, "btnCall").Text);
                // The lower-case f4 was saved as F4 and hooked as the call key. The key press
                // therefore calls number 12, and the recall caption uses the custom text.
                Raise(mini, "OnKeyDown", new KeyEventArgs(Keys.F4));
                Assert.Equal("12 다시", Find<Button>(mini, "btnReCall").Text);
                Pump(() => mini.TopMost && Find<Button>(mini, "btnCall").Text == "호출 2");
                Assert.True(mini.TopMost);
                Assert.Equal("호출 2", Find<Button>(mini, "btnCall").Text);

                settingForm = OpenSettings(mini);
                Assert.Equal("호출", Find<TextBox>(settingForm, "tbCallButtonText").Text);
                // Turning custom text off restores the default captions, while the count and the
                // last called number stay as they were.
                Find<CheckBox>(settingForm, "cbUserCustom").Checked = false;
                Click(Find<Button>(settingForm, "btnClose"));
                Assert.Equal("대기 2", Find<Button>(mini, "btnCall").Text);
                Assert.Equal("12 재호출", Find<Button>(mini, "btnReCall").Text);
            }
        }

        [Fact]
        public void AutoRunPutsTheProgramUnderTheRunKeyAndTakesItOut()
        {
            using (TestApp app = LoggedIn())
            {
                MiniForm mini = app.Start();
                SettingForm settingForm = OpenSettings(mini);
                Find<CheckBox>(settingForm, "cbAutoRun").Checked = true;
                Click(Find<Button>(settingForm, "btnClose"));
                // Checking the box is expected to store the program's full path in Dir under the
                // project name in the current user's Run key.
                Assert.Equal(Dir + "NowWaitingCall.exe", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", GlobalStringVarClass.mProjectName, null));

                settingForm = OpenSettings(mini);
                // On reopening, the box is checked, matching the value still in the registry.
                Assert.True(Find<CheckBox>(settingForm, "cbAutoRun").Checked);
                Find<CheckBox>(settingForm, "cbAutoRun").Checked = false;
                Click(Find<Button>(settingForm, "btnClose"));
                Assert.Null(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", GlobalStringVarClass.mProjectName, null));
            }
        }
    }
}
