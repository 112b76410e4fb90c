/*
 * These tests check what one run leaves for the next: the user list, the last user, the saved
 * options and the per-user log. All of these go through Utls.getSettings and Utls.saveSettings.
 * TypeUser moves focus into the name box and out again, so any handling tied to leaving the box
 * runs as it would for a user.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ArithmeticsDrill.Tests
{
    public class SessionTests : UiTest
    {
        /// <summary>Types a name into the user box and moves on to the next box, as a user does.</summary>
        static void TypeUser(DrillSettings d, string name)
        {
            // Focus has to enter and then leave the box; only setting Text would not trigger leave
            // handling.
            d.ActiveControl = d.cbxUserName;
            d.cbxUserName.Text = name;
            d.ActiveControl = d.numUpDnIterations;
        }

        [Fact]
        public void NewUserJoinsTheSavedListOnceAndShowsInTheTitle()
        {
            string user = Ui.NewUser();
            var form = Ui.StartDrill(d =>
            {
                d.chckBoxAddition.Checked = true;
                TypeUser(d, user);
            });
            Assert.Equal("ArithmeticsDrill - " + user, form.Text);
            // Users is a '|'-separated list, and the new name is appended at its end.
            Assert.Equal(user, Utls.getSettings("Users").Split('|').Last());
            Ui.Find<Button>(form, "btnStart").PerformClick();

            // The second start must list the saved name. Typing it in upper case must add no
            // second entry, so the last entry stays the original name.
            Ui.Start(form, d =>
            {
                Assert.Contains(user, d.cbxUserName.Items.Cast<string>());
                TypeUser(d, user.ToUpper());
            });
            Assert.Equal(user, Utls.getSettings("Users").Split('|').Last());
            // Case is ignored because the title may show the name as typed.
            Assert.Equal("ArithmeticsDrill - " + user, form.Text, ignoreCase: true);
        }

        [Fact]
        public void OptionsComeBackAtTheNextStartAndTheSessionIsLogged()
        {
            string user = Ui.NewUser();
            // The drill below types no name, yet its log is read under this user, so the preset
            // last user is the one the session uses.
            Utls.saveSettings("LastUser", user);
            var first = Ui.StartDrill(d =>
            {
                d.chckBoxAddition.Checked = true;
                d.cbxOnPause.Checked = true;
                d.chbxDoLog.Checked = true;
            });
            Ui.Answer(first, Ui.Sum(first).ToString());
            first.Close();

            // A new start, as Program.Main makes it, closed without a drill.
            var second = new ArithmeticsDrill();
            second.Show();
            second.Close();

            // The settings checked here were saved by the two windows and are read back after both
            // closed.
            Assert.Equal(user, Utls.getSettings("LastUser"));
            Assert.Equal("true", Utls.getSettings("MinimizeOnPause"));
            Assert.Equal("true", Utls.getSettings("LogAllowed"));
            string log = Ui.ReadLog(user);
            // The regex expects the log to be appended twice. The first window writes its drill
            // block and session end. The second window, closed without a drill, then writes its
            // own session start and end.
            Assert.Matches(new Regex("^Drill started.*\nAnswers\nCorrect: 1\nWrong: 0\n.*\n1 Calculations made.\nDrill ended.*"
                + "\n\nSession ended.*\nSession duration: 0:0:\\d+\nSession started.*\n\n\nSession ended.*\nSession duration.*\n$"), log);
        }
    }
}
