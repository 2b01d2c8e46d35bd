/*
 * Checks the spot and counter windows and the draggable title strip. Choosing a spot saves it and
 * opens SelectKioskForm, and entering a counter name saves it and starts the waiting status on the
 * main window. Both forms receive a MiniForm as the interface they call back, even where that
 * window is never shown.
 */
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EvleLio.Tests.TestApp;

namespace EvleLio.Tests
{
    public class WindowsTests
    {
        [Fact]
        public void SpotWindowPreselectsTheFirstSpotSavesTheChoiceAndOpensTheCounterWindow()
        {
            using (TestApp app = new TestApp())
            {
                MiniForm mini = new MiniForm();
                // Cancel is expected to close the window; no spot is saved in this step.
                SelectSpotForm cancelled = new SelectSpotForm(mini);
                cancelled.setSpotArray(new ArrayList { "spot-1" }, new ArrayList { "본점" });
                cancelled.Show();
                Click(Find<Label>(cancelled, "lbSelectSpotCancel"));
                Assert.Null(Open<SelectSpotForm>());

                SelectSpotForm spotForm = new SelectSpotForm(mini);
                spotForm.setSpotArray(new ArrayList { "spot-1", "spot-2" }, new ArrayList { "본점", "역점" });
                spotForm.Show();
                // The test expects the preselected first item to carry image index 1.
                Assert.Equal(1, spotForm.Controls.OfType<ListView>().Single().Items[0].ImageIndex);
                // Select without touching the list uses the preselected first spot.
                Click(Find<Label>(spotForm, "lbSelectSpotSelect"));

                Assert.Equal("spot-1", app.Ini("API Info", "Spot ID"));
                Assert.Equal("본점", app.Ini("API Info", "Spot Name"));
                Assert.Null(Open<SelectSpotForm>());
                Assert.NotNull(Open<SelectKioskForm>());
            }
        }

        [Fact]
        public void CounterNameIsPrefilledSavedAndShownAndWaitingStatusStarts()
        {
            // The saved Server Name prefills the counter box, and Polling Period 1 lets the count
            // arrive within Pump's wait.
            using (TestApp app = new TestApp("Server Name=1번", "Polling Period=1"))
            {
                MiniForm mini = app.Start();
                LoginForm login = Open<LoginForm>();
                Find<TextBox>(login, "tbEmail").Text = "staff@example.com";
                Find<TextBox>(login, "tbPassword").Text = "secret1";
                Click(Find<Button>(login, "btnLogin"));
                Click(Find<Label>(Open<SelectSpotForm>(), "lbSelectSpotSelect"));
                SelectKioskForm kioskForm = Open<SelectKioskForm>();
                TextBox name = Find<TextBox>(kioskForm, "tbServerName");
                Assert.Equal("1번", name.Text);

                name.Text = "2번";
                // Enter, raised on key up, submits the edited name.
                Raise(name, "OnKeyUp", new KeyEventArgs(Keys.Enter));

                Assert.Null(Open<SelectKioskForm>());
                Assert.Equal("2번", app.Ini("API Info", "Server Name"));
                Assert.Equal("2번", MiniForm.spotInfo.servername);
                Assert.Equal("본점", Find<Label>(mini, "lbSpotName").Text);
                Assert.Equal("2번", Find<Label>(mini, "lbServerName").Text);
                // After the new counter name is set, polling is expected to show a count of 3 for
                // the first spot.
                Pump(() => Find<Button>(mini, "btnCall").Text == "대기 3");
                Assert.Equal("대기 3", Find<Button>(mini, "btnCall").Text);
            }
        }

        [Fact]
        public void DraggingTheTitleStripMovesTheWindow()
        {
            using (new TestApp())
            {
                SelectKioskForm kioskForm = new SelectKioskForm(new MiniForm());
                kioskForm.Show();
                // Setting the location after Show keeps the form's start position from overriding
                // it.
                kioskForm.Location = new Point(100, 100);
                TitleBarTransparentForm titleBar = kioskForm.Controls.OfType<TitleBarTransparentForm>().Single();

                Raise(titleBar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                // The mouse moves by (20, 15) from where it was pressed, so the form should move
                // from (100, 100) to (120, 115).
                Raise(titleBar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));

                Assert.Equal(new Point(120, 115), kioskForm.Location);
            }
        }
    }
}
