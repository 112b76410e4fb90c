namespace ArithmeticsDrill
{
    partial class ArithmeticsDrill
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArithmeticsDrill));
            this.btnStart = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblTimeVal = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.lblRightRange = new System.Windows.Forms.Label();
            this.lblLeftRange = new System.Windows.Forms.Label();
            this.lblWrongVal = new System.Windows.Forms.Label();
            this.lblWrongAnswers = new System.Windows.Forms.Label();
            this.lblCorrectVal = new System.Windows.Forms.Label();
            this.lblCorrectAnswers = new System.Windows.Forms.Label();
            this.lblLoopVal = new System.Windows.Forms.Label();
            this.lblIterations = new System.Windows.Forms.Label();
            this.progressBarTimeLeft = new System.Windows.Forms.ProgressBar();
            this.txtBoxCalcResult = new System.Windows.Forms.TextBox();
            this.lblCalcEquals = new System.Windows.Forms.Label();
            this.lblCalcNum2 = new System.Windows.Forms.Label();
            this.lblCalcOperation = new System.Windows.Forms.Label();
            this.lblCalcNum1 = new System.Windows.Forms.Label();
            this.txtBoxMessage = new System.Windows.Forms.TextBox();
            this.timerAnswer = new System.Windows.Forms.Timer(this.components);
            this.btnPause = new System.Windows.Forms.Button();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStart.Location = new System.Drawing.Point(327, 28);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(62, 29);
            this.btnStart.TabIndex = 12;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lblTimeVal);
            this.panelMain.Controls.Add(this.lblTimer);
            this.panelMain.Controls.Add(this.lblRightRange);
            this.panelMain.Controls.Add(this.lblLeftRange);
            this.panelMain.Controls.Add(this.lblWrongVal);
            this.panelMain.Controls.Add(this.lblWrongAnswers);
            this.panelMain.Controls.Add(this.lblCorrectVal);
            this.panelMain.Controls.Add(this.lblCorrectAnswers);
            this.panelMain.Controls.Add(this.lblLoopVal);
            this.panelMain.Controls.Add(this.lblIterations);
            this.panelMain.Controls.Add(this.progressBarTimeLeft);
            this.panelMain.Controls.Add(this.txtBoxCalcResult);
            this.panelMain.Controls.Add(this.lblCalcEquals);
            this.panelMain.Controls.Add(this.lblCalcNum2);
            this.panelMain.Controls.Add(this.lblCalcOperation);
            this.panelMain.Controls.Add(this.lblCalcNum1);
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(321, 151);
            this.panelMain.TabIndex = 13;
            // 
            // lblTimeVal
            // 
            this.lblTimeVal.AutoSize = true;
            this.lblTimeVal.BackColor = System.Drawing.SystemColors.Control;
            this.lblTimeVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTimeVal.Location = new System.Drawing.Point(178, 60);
            this.lblTimeVal.Name = "lblTimeVal";
            this.lblTimeVal.Size = new System.Drawing.Size(16, 17);
            this.lblTimeVal.TabIndex = 22;
            this.lblTimeVal.Text = "0";
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTimer.Location = new System.Drawing.Point(193, 60);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(51, 17);
            this.lblTimer.TabIndex = 21;
            this.lblTimer.Text = "sec(s).";
            // 
            // lblRightRange
            // 
            this.lblRightRange.AutoSize = true;
            this.lblRightRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblRightRange.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblRightRange.Location = new System.Drawing.Point(117, 15);
            this.lblRightRange.Name = "lblRightRange";
            this.lblRightRange.Size = new System.Drawing.Size(13, 13);
            this.lblRightRange.TabIndex = 20;
            this.lblRightRange.Text = "2";
            // 
            // lblLeftRange
            // 
            this.lblLeftRange.AutoSize = true;
            this.lblLeftRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblLeftRange.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblLeftRange.Location = new System.Drawing.Point(27, 15);
            this.lblLeftRange.Name = "lblLeftRange";
            this.lblLeftRange.Size = new System.Drawing.Size(13, 13);
            this.lblLeftRange.TabIndex = 19;
            this.lblLeftRange.Text = "1";
            // 
            // lblWrongVal
            // 
            this.lblWrongVal.AutoSize = true;
            this.lblWrongVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWrongVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWrongVal.Location = new System.Drawing.Point(283, 124);
            this.lblWrongVal.Name = "lblWrongVal";
            this.lblWrongVal.Size = new System.Drawing.Size(18, 20);
            this.lblWrongVal.TabIndex = 18;
            this.lblWrongVal.Text = "0";
            // 
            // lblWrongAnswers
            // 
            this.lblWrongAnswers.AutoSize = true;
            this.lblWrongAnswers.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWrongAnswers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWrongAnswers.Location = new System.Drawing.Point(155, 124);
            this.lblWrongAnswers.Name = "lblWrongAnswers";
            this.lblWrongAnswers.Size = new System.Drawing.Size(125, 20);
            this.lblWrongAnswers.TabIndex = 17;
            this.lblWrongAnswers.Text = "Wrong Answers:";
            // 
            // lblCorrectVal
            // 
            this.lblCorrectVal.AutoSize = true;
            this.lblCorrectVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblCorrectVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCorrectVal.Location = new System.Drawing.Point(283, 94);
            this.lblCorrectVal.Name = "lblCorrectVal";
            this.lblCorrectVal.Size = new System.Drawing.Size(18, 20);
            this.lblCorrectVal.TabIndex = 16;
            this.lblCorrectVal.Text = "0";
            // 
            // lblCorrectAnswers
            // 
            this.lblCorrectAnswers.AutoSize = true;
            this.lblCorrectAnswers.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblCorrectAnswers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCorrectAnswers.Location = new System.Drawing.Point(155, 94);
            this.lblCorrectAnswers.Name = "lblCorrectAnswers";
            this.lblCorrectAnswers.Size = new System.Drawing.Size(130, 20);
            this.lblCorrectAnswers.TabIndex = 15;
            this.lblCorrectAnswers.Text = "Correct Answers:";
            // 
            // lblLoopVal
            // 
            this.lblLoopVal.AutoSize = true;
            this.lblLoopVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblLoopVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLoopVal.Location = new System.Drawing.Point(117, 109);
            this.lblLoopVal.Name = "lblLoopVal";
            this.lblLoopVal.Size = new System.Drawing.Size(16, 17);
            this.lblLoopVal.TabIndex = 14;
            this.lblLoopVal.Text = "0";
            // 
            // lblIterations
            // 
            this.lblIterations.AutoSize = true;
            this.lblIterations.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblIterations.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIterations.Location = new System.Drawing.Point(21, 109);
            this.lblIterations.Name = "lblIterations";
            this.lblIterations.Size = new System.Drawing.Size(98, 17);
            this.lblIterations.TabIndex = 13;
            this.lblIterations.Text = "Iterations Left:";
            // 
            // progressBarTimeLeft
            // 
            this.progressBarTimeLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBarTimeLeft.Location = new System.Drawing.Point(48, 60);
            this.progressBarTimeLeft.Name = "progressBarTimeLeft";
            this.progressBarTimeLeft.Size = new System.Drawing.Size(122, 17);
            this.progressBarTimeLeft.TabIndex = 12;
            // 
            // txtBoxCalcResult
            // 
            this.txtBoxCalcResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.txtBoxCalcResult.Location = new System.Drawing.Point(196, 28);
            this.txtBoxCalcResult.Name = "txtBoxCalcResult";
            this.txtBoxCalcResult.Size = new System.Drawing.Size(85, 29);
            this.txtBoxCalcResult.TabIndex = 10;
            this.txtBoxCalcResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCalcResult_KeyPress);
            // 
            // lblCalcEquals
            // 
            this.lblCalcEquals.AutoSize = true;
            this.lblCalcEquals.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblCalcEquals.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalcEquals.Location = new System.Drawing.Point(166, 31);
            this.lblCalcEquals.Name = "lblCalcEquals";
            this.lblCalcEquals.Size = new System.Drawing.Size(22, 24);
            this.lblCalcEquals.TabIndex = 9;
            this.lblCalcEquals.Text = "=";
            // 
            // lblCalcNum2
            // 
            this.lblCalcNum2.AutoSize = true;
            this.lblCalcNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblCalcNum2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalcNum2.Location = new System.Drawing.Point(106, 31);
            this.lblCalcNum2.Name = "lblCalcNum2";
            this.lblCalcNum2.Size = new System.Drawing.Size(65, 24);
            this.lblCalcNum2.TabIndex = 8;
            this.lblCalcNum2.Text = "99999";
            // 
            // lblCalcOperation
            // 
            this.lblCalcOperation.AutoSize = true;
            this.lblCalcOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblCalcOperation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalcOperation.Location = new System.Drawing.Point(87, 31);
            this.lblCalcOperation.Name = "lblCalcOperation";
            this.lblCalcOperation.Size = new System.Drawing.Size(22, 24);
            this.lblCalcOperation.TabIndex = 7;
            this.lblCalcOperation.Text = "+";
            // 
            // lblCalcNum1
            // 
            this.lblCalcNum1.AutoSize = true;
            this.lblCalcNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblCalcNum1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalcNum1.Location = new System.Drawing.Point(26, 31);
            this.lblCalcNum1.Name = "lblCalcNum1";
            this.lblCalcNum1.Size = new System.Drawing.Size(65, 24);
            this.lblCalcNum1.TabIndex = 6;
            this.lblCalcNum1.Text = "99999";
            // 
            // txtBoxMessage
            // 
            this.txtBoxMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtBoxMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtBoxMessage.Location = new System.Drawing.Point(0, 153);
            this.txtBoxMessage.Name = "txtBoxMessage";
            this.txtBoxMessage.ReadOnly = true;
            this.txtBoxMessage.Size = new System.Drawing.Size(400, 26);
            this.txtBoxMessage.TabIndex = 14;
            this.txtBoxMessage.Text = "Click Start button to set drill options and start training.";
            this.txtBoxMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timerAnswer
            // 
            this.timerAnswer.Interval = 1000;
            this.timerAnswer.Tick += new System.EventHandler(this.IncreaseProgressBar);
            // 
            // btnPause
            // 
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.Location = new System.Drawing.Point(327, 94);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(62, 29);
            this.btnPause.TabIndex = 15;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Visible = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // ArithmeticsDrill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 179);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.txtBoxMessage);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.btnStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ArithmeticsDrill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ArithmeticsDrill_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArithmeticsDrill_FormClosing);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblWrongVal;
        private System.Windows.Forms.Label lblWrongAnswers;
        private System.Windows.Forms.Label lblCorrectVal;
        private System.Windows.Forms.Label lblCorrectAnswers;
        private System.Windows.Forms.Label lblLoopVal;
        private System.Windows.Forms.Label lblIterations;
        private System.Windows.Forms.ProgressBar progressBarTimeLeft;
        private System.Windows.Forms.TextBox txtBoxCalcResult;
        private System.Windows.Forms.Label lblCalcEquals;
        private System.Windows.Forms.Label lblCalcNum2;
        private System.Windows.Forms.Label lblCalcOperation;
        private System.Windows.Forms.Label lblCalcNum1;
        private System.Windows.Forms.TextBox txtBoxMessage;
        private System.Windows.Forms.Label lblRightRange;
        private System.Windows.Forms.Label lblLeftRange;
        private System.Windows.Forms.Timer timerAnswer;
        private System.Windows.Forms.Label lblTimeVal;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Button btnPause;
    }
}
