using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static EvleLio.Tests.TestApp;

namespace EvleLio.Tests
{
    public class MiniFormTests
    {
        /// <summary>
        /// The call button's text is its caption followed by the waiting count, for example 대기 3.
        /// </summary>
        private static string CallText(MiniForm mini)
        {
            return Find<Button>(mini, "btnCall").Text;
        }

        private static string RecallText(MiniForm mini)
        {
            return Find<Button>(mini, "btnReCall").Text;
        }

        [Fact]
        public void AutoLoginGoesStraightToWaitingStatus()
        {
            using (TestApp app = LoggedIn())
            {
                MiniForm mini = app.Start();

                Assert.NotEmpty(GlobalVarClass.accessToken);
                Assert.Null(Open<LoginForm>());
                Assert.Null(Open<SelectSpotForm>());
                Assert.Null(Open<SelectKioskForm>());
                Assert.Equal("본점", Find<Label>(mini, "lbSpotName").Text);
                Assert.Equal("1번", Find<Label>(mini, "lbServerName").Text);
            }
        }

        [Fact]
        public void FailedAutoLoginShowsTheMessageAndTheLoginWindow()
        {
            using (TestApp app = new TestApp("Auto Login=true", "Email=staff@example.com", "Password=wrong", "Spot ID=spot-1", "Spot Name=본점", "Server Name=1번"))
            {
                app.Start();

                Assert.Equal(new[] { "이메일 또는 비밀번호가 올바르지 않습니다." }, app.Messages);
                Assert.NotNull(Open<LoginForm>());
            }
        }

        [Fact]
        public void WaitingStatusShowsTheCountAndHowLongTheFirstHasWaited()
        {
            // A Polling Period of 1 lets the count refresh before Pump's default 1500 ms limit.
            using (TestApp app = LoggedIn("spot-1", "Polling Period=1"))
            {
                MiniForm mini = app.Start();
                mini.SetShowWaitingTime(true);
                Pump(() => CallText(mini) == "대기 3");

                Assert.Equal("대기 3", CallText(mini));
                Label waitingTime = Find<Label>(mini, "lbWaitingTime");
                Assert.True(waitingTime.Visible);
                // Whole minutes since the fixed time the test expects as the first entry's
                // created_at. The label may have been computed just before the minute turned, so
                // one minute less also passes.
                int minutes = (int)(DateTime.UtcNow - new DateTime(2026, 12, 13, 9, 0, 0, DateTimeKind.Utc)).TotalMinutes;
                Assert.Contains(waitingTime.Text, new[] { minutes + "분", (minutes - 1) + "분" });

                mini.SetShowWaitingTime(false);
                Assert.False(waitingTime.Visible);
            }
        }

        [Fact]
        public void CallShowsTheCalledNumberAndRefreshesTheCount()
        {
            using (TestApp app = LoggedIn())
            {
                MiniForm mini = app.Start();
                // One call takes the first waiting entry, number 12 in the test data. The recall
                // caption then shows 12, and the count falls from 3 to 2.
                Click(Find<Button>(mini, "btnCall"));

                Assert.Equal("12 재호출", RecallText(mini));
                Assert.Equal("대기 2", CallText(mini));
                Assert.Empty(app.Messages);
                // The counter's log file is named after the server name and today's date. TestApp
                // sets logLevel 2, so lines written at levels up to 2 are kept.
                Assert.Contains("call 12", File.ReadAllText(Dir + "1번_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
            }
        }

        [Fact]
        public void CallWithNobodyWaitingShowsTheServiceMessage()
        {
            // In spot-2 the first click calls entry 8. Only one message is expected across the
            // three clicks, and recall keeps the one number that was called.
            using (TestApp app = LoggedIn("spot-2"))
            {
                MiniForm mini = app.Start();
                Button call = Find<Button>(mini, "btnCall");
                Click(call);
                Click(call);
                Click(call);

                Assert.Equal(new[] { "대기 중인 고객이 없습니다." }, app.Messages);
                Assert.Equal("8 재호출", RecallText(mini));
                Assert.Equal("대기 0", CallText(mini));
            }
        }

        [Fact]
        public void RecallAsksTheServiceForTheCountersLastCall()
        {
            using (TestApp app = LoggedIn())
            {
                MiniForm mini = app.Start();
                Button recall = Find<Button>(mini, "btnReCall");
                Click(recall);
                Assert.Equal(new[] { "호출한 고객이 없습니다." }, app.Messages);

                Click(Find<Button>(mini, "btnCall"));
                Click(recall);

                Assert.Equal("12 재호출", RecallText(mini));
                // Still only the earlier message, because the recall after a call succeeds.
                Assert.Single(app.Messages);
                Assert.Contains("recall 12", File.ReadAllText(Dir + "1번_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
            }
        }

        [Fact]
        public void ShortcutKeysCallAndRecallOnlyWhileOn()
        {
            using (TestApp app = LoggedIn())
            {
                MiniForm mini = app.Start();
                // With the hook off, F2 must do nothing, so the recall caption stays plain with no
                // number.
                mini.SetCallKeyHook("F2", false);
                Raise(mini, "OnKeyDown", new KeyEventArgs(Keys.F2));
                Assert.Equal("재호출", RecallText(mini));

                mini.SetCallKeyHook("F2", true);
                mini.SetRecallKeyHook("F3", true);
                Raise(mini, "OnKeyDown", new KeyEventArgs(Keys.F2));
                Assert.Equal("12 재호출", RecallText(mini));
                Assert.Equal("대기 2", CallText(mini));

                Raise(mini, "OnKeyDown", new KeyEventArgs(Keys.F3));
                // F3 is hooked to recall, not call, so the count stays at 2.
                Assert.Equal("대기 2", CallText(mini));
                Assert.Contains("recall 12", File.ReadAllText(Dir + "1번_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void AlwaysOnTopTimerKeepsTheWindowOnTopUntilStopped()
        {
            using (TestApp app = LoggedIn())
            {
                MiniForm mini = app.Start();
                // Pump waits up to 1500 ms for the timer to set TopMost. Stopping the timer is
                // given 700 ms to clear it.
                mini.StartStopAlwaytTopTimer(true);
                Pump(() => mini.TopMost);
                Assert.True(mini.TopMost);

                mini.StartStopAlwaytTopTimer(false);
                Pump(() => !mini.TopMost, 700);
                Assert.False(mini.TopMost);
            }
        }
    }
}
