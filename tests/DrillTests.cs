/*
 * These UI tests open the ArithmeticsDrill main window and drive its settings dialog through Ui
 * helpers. Those helpers run a callback from a timer once the dialog or a message box is visible.
 * The callback is registered before Start is clicked, because the click returns only after the
 * dialog closes. The tests then read label and button texts to check the drill's questions, its
 * right and wrong counts, its clock and its Start/Stop state.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ArithmeticsDrill.Tests
{
    public class DrillTests : UiTest
    {
        /// <summary>
        /// Searches the whole control tree under form, nested panels included. If no control has
        /// the name, the [0] index in Ui.Find throws, so a renamed control fails the test.
        /// </summary>
        static string Text(Control form, string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        /// <summary>
        /// Clicks Start, fills the dialog and clicks OK; once the message box that vetoes it is
        /// closed, the same dialog is still open and mend finishes it. True when the box showed.
        /// </summary>
        static bool StartAfterVeto(ArithmeticsDrill form, Action<DrillSettings> fill, Action<DrillSettings> mend)
        {
            // Captured by the nested callbacks, which run inside the dialog's message loop started
            // by the click below, so the flag is final by the time it is returned.
            bool boxShown = false;
            // The message box watcher is armed before OK is clicked, because the veto box blocks
            // that PerformClick until it closes. Only after the box closes is the dialog watched
            // again. Assert.Same then proves that OK did not close or replace the dialog.
            Ui.WhenSettingsShown(d =>
            {
                Ui.WhenMessageBox(box =>
                {
                    boxShown = true;
                    box.Close();
                    Ui.WhenSettingsShown(still =>
                    {
                        Assert.Same(d, still);
                        mend(still);
                    });
                });
                fill(d);
                Ui.Find<Button>(d, "btnOK").PerformClick();
            });
            // The Start click comes last and returns once the mended dialog has finally closed.
            Ui.Find<Button>(form, "btnStart").PerformClick();
            return boxShown;
        }

        [Fact]
        public void OkWithoutOperationIsVetoedAndReversedRangeIsStoredLowToHigh()
        {
            var form = new ArithmeticsDrill();
            form.Show();
            // An empty fill leaves no operation checked, so OK is refused. The mend then sets a
            // reversed range of 9 to 3 to test how it is stored.
            bool boxShown = StartAfterVeto(form, d => { }, still =>
            {
                still.chckBoxSubtraction.Checked = true;
                still.numUpDnIterations.Value = 3;
                still.numUpDnLeftOperMinVal.Value = 9;
                still.numUpDnLeftOperMaxVal.Value = 3;
                // Enter in a number box acts as OK.
                Ui.Key(still.numUpDnLeftOperMaxVal, '\r');
            });

            Assert.True(boxShown);
            // While a drill runs, the Start button reads Stop.
            Assert.Equal("Stop", Text(form, "btnStart"));
            // The reversed min 9 and max 3 come back as the range 3...9.
            Assert.Equal("3...9", Text(form, "lblLeftRange"));
            Assert.InRange(int.Parse(Text(form, "lblCalcNum1")), 3, 10);

            // Clicking the button while it reads Stop ends the drill at once.
            Ui.Find<Button>(form, "btnStart").PerformClick();
            Assert.Equal("Done.", Text(form, "lblCalcNum1"));

            // The next Start shows the previous drill's values; Cancel then changes nothing.
            Ui.WhenSettingsShown(d =>
            {
                // The dialog is reopened with the finished drill's settings, including the swapped
                // range.
                Assert.True(d.chckBoxSubtraction.Checked);
                Assert.False(d.chckBoxAddition.Checked);
                Assert.Equal(3, d.numUpDnLeftOperMinVal.Value);
                Assert.Equal(9, d.numUpDnLeftOperMaxVal.Value);
                Assert.Equal(3, d.numUpDnIterations.Value);
                Ui.Find<Button>(d, "btnCancel").PerformClick();
            });
            Ui.Find<Button>(form, "btnStart").PerformClick();
            // Cancel starts no drill, so the Done. label and the visible message box stay as they
            // were.
            Assert.Equal("Start", Text(form, "btnStart"));
            Assert.Equal("Done.", Text(form, "lblCalcNum1"));
            Assert.True(Ui.Find<Control>(form, "txtBoxMessage").Visible);
        }

        [Fact]
        public void OkWithDivisionButNoExactPairKeepsTheDialogOpen()
        {
            var form = new ArithmeticsDrill();
            form.Show();
            bool boxShown = StartAfterVeto(form, d =>
            {
                // 1 / 1 is the only pair, and a divisor must be below the dividend.
                d.chckBoxDivision.Checked = true;
                d.numUpDnLeftOperMaxVal.Value = 1;
                d.numUpDnLeftOperMinVal.Value = 1;
            }, still =>
            {
                // With a left range of 4 to 4, a dividend of 4 has the exact divisors 1 and 2
                // below it, so OK is accepted.
                still.numUpDnLeftOperMaxVal.Value = 4;
                still.numUpDnLeftOperMinVal.Value = 4;
                Ui.Find<Button>(still, "btnOK").PerformClick();
            });

            Assert.True(boxShown);
            // A left range of one value fixes the first operand at 4.
            Assert.Equal("4", Text(form, "lblCalcNum1"));
        }

        [Fact]
        public void CancelLeavesTheNewWindowAsItWas()
        {
            var form = new ArithmeticsDrill();
            form.Show();
            // Cancelling a fresh window's first dialog must leave the drill panel hidden and the
            // prompt showing.
            Ui.WhenSettingsShown(d => Ui.Find<Button>(d, "btnCancel").PerformClick());
            Ui.Find<Button>(form, "btnStart").PerformClick();

            Assert.Equal("Start", Text(form, "btnStart"));
            Assert.False(Ui.Find<Control>(form, "panelMain").Visible);
            Assert.True(Ui.Find<Control>(form, "txtBoxMessage").Visible);
        }

        [Theory]
        [InlineData("chckBoxAddition")]
        [InlineData("chckBoxSubtraction")]
        [InlineData("chckBoxMultiplication")]
        [InlineData("chckBoxDivision")]
        [InlineData("chckBoxMixed")]
        public void EachQuestionFollowsItsOperationsRule(string operation)
        {
            // Runs once per checkbox, including the mixed one, whose questions may use any sign.
            // The switch below therefore checks whichever sign each question shows.
            var form = Ui.StartDrill(d =>
            {
                Ui.Find<CheckBox>(d, operation).Checked = true;
                d.numUpDnIterations.Value = 12;
                d.numUpDnLeftOperMaxVal.Value = 30;
                d.numUpDnRightOperMaxVal.Value = 12;
            });
            for (int i = 0; i < 12; i++)
            {
                // Operands are read from the labels as shown, then checked against the 0–30 and
                // 0–12 bounds set above.
                int left = int.Parse(Text(form, "lblCalcNum1"));
                int right = int.Parse(Text(form, "lblCalcNum2"));
                string sign = Text(form, "lblCalcOperation");
                Assert.InRange(left, 0, 30);
                Assert.InRange(right, 0, 12);
                int result;
                switch (sign)
                {
                    case "+": result = left + right; break;
                    // Subtraction must never produce a negative result.
                    case "-": result = left - right; Assert.True(result >= 0); break;
                    case "*": result = left * right; break;
                    case "/":
                        // A divisor must be nonzero, below the dividend and exact. For example, 12
                        // / 4 passes, while 7 / 7 and 7 / 2 fail.
                        Assert.True(right > 0 && right < left && left % right == 0);
                        result = left / right;
                        break;
                    // Any other sign text fails the test.
                    default: throw new Exception("unexpected operation " + sign);
                }
                // The remaining count leaves out the question on show, so the first of 12
                // questions shows 11 and the last shows 0.
                Assert.Equal((11 - i).ToString(), Text(form, "lblLoopVal"));
                // Always answering with the computed result makes the final tally 12 right and 0
                // wrong.
                Ui.Answer(form, result.ToString());
            }
            Assert.Equal("Done.", Text(form, "lblCalcNum1"));
            Assert.Equal("12", Text(form, "lblCorrectVal"));
            Assert.Equal("0", Text(form, "lblWrongVal"));
        }

        [Fact]
        public void DrillCountsRightWrongAndEmptyAnswersAndTakesOnlyDigits()
        {
            var form = Ui.StartDrill(d =>
            {
                d.chckBoxAddition.Checked = true;
                d.numUpDnIterations.Value = 3;
            });
            TextBox box = Ui.Find<TextBox>(form, "txtBoxCalcResult");
            // Key returns true when the box swallowed the key. Letters and the minus sign are
            // dropped, while digits and backspace get through.
            Assert.True(Ui.Key(box, 'a'));
            Assert.True(Ui.Key(box, '-'));
            Assert.False(Ui.Key(box, '7'));
            Assert.False(Ui.Key(box, '\b'));

            // Sum fits here because only addition is checked.
            int sum = Ui.Sum(form);
            Ui.Answer(form, sum.ToString());
            Assert.Equal("1", Text(form, "lblCorrectVal"));
            Assert.Equal(System.Drawing.Color.Green, Ui.Find<Label>(form, "lblCorrectVal").BackColor);
            sum = Ui.Sum(form);
            // One more than the sum is always wrong.
            Ui.Answer(form, (sum + 1).ToString());
            Assert.Equal(System.Drawing.Color.Red, Ui.Find<Label>(form, "lblWrongVal").BackColor);
            // An empty answer still uses up a question and counts as wrong. That is why three
            // answers give 1 right and 2 wrong, and the drill ends.
            Ui.Answer(form, string.Empty);

            Assert.Equal("Done.", Text(form, "lblCalcNum1"));
            Assert.Equal("1", Text(form, "lblCorrectVal"));
            Assert.Equal("2", Text(form, "lblWrongVal"));
            Assert.Equal("Start", Text(form, "btnStart"));
        }

        [Fact]
        public void StopEndsTheDrillEarly()
        {
            var form = Ui.StartDrill(d =>
            {
                d.chckBoxAddition.Checked = true;
                d.numUpDnIterations.Value = 5;
            });
            // Clicking the button, which reads Stop, ends a 5-question drill after its first
            // question.
            Ui.Find<Button>(form, "btnStart").PerformClick();
            Assert.Equal("Done.", Text(form, "lblCalcNum1"));
            Assert.Equal("Start", Text(form, "btnStart"));
            // The pause button is hidden once the drill has stopped.
            Assert.False(Ui.Find<Control>(form, "btnPause").Visible);
        }

        [Fact]
        public void FullBarSubmitsTheTypedAnswerAndEndsWithTheResultBox()
        {
            string user = Ui.NewUser();
            var form = Ui.StartDrill(d =>
            {
                d.chckBoxAddition.Checked = true;
                d.numUpDnIterations.Value = 1;
                d.numUpDnMaxTime.Value = 2;
                d.cbxUserName.Text = user;
                d.chbxDoLog.Checked = true;
            });
            bool resultShown = false;
            // The watcher is armed before pumping, so the result box that ends the drill is closed
            // from inside its own message loop.
            Ui.WhenMessageBox(box => { resultShown = true; box.Close(); });
            int sum = Ui.Sum(form);
            // The text is set without pressing Enter; only the time limit submits it.
            Ui.Find<TextBox>(form, "txtBoxCalcResult").Text = sum.ToString();
            // Pumping for 3.5 seconds outlasts the 2-second limit, so the drill's timers can fire
            // and the message box watcher can act.
            Ui.Pump(3.5);

            Assert.Equal("Done.", Text(form, "lblCalcNum1"));
            Assert.Equal("1", Text(form, "lblCorrectVal"));
            Assert.True(resultShown);
            // The log is read only after the window closes; as UiTest notes, closing the windows
            // releases the log writer.
            form.Close();
            // Two ticks on the one answer make two seconds in all.
            Assert.Contains("Average: 2 seconds per answer.", Ui.ReadLog(user));
        }

        [Fact]
        public void PauseAndEscStopTheClockAndGoOnResumes()
        {
            var form = Ui.StartDrill(d =>
            {
                d.chckBoxAddition.Checked = true;
                d.numUpDnIterations.Value = 1;
            });
            Button pause = Ui.Find<Button>(form, "btnPause");
            // After 1.5 seconds of pumping, the clock must have moved off 0.
            Ui.Pump(1.5);
            string seconds = Text(form, "lblTimeVal");
            Assert.NotEqual("0", seconds);

            // Character 27 is Esc. Pressed in the answer box, it pauses the drill the same way the
            // pause button does.
            Ui.Key(Ui.Find<TextBox>(form, "txtBoxCalcResult"), (char)27);
            Assert.Equal("Go on", pause.Text);
            Ui.Pump(1.5);
            // While paused, 1.5 more seconds leave the time label unchanged.
            Assert.Equal(seconds, Text(form, "lblTimeVal"));

            pause.PerformClick();
            Assert.Equal("Pause", pause.Text);
            Ui.Pump(1.5);
            // After Go on, the clock counts again.
            Assert.NotEqual(seconds, Text(form, "lblTimeVal"));
        }
    }
}
