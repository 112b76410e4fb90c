/*
 * Runs a timed mental-arithmetic drill in one window. Start opens a settings dialog that fills the
 * operand ranges, the operator set, the question count and the time limit; ask then draws operands
 * for each question. Each answer is graded in AnswerGiven, which then calls ask again; an answer
 * is given by pressing Enter or when the one-second timer reaches the time limit. When the count
 * runs out or Stop is clicked, Prepare4NewIteration reports and logs the totals and resets the
 * counters. The user name and the pause and logging flags are read through Utls at construction
 * and written back when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ArithmeticsDrill
{
    public partial class ArithmeticsDrill : Form
    {
        /// <summary>
        /// Keys used with Utls.getSettings and Utls.saveSettings; the flag values are stored as the
        /// strings "true" and "false".
        /// </summary>
        private const string LAST_USER_SETTINGS_KEY = "LastUser";
        private const string ON_PAUSE_SETTINGS_KEY = "MinimizeOnPause";
        private const string LOGGING_SETTINGS_KEY = "LogAllowed";
        private const string APP_NAME_TEXT = "ArithmeticsDrill";

        #region Vars

        /// <summary>
        /// One generator for the form's lifetime, used to pick both the operator and the operands.
        /// </summary>
        private Random rand;

        /// <summary>
        /// Counts for the current drill; Prepare4NewIteration sets them back to zero after its
        /// summary.
        /// </summary>
        private int _CorrectAnswers;
        private int _WrongAnswers;
        private int _Operand1;
        private int _Operand2;
        /// <summary>
        /// _Iterations counts down the questions left, while _setIterations keeps the number chosen
        /// in the dialog so it can be logged and shown again when the dialog reopens.
        /// </summary>
        private int _Iterations;
        private int _setIterations;
        /// <summary>
        /// Inclusive operand ranges; getDrillSettings orders each pair so that Min is never above
        /// Max.
        /// </summary>
        private int _MinNumber1;
        private int _MaxNumber1;
        private int _MinNumber2;
        private int _MaxNumber2;
        /// <summary>
        /// Per-question time limit in seconds, where 0 means no limit; _setMaxTime holds the same
        /// value for refilling the dialog.
        /// </summary>
        private int _MaxTime;
        private int _setMaxTime;
        /// <summary>
        /// _TotalAnswerTime sums timer ticks over the whole drill, _elapseTime only over the
        /// current question.
        /// </summary>
        private int _TotalAnswerTime;
        private int _elapseTime;

        TimeSpan _SessionDuration;
        private DateTime _StartTime;
        /// <summary>
        /// One or more operator characters; getOperands picks one of them at random for each
        /// question.
        /// </summary>
        private string _Operation;
        private string _ActiveUser;
        private bool _logAllowed;
        private bool _minOnPause;
        /// <summary>
        /// Default look of the wrong-answer label, captured before any highlighting so that a new
        /// drill can restore it.
        /// </summary>
        private Color _foreColor;
        private Color _backColor;
        private Font _font;

        private Utls logger;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because appSetUp reads the font and colours of a
        /// label that it creates.
        /// </summary>
        public ArithmeticsDrill()
        {
            InitializeComponent();
            appSetUp();
        }


        #region Method

        private void appSetUp()
        {
            logger = new Utls();

            // Only the exact string "true" turns a flag on; any other stored value leaves it off.
            _ActiveUser = Utls.getSettings(LAST_USER_SETTINGS_KEY);
            _minOnPause = Utls.getSettings(ON_PAUSE_SETTINGS_KEY).Equals("true");
            _logAllowed = Utls.getSettings(LOGGING_SETTINGS_KEY).Equals("true");
            logger.LogFolderName = _ActiveUser;

            rand = new Random();
            _font = lblWrongVal.Font;
            _foreColor = lblWrongVal.ForeColor;
            _backColor = lblWrongVal.BackColor;
            lblCalcNum1.Text = string.Empty;
            lblCalcNum2.Text = string.Empty;
            lblCalcOperation.Text = string.Empty;
            _CorrectAnswers = 0;
            _WrongAnswers = 0;

        }

        private void ArithmeticsDrill_Load(object sender, EventArgs e)
        {
            this.Text = APP_NAME_TEXT;
            this.panelMain.Visible = false;
            this.txtBoxMessage.Visible = true;
            // The start time recorded here is used by FormClosing to compute how long the window
            // was open.
            _StartTime = DateTime.Now;
            if (_logAllowed)
            {
                logger.WriteLine(string.Format("Session started at {0:dd MMM yyyy HH:mm}.\n", DateTime.Now));
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The button text doubles as the drill state: "Start" means idle and "Stop" means a
            // drill is running.
            if (this.btnStart.Text.Equals("Start"))
            {
                // When getDrillSettings returns true it has already shown the first question; on
                // cancel nothing else changes.
                if (!getDrillSettings())
                {
                    return;
                }
                this.panelMain.Visible = true;
                this.txtBoxMessage.Visible = false;
                // Undoes the red bold highlight that AnswerGiven may have put on the wrong-answer
                // label in an earlier drill.
                this.lblWrongVal.Font = _font;
                this.lblWrongVal.ForeColor = _foreColor;
                this.lblWrongVal.BackColor = _backColor;
                this.btnStart.Text = "Stop";
                this.txtBoxCalcResult.Enabled = true;

                this.txtBoxCalcResult.Focus();
                this.progressBarTimeLeft.Visible = true;

                _elapseTime = 0;

                this.btnPause.Visible = true;
                if (_logAllowed)
                {
                    logger.WriteLine(string.Format("Drill started at {0}", DateTime.Now));
                }
            }
            else
            {
                // Setting the remaining count to zero makes ask take its finishing branch, so
                // Prepare4NewIteration reports whatever was answered so far.
                _Iterations = 0;
                this.progressBarTimeLeft.Visible = false;
                this.timerAnswer.Enabled = false;
                ask();
            }
        }

        private void ask()
        {
            // With no questions left the drill ends here instead of drawing operands.
            if (_Iterations < 1)
            {
                this.timerAnswer.Enabled = false;
                Prepare4NewIteration();
                return;
            }
            txtBoxCalcResult.Text = string.Empty;
            getOperands();
            this.lblCalcNum1.Text = _Operand1.ToString();
            this.lblCalcNum2.Text = _Operand2.ToString();
            // The count is decremented after the question is drawn. For example, with 3 iterations
            // the label reads 2, 1 and 0 on the three questions, and the next call to ask ends the
            // drill.
            _Iterations--;
            this.lblLoopVal.Text = _Iterations.ToString();

            setProgressBar();

            // The timer is enabled only now, so timing starts once the question is on screen.
            this.timerAnswer.Enabled = true;
        }

        private void getOperands()
        {
            int swap = -1;

            // The upper bound of rand.Next is exclusive, so any character of _Operation can be
            // chosen; for "+-" the index is 0 or 1.
            this.lblCalcOperation.Text = (_Operation.Length > 1)
                ? _Operation.Substring(rand.Next(0, _Operation.Length), 1)
                : _Operation;
            switch (this.lblCalcOperation.Text)
            {
                case "-":
                    // Both operands are drawn from their ranges and the larger one goes on the
                    // left. Because the answer box accepts only digits, this keeps the expected
                    // difference from being negative; drawing 4 and 9 yields 9 - 4.
                    swap = (_MinNumber1 != _MaxNumber1)
                        ? rand.Next(_MinNumber1, _MaxNumber1 + 1)
                        : _MaxNumber1;

                    _Operand2 = (_MinNumber2 == _MaxNumber2)
                        ? _MaxNumber2
                        : rand.Next(_MinNumber2, _MaxNumber2 + 1);
                    _Operand1 = Math.Max(swap, _Operand2);
                    _Operand2 = Math.Min(swap, _Operand2);
                    return;
                case "/":
                    // Both operands are redrawn until the right one is non-zero, smaller than the
                    // left one and divides it exactly, which makes the quotient a whole number.
                    // With ranges 1...20 and 2...5, the pair 12 and 3 is kept, while 12 and 5 is
                    // drawn again.
                    do
                        {
                            _Operand1 = (_MinNumber1 == _MaxNumber1)
                                ? _MinNumber1
                                : rand.Next(_MinNumber1, _MaxNumber1 + 1);
                            _Operand2 = (_MinNumber2 == _MaxNumber2)
                                ? _MinNumber2
                                : rand.Next(_MinNumber2, _MaxNumber2 + 1);
                        } while ((_Operand2 == 0) || 
                            ((_Operand2 >= _Operand1) || (_Operand1 % _Operand2 != 0)));
                    break;

                // Addition and multiplication use the operands as drawn, each within its own
                // range; the + 1 makes each maximum reachable.
                default:
                    _Operand1 = (_MinNumber1 == _MaxNumber1)
                        ? _MinNumber1
                        : rand.Next(_MinNumber1, _MaxNumber1 + 1);
                    _Operand2 = (_MinNumber2 == _MaxNumber2)
                        ? _MinNumber2
                        : rand.Next(_MinNumber2, _MaxNumber2 + 1);
                    return;
            }
        }

        private bool getDrillSettings()
        {
            DrillSettings f = new DrillSettings();
            // An empty _Operation means no drill has been set up yet, so the dialog keeps its own
            // defaults; after that it reopens with the last values.
            if (!string.IsNullOrEmpty(_Operation))
            {
                f.numUpDnIterations.Value = _setIterations;
                f.numUpDnLeftOperMinVal.Value = _MinNumber1;
                f.numUpDnLeftOperMaxVal.Value = _MaxNumber1;
                f.numUpDnRightOperMinVal.Value = _MinNumber2;
                f.numUpDnRightOperMaxVal.Value = _MaxNumber2;
                f.numUpDnMaxTime.Value = _setMaxTime;
                f.chckBoxAddition.Checked = (_Operation.Contains("+"));
                f.chckBoxSubtraction.Checked = (_Operation.Contains("-"));
                f.chckBoxMultiplication.Checked = (_Operation.Contains("*"));
                f.chckBoxDivision.Checked = (_Operation.Contains("/"));
                f.chckBoxMixed.Checked = (_Operation.Contains("+-*/"));
                f.cbxOnPause.Checked = _minOnPause;
                f.cbxUserName.Text = _ActiveUser;
                f.chbxDoLog.Checked = _logAllowed;
            }
            try
            {
                f.ShowDialog();
                // Returning from inside try still runs the finally block, so the dialog is
                // disposed and the title is updated even on cancel.
                if (f.DialogResult == DialogResult.Cancel)
                {
                    return false;
                }
                // Min and Max are each taken from both fields, so entering 10 as the minimum and 3
                // as the maximum gives the range 3...10.
                _MinNumber1 = (int)Math.Min(f.numUpDnLeftOperMinVal.Value, f.numUpDnLeftOperMaxVal.Value);
                _MaxNumber1 = (int)Math.Max(f.numUpDnLeftOperMinVal.Value, f.numUpDnLeftOperMaxVal.Value);
                _MinNumber2 = (int)Math.Min(f.numUpDnRightOperMinVal.Value, f.numUpDnRightOperMaxVal.Value);
                _MaxNumber2 = (int)Math.Max(f.numUpDnRightOperMinVal.Value, f.numUpDnRightOperMaxVal.Value);
                _MaxTime = _setMaxTime = (int)f.numUpDnMaxTime.Value;

                this.lblLeftRange.Text = string.Format("{0}...{1}", _MinNumber1, _MaxNumber1);
                this.lblRightRange.Text = string.Format("{0}...{1}", _MinNumber2, _MaxNumber2);

                _Iterations = _setIterations = (int)f.numUpDnIterations.Value;
                _Operation = f.Operation;

                this.progressBarTimeLeft.Value = 0;

                // With a time limit of 0 the bar is hidden; it still counts, but nothing is graded
                // when it fills.
                this.progressBarTimeLeft.Visible = (f.numUpDnMaxTime.Value > 0);

                _minOnPause = f.cbxOnPause.Checked;
                _ActiveUser = f.cbxUserName.Text;
                _logAllowed = f.chbxDoLog.Checked;
                logger.LogFolderName = _ActiveUser;
            }
            finally
            {
                if (!f.IsDisposed)
                {
                    f.Dispose();
                }
                f = null;
                // The title shows the user name, which is still the previous one when the dialog
                // was cancelled.
                this.Text = string.Format("{0} - {1}", APP_NAME_TEXT, _ActiveUser);
            }
            // Shows the first question and starts the timer.
            ask();
            return true;
        }

        private void Prepare4NewIteration()
        {
            btnPause.Visible = false;
            double avg;
            // With no answers the average is set to -1, which avoids dividing by zero and skips
            // the summary box below.
            if (_CorrectAnswers + _WrongAnswers > 0)
            {
                // The average is _TotalAnswerTime divided by the number of answers, rounded to 2
                // places. For example, 30 over 4 answers gives 7.5.
                avg = Math.Round((double)_TotalAnswerTime / (_CorrectAnswers + _WrongAnswers), 2);
                if (_logAllowed)
                {
                    logger.WriteLine(string.Format("Answers\nCorrect: {0}\nWrong: {1}\nAverage: {2} seconds per answer.",
                    _CorrectAnswers, _WrongAnswers, avg));
                    logger.WriteLine(string.Format("{0} Calculations made.", _setIterations));
                }
            }
            else
            {
                avg = -1;
            }
            if (_logAllowed)
            {
                logger.WriteLine(string.Format("Drill ended at {0}", DateTime.Now));
                logger.Flush(); 
            }
            this.lblCalcNum1.Text = "Done.";
            this.txtBoxCalcResult.Enabled = false;
            this.lblCalcNum2.Text = string.Empty;
            this.lblCalcOperation.Text = string.Empty;
            this.txtBoxCalcResult.Text = string.Empty;
            this.btnStart.Text = "Start";
            this.txtBoxMessage.Visible = true;
            // Only a positive average shows the summary, so a drill whose answers all came before
            // the first timer tick (total time 0) ends without one.
            if (avg > 0)
            {
                MessageBox.Show(string.Format("{0}Total time: {1} sec(s).\n{2} sec(s) per answer.",
                    (_WrongAnswers == 0) ? "Congratulations!\nOnly correct answers!\n\n" : string.Empty,
                    _TotalAnswerTime, avg),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The counters are reset after the summary has used them; the counter labels keep
            // their last text until the next answer.
            _CorrectAnswers = 0;
            _WrongAnswers = 0;
            _TotalAnswerTime = 0;
            this.lblTimeVal.Text = "0";
        }

        private void AnswerGiven()
        {
            // The timer stops first so that no tick can call AnswerGiven again while this question
            // is being graded.
            timerAnswer.Enabled = false;
            this.progressBarTimeLeft.Value = this.progressBarTimeLeft.Minimum;
            // An empty box counts as wrong, and the same happens when time runs out with nothing
            // typed.
            if (string.IsNullOrEmpty(this.txtBoxCalcResult.Text))
            {
                _WrongAnswers++;
            }
            else
            {
                int answer;
                // The key filter admits only digits, but text that doesn't parse, such as a number
                // too large for Int32, leaves answer at 0 and is graded as 0.
                Int32.TryParse(this.txtBoxCalcResult.Text, out answer);
                // The operator is read back from its label, which getOperands set for this
                // question.
                switch (this.lblCalcOperation.Text)
                {
                    case "+":
                        if (_Operand1 + _Operand2 != answer)
                        {
                            _WrongAnswers++;
                        }
                        else
                        {
                            _CorrectAnswers++;
                        }
                        break;
                    case "-":
                        if (_Operand1 - _Operand2 != answer)
                        {
                            _WrongAnswers++;
                        }
                        else
                        {
                            _CorrectAnswers++;
                        }
                        break;
                    case "*":
                        if (_Operand1 * _Operand2 != answer)
                        {
                            _WrongAnswers++;
                        }
                        else
                        {
                            _CorrectAnswers++;
                        }
                        break;
                    // Integer division compares exactly here, because getOperands keeps only pairs
                    // that divide evenly; the two checks below report an error and count the
                    // answer neither right nor wrong.
                    case "/":
                        if (_Operand2 == 0)
                        {
                            MessageBox.Show("Devision by zero is not allowed!", Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (_Operand2 > _Operand1)
                        {
                            MessageBox.Show("Second Operand is greater than first Operand!", Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (_Operand1 / _Operand2 != answer)
                        {
                            _WrongAnswers++;
                        }
                        else
                        {
                            _CorrectAnswers++;
                        }
                        break;
                }
            }
            // The highlight is applied once, when a count first reaches 1; later answers change
            // only the text.
            if (_CorrectAnswers == 1)
            {
                setAnswerBoxStyle(lblCorrectVal, Color.Green);
            }
            if (_WrongAnswers == 1)
            {
                setAnswerBoxStyle(lblWrongVal, Color.Red);
            }
            this.lblCorrectVal.Text = _CorrectAnswers.ToString();
            this.lblWrongVal.Text = _WrongAnswers.ToString();
            // The per-question time restarts before ask shows the next question.
            _elapseTime = 0;
            this.lblTimeVal.Text = "0";
            ask();
        }

        void setAnswerBoxStyle(Label lblAnswerBox, Color color)
        {
            lblAnswerBox.BackColor = color;
            lblAnswerBox.ForeColor = Color.White;
            // Builds a bold copy of the label's current font.
            lblAnswerBox.Font = new Font(lblAnswerBox.Font, FontStyle.Bold);
        }

        private void txtBoxCalcResult_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape acts like the Pause button and switches between pausing and resuming.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.btnPause.PerformClick();
                return;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                AnswerGiven();
                return;
            }
            // Setting Handled discards every key except digits and Backspace, so no sign or
            // decimal point can be typed.
            if (e.KeyChar != (char)Keys.Back && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }

        private void setProgressBar()
        {
            this.progressBarTimeLeft.Enabled = false;
            // With no time limit the bar runs over 60 ticks and then starts over, because
            // IncreaseProgressBar resets it when it is full.
            this.progressBarTimeLeft.Maximum = (_MaxTime == 0) ? 60 : _MaxTime;
            this.progressBarTimeLeft.Minimum = 0;
            this.progressBarTimeLeft.Step = 1;
        }

        /// <summary>
        /// This runs once per second from timerAnswer. Each tick adds one second to the current
        /// question's elapsed count and to the drill's _TotalAnswerTime.
        /// </summary>
        private void IncreaseProgressBar(object sender, EventArgs e)
        {
            this.lblTimeVal.Text = (++_elapseTime).ToString();
            _TotalAnswerTime++;
            progressBarTimeLeft.Increment(1);
            // When the bar fills it is reset, and only with a time limit does that grade the
            // answer. For example, with _MaxTime 5 the fifth tick grades whatever has been typed
            // so far.
            if (this.progressBarTimeLeft.Value == this.progressBarTimeLeft.Maximum)
            {
                this.progressBarTimeLeft.Value = this.progressBarTimeLeft.Minimum;
                if (_MaxTime != 0)
                {
                    AnswerGiven();
                }
            }
        }

        #endregion

        private void ArithmeticsDrill_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The duration runs from the Load event to closing.
            _SessionDuration = DateTime.Now.Subtract(_StartTime);
            if (_logAllowed)
            {
                logger.WriteLine(string.Format("\nSession ended at {0:dd MMM yyyy HH:mm}.", DateTime.Now));
                // The parts are printed without zero padding, and Hours leaves out whole days, so
                // 1 hour 5 minutes 3 seconds prints as 1:5:3.
                logger.WriteLine(string.Format("Session duration: {0}:{1}:{2}", _SessionDuration.Hours,
                    _SessionDuration.Minutes, _SessionDuration.Seconds));
                logger.Leave();
            }
            // Saved whether or not logging is on, as the "true"/"false" strings that appSetUp
            // reads back at the next start.
            Utls.saveSettings(LAST_USER_SETTINGS_KEY, _ActiveUser);
            Utls.saveSettings(ON_PAUSE_SETTINGS_KEY, (_minOnPause) ? "true" : "false");
            Utls.saveSettings(LOGGING_SETTINGS_KEY, (_logAllowed) ? "true" : "false");
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // The sender is the Pause button both for a mouse click and for PerformClick from the
            // Escape key.
            Button me = sender as Button;
            // The button text holds the pause state: "Pause" while running and "Go on" while
            // paused.
            if (me.Text.Contains("Pause"))
            {
                if (_minOnPause)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                // Stopping the timer freezes the elapsed seconds and the bar; resuming continues
                // from the same values.
                timerAnswer.Stop();
                me.Text = "Go on";
            }
            else
            {
                timerAnswer.Start();
                me.Text = "Pause";
            }
        }
    }
}
