/*
 * Shows a fixed dialog where the drill is set up: the operations, the ranges of the left and right
 * operands, the number of iterations, a time limit, logging, pause and a user name. Each
 * single-operation check box carries its symbol in Tag, and its handler adds or removes that
 * symbol in Operation; the mixed box sets all four at once. When the form closes with any result
 * but Cancel, checkOperation keeps it open until an operation is chosen and, for division, until
 * hasDivision finds an exact pair. User names are loaded from and saved to settings as one
 * "|"-joined string.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Text;

namespace ArithmeticsDrill
{
    public class DrillSettings : Form
    {
        /// <summary>
        /// Settings keys read through Utls: the first holds the saved user names joined by "|", and
        /// the second gives the name that setUp puts in the box when it starts empty.
        /// </summary>
        private const string USER_SETTINGS_KEY = "Users";
        private const string LAST_USER_SETTINGS_KEY = "LastUser";

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private GroupBox grpBoxOperations;
        private GroupBox grpBoxRightOper;
        private Label lblRightOperMaxVal;
        private Label lblRightOperMinVal;
        private GroupBox grpBoxLeftOper;
        private Label lblLeftOperMaxVal;
        private Label lblLeftOperMinVal;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox grpTimer;
        private Label lblMaxTime;
        private Label lblTimerNote;
        private Label lblIterations;
        public NumericUpDown numUpDnMaxTime;
        public NumericUpDown numUpDnRightOperMaxVal;
        public NumericUpDown numUpDnRightOperMinVal;
        public NumericUpDown numUpDnLeftOperMaxVal;
        public NumericUpDown numUpDnLeftOperMinVal;
        public NumericUpDown numUpDnIterations;
        public CheckBox chckBoxMultiplication;
        public CheckBox chckBoxSubtraction;
        public CheckBox chckBoxAddition;
        public CheckBox chckBoxMixed;
        public CheckBox chckBoxDivision;
        private GroupBox grpBoxGeneral;
        public CheckBox chbxDoLog;
        public CheckBox cbxOnPause;
        public ComboBox cbxUserName;
        private Label lblUserName;

        /// <summary>
        /// Holds the symbols of the chosen operations in the order they were checked, so checking
        /// "+" then "*" gives "+*". It stays null until a box first changes, and checkOperation
        /// treats null like empty.
        /// </summary>
        public string Operation
        {
            get;
            set;
        }

        /// <summary>
        /// setUp must follow InitializeComponent, because it fills cbxUserName, which only exists
        /// after that call.
        /// </summary>
        public DrillSettings()
        {
            InitializeComponent();

            setUp();
        }

        private void setUp()
        {
            // Stored names are separated by "|"; empty entries, as from no stored names or a
            // leading, trailing or doubled separator, are not listed.
            string users = Utls.getSettings(USER_SETTINGS_KEY);

            foreach (string userName in users.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                this.cbxUserName.Items.Add(userName);
            }

            this.cbxUserName.Text = string.IsNullOrEmpty(
                this.cbxUserName.Text) ? Utls.getSettings(LAST_USER_SETTINGS_KEY) : this.cbxUserName.Text;
        }

        /// <summary>
        /// Runs when a spin box gets focus and selects the first ten characters of its text, so
        /// typing overwrites a short value instead of adding to it.
        /// </summary>
        private void NumUpDownSelectAll(object sender, EventArgs e)
        {
            (sender as NumericUpDown).Select(0, 10);
        }

        /// <summary>
        /// A checked box appends its Tag and an unchecked one removes it, so with "+*" clearing the
        /// "+" box leaves "*". Appending to a null Operation gives just the symbol.
        /// </summary>
        private void getOperation(object sender, EventArgs e)
        {
            Operation = (sender as CheckBox).Checked ?
                Operation + (sender as CheckBox).Tag.ToString() :
                Operation.Replace((sender as CheckBox).Tag.ToString(), string.Empty);
        }

        private void checkOperation(object sender, FormClosingEventArgs e)
        {
            if ((sender as Form).DialogResult == DialogResult.Cancel)
            {
                return;
            }

            if (string.IsNullOrEmpty(Operation))
            {
                MessageBox.Show("Please choose an operation.", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }

            // The close is vetoed when no operation is chosen, or when division is chosen and the
            // ranges hold no exact pair (the draw would never end), and the dialog is not being
            // cancelled. This keeps the settings form open until the choice can be drilled.
            e.Cancel = string.IsNullOrEmpty(Operation);
            // Only the division box and the mixed box put "/" into Operation, so other choices
            // skip the range check.
            if (!e.Cancel && Operation.Contains("/") && !hasDivision())
            {
                MessageBox.Show("The ranges hold no exact division.", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// True when the ranges hold a pair that a division question accepts: a non-zero divisor
        /// below the dividend that divides it exactly, e.g. 4 / 2 for the ranges 3...5 and 2...2.
        /// </summary>
        private bool hasDivision()
        {
            // Min and Max accept reversed spin boxes, so a minimum of 8 with a maximum of 3 is
            // read as 3...8.
            int low1 = (int)Math.Min(this.numUpDnLeftOperMinVal.Value, this.numUpDnLeftOperMaxVal.Value);
            int high1 = (int)Math.Max(this.numUpDnLeftOperMinVal.Value, this.numUpDnLeftOperMaxVal.Value);
            int low2 = (int)Math.Min(this.numUpDnRightOperMinVal.Value, this.numUpDnRightOperMaxVal.Value);
            int high2 = (int)Math.Max(this.numUpDnRightOperMinVal.Value, this.numUpDnRightOperMaxVal.Value);
            // Starting at 1 skips a zero divisor. For ranges 5...7 and 4...4 the candidate is
            // Math.Max(8, 8) = 8, which is above 7, so no pair is found. For ranges 3...5 and
            // 2...2 the candidate is 4, which fits.
            for (int divisor = Math.Max(low2, 1); divisor <= high2; divisor++)
            {
                // The smallest multiple of the divisor that is at least twice it and at least low1.
                if (Math.Max(low1 + divisor - 1, 2 * divisor) / divisor * divisor <= high1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pressing Enter in any spin box or on the form presses OK, which closes the dialog
        /// through the checks in checkOperation.
        /// </summary>
        private void checkPressedKey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.btnOK.PerformClick();
            }
        }

        private void chckBoxMixed_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the mixed box clears and disables the four single boxes, and unchecking it
            // re-enables them, still clear.
            this.chckBoxAddition.Checked = (!(sender as CheckBox).Checked && this.chckBoxAddition.Checked);
            this.chckBoxAddition.Enabled = !(sender as CheckBox).Checked;
            this.chckBoxSubtraction.Enabled = !(sender as CheckBox).Checked;
            this.chckBoxSubtraction.Checked = (!(sender as CheckBox).Checked && this.chckBoxSubtraction.Checked);
            this.chckBoxMultiplication.Enabled = !(sender as CheckBox).Checked;
            this.chckBoxMultiplication.Checked = (!(sender as CheckBox).Checked && this.chckBoxMultiplication.Checked);
            this.chckBoxDivision.Enabled = !(sender as CheckBox).Checked;
            this.chckBoxDivision.Checked = (!(sender as CheckBox).Checked && this.chckBoxDivision.Checked);
            // This assignment comes last because clearing a checked box fires getOperation, which
            // strips its symbol; it replaces whatever those events left.
            Operation = (sender as CheckBox).Checked ? "+-*/" : string.Empty;
        }

        /// <summary>
        /// When focus leaves the name box, a name not yet listed (compared ignoring case) is added
        /// and the whole list is saved. An empty name or a match saves nothing.
        /// </summary>
        private void cbxUserName_Leave(object sender, EventArgs e)
        {
            string text = (sender as ComboBox).Text;
            StringBuilder sb = new StringBuilder();

            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            ComboBox comboBox = sender as ComboBox;
            foreach (string item in comboBox.Items)
            {
                if (text.ToLower().Equals(item.ToLower()))
                {
                    return;
                }

                sb.AppendLine(item);
            }

            comboBox.Items.Add(text);
            sb.Append(text);

            // The items are collected one per line and the line breaks turned into "|", so "Ann",
            // "Bo" and a new "Cy" are stored as "Ann|Bo|Cy".
            Utls.saveSettings(USER_SETTINGS_KEY, sb.ToString().Replace(Environment.NewLine, "|"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, with ApplyResources loading their text and layout from the form's
        /// resources. The operand maxima run from 1 to 10000 and start at 10, the operand minima
        /// are capped at 10000, the iteration count starts at 1, and FormClosing goes to
        /// checkOperation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrillSettings));
            this.panel1 = new Panel();
            this.grpBoxGeneral = new GroupBox();
            this.chbxDoLog = new CheckBox();
            this.cbxOnPause = new CheckBox();
            this.cbxUserName = new ComboBox();
            this.lblUserName = new Label();
            this.numUpDnIterations = new NumericUpDown();
            this.lblIterations = new Label();
            this.grpTimer = new GroupBox();
            this.lblTimerNote = new Label();
            this.lblMaxTime = new Label();
            this.numUpDnMaxTime = new NumericUpDown();
            this.grpBoxOperations = new GroupBox();
            this.chckBoxMixed = new CheckBox();
            this.chckBoxDivision = new CheckBox();
            this.chckBoxMultiplication = new CheckBox();
            this.chckBoxSubtraction = new CheckBox();
            this.chckBoxAddition = new CheckBox();
            this.grpBoxRightOper = new GroupBox();
            this.numUpDnRightOperMaxVal = new NumericUpDown();
            this.numUpDnRightOperMinVal = new NumericUpDown();
            this.lblRightOperMaxVal = new Label();
            this.lblRightOperMinVal = new Label();
            this.grpBoxLeftOper = new GroupBox();
            this.numUpDnLeftOperMaxVal = new NumericUpDown();
            this.numUpDnLeftOperMinVal = new NumericUpDown();
            this.lblLeftOperMaxVal = new Label();
            this.lblLeftOperMinVal = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.panel1.SuspendLayout();
            this.grpBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnIterations)).BeginInit();
            this.grpTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnMaxTime)).BeginInit();
            this.grpBoxOperations.SuspendLayout();
            this.grpBoxRightOper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRightOperMaxVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRightOperMinVal)).BeginInit();
            this.grpBoxLeftOper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLeftOperMaxVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLeftOperMinVal)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpBoxGeneral);
            this.panel1.Controls.Add(this.numUpDnIterations);
            this.panel1.Controls.Add(this.lblIterations);
            this.panel1.Controls.Add(this.grpTimer);
            this.panel1.Controls.Add(this.grpBoxOperations);
            this.panel1.Controls.Add(this.grpBoxRightOper);
            this.panel1.Controls.Add(this.grpBoxLeftOper);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // grpBoxGeneral
            // 
            this.grpBoxGeneral.Controls.Add(this.chbxDoLog);
            this.grpBoxGeneral.Controls.Add(this.cbxOnPause);
            this.grpBoxGeneral.Controls.Add(this.cbxUserName);
            this.grpBoxGeneral.Controls.Add(this.lblUserName);
            resources.ApplyResources(this.grpBoxGeneral, "grpBoxGeneral");
            this.grpBoxGeneral.Name = "grpBoxGeneral";
            this.grpBoxGeneral.TabStop = false;
            // 
            // chbxDoLog
            // 
            resources.ApplyResources(this.chbxDoLog, "chbxDoLog");
            this.chbxDoLog.Name = "chbxDoLog";
            this.chbxDoLog.UseVisualStyleBackColor = true;
            // 
            // cbxOnPause
            // 
            resources.ApplyResources(this.cbxOnPause, "cbxOnPause");
            this.cbxOnPause.Name = "cbxOnPause";
            this.cbxOnPause.UseVisualStyleBackColor = true;
            // 
            // cbxUserName
            // 
            resources.ApplyResources(this.cbxUserName, "cbxUserName");
            this.cbxUserName.FormattingEnabled = true;
            this.cbxUserName.Name = "cbxUserName";
            this.cbxUserName.Leave += new EventHandler(this.cbxUserName_Leave);
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            // 
            // numUpDnIterations
            // 
            resources.ApplyResources(this.numUpDnIterations, "numUpDnIterations");
            this.numUpDnIterations.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnIterations.Name = "numUpDnIterations";
            this.numUpDnIterations.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnIterations.KeyPress += new KeyPressEventHandler(this.checkPressedKey);
            this.numUpDnIterations.Enter += new EventHandler(this.NumUpDownSelectAll);
            // 
            // lblIterations
            // 
            resources.ApplyResources(this.lblIterations, "lblIterations");
            this.lblIterations.Name = "lblIterations";
            // 
            // grpTimer
            // 
            this.grpTimer.Controls.Add(this.lblTimerNote);
            this.grpTimer.Controls.Add(this.lblMaxTime);
            this.grpTimer.Controls.Add(this.numUpDnMaxTime);
            resources.ApplyResources(this.grpTimer, "grpTimer");
            this.grpTimer.Name = "grpTimer";
            this.grpTimer.TabStop = false;
            // 
            // lblTimerNote
            // 
            resources.ApplyResources(this.lblTimerNote, "lblTimerNote");
            this.lblTimerNote.Name = "lblTimerNote";
            // 
            // lblMaxTime
            // 
            resources.ApplyResources(this.lblMaxTime, "lblMaxTime");
            this.lblMaxTime.Name = "lblMaxTime";
            // 
            // numUpDnMaxTime
            // 
            resources.ApplyResources(this.numUpDnMaxTime, "numUpDnMaxTime");
            this.numUpDnMaxTime.Name = "numUpDnMaxTime";
            this.numUpDnMaxTime.KeyPress += new KeyPressEventHandler(this.checkPressedKey);
            this.numUpDnMaxTime.Enter += new EventHandler(this.NumUpDownSelectAll);
            // 
            // grpBoxOperations
            // 
            this.grpBoxOperations.Controls.Add(this.chckBoxMixed);
            this.grpBoxOperations.Controls.Add(this.chckBoxDivision);
            this.grpBoxOperations.Controls.Add(this.chckBoxMultiplication);
            this.grpBoxOperations.Controls.Add(this.chckBoxSubtraction);
            this.grpBoxOperations.Controls.Add(this.chckBoxAddition);
            resources.ApplyResources(this.grpBoxOperations, "grpBoxOperations");
            this.grpBoxOperations.Name = "grpBoxOperations";
            this.grpBoxOperations.TabStop = false;
            // 
            // chckBoxMixed
            // 
            resources.ApplyResources(this.chckBoxMixed, "chckBoxMixed");
            this.chckBoxMixed.Name = "chckBoxMixed";
            this.chckBoxMixed.Tag = "~";
            this.chckBoxMixed.UseVisualStyleBackColor = true;
            this.chckBoxMixed.CheckedChanged += new EventHandler(this.chckBoxMixed_CheckedChanged);
            // 
            // chckBoxDivision
            // 
            resources.ApplyResources(this.chckBoxDivision, "chckBoxDivision");
            this.chckBoxDivision.Name = "chckBoxDivision";
            this.chckBoxDivision.Tag = "/";
            this.chckBoxDivision.UseVisualStyleBackColor = true;
            this.chckBoxDivision.CheckedChanged += new EventHandler(this.getOperation);
            // 
            // chckBoxMultiplication
            // 
            resources.ApplyResources(this.chckBoxMultiplication, "chckBoxMultiplication");
            this.chckBoxMultiplication.Name = "chckBoxMultiplication";
            this.chckBoxMultiplication.Tag = "*";
            this.chckBoxMultiplication.UseVisualStyleBackColor = true;
            this.chckBoxMultiplication.CheckedChanged += new EventHandler(this.getOperation);
            // 
            // chckBoxSubtraction
            // 
            resources.ApplyResources(this.chckBoxSubtraction, "chckBoxSubtraction");
            this.chckBoxSubtraction.Name = "chckBoxSubtraction";
            this.chckBoxSubtraction.Tag = "-";
            this.chckBoxSubtraction.UseVisualStyleBackColor = true;
            this.chckBoxSubtraction.CheckedChanged += new EventHandler(this.getOperation);
            // 
            // chckBoxAddition
            // 
            resources.ApplyResources(this.chckBoxAddition, "chckBoxAddition");
            this.chckBoxAddition.Name = "chckBoxAddition";
            this.chckBoxAddition.Tag = "+";
            this.chckBoxAddition.UseVisualStyleBackColor = true;
            this.chckBoxAddition.CheckedChanged += new EventHandler(this.getOperation);
            // 
            // grpBoxRightOper
            // 
            this.grpBoxRightOper.Controls.Add(this.numUpDnRightOperMaxVal);
            this.grpBoxRightOper.Controls.Add(this.numUpDnRightOperMinVal);
            this.grpBoxRightOper.Controls.Add(this.lblRightOperMaxVal);
            this.grpBoxRightOper.Controls.Add(this.lblRightOperMinVal);
            resources.ApplyResources(this.grpBoxRightOper, "grpBoxRightOper");
            this.grpBoxRightOper.Name = "grpBoxRightOper";
            this.grpBoxRightOper.TabStop = false;
            // 
            // numUpDnRightOperMaxVal
            // 
            resources.ApplyResources(this.numUpDnRightOperMaxVal, "numUpDnRightOperMaxVal");
            this.numUpDnRightOperMaxVal.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numUpDnRightOperMaxVal.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnRightOperMaxVal.Name = "numUpDnRightOperMaxVal";
            this.numUpDnRightOperMaxVal.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numUpDnRightOperMaxVal.KeyPress += new KeyPressEventHandler(this.checkPressedKey);
            this.numUpDnRightOperMaxVal.Enter += new EventHandler(this.NumUpDownSelectAll);
            // 
            // numUpDnRightOperMinVal
            // 
            resources.ApplyResources(this.numUpDnRightOperMinVal, "numUpDnRightOperMinVal");
            this.numUpDnRightOperMinVal.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numUpDnRightOperMinVal.Name = "numUpDnRightOperMinVal";
            this.numUpDnRightOperMinVal.KeyPress += new KeyPressEventHandler(this.checkPressedKey);
            this.numUpDnRightOperMinVal.Enter += new EventHandler(this.NumUpDownSelectAll);
            // 
            // lblRightOperMaxVal
            // 
            resources.ApplyResources(this.lblRightOperMaxVal, "lblRightOperMaxVal");
            this.lblRightOperMaxVal.Name = "lblRightOperMaxVal";
            // 
            // lblRightOperMinVal
            // 
            resources.ApplyResources(this.lblRightOperMinVal, "lblRightOperMinVal");
            this.lblRightOperMinVal.Name = "lblRightOperMinVal";
            // 
            // grpBoxLeftOper
            // 
            this.grpBoxLeftOper.Controls.Add(this.numUpDnLeftOperMaxVal);
            this.grpBoxLeftOper.Controls.Add(this.numUpDnLeftOperMinVal);
            this.grpBoxLeftOper.Controls.Add(this.lblLeftOperMaxVal);
            this.grpBoxLeftOper.Controls.Add(this.lblLeftOperMinVal);
            resources.ApplyResources(this.grpBoxLeftOper, "grpBoxLeftOper");
            this.grpBoxLeftOper.Name = "grpBoxLeftOper";
            this.grpBoxLeftOper.TabStop = false;
            // 
            // numUpDnLeftOperMaxVal
            // 
            resources.ApplyResources(this.numUpDnLeftOperMaxVal, "numUpDnLeftOperMaxVal");
            this.numUpDnLeftOperMaxVal.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numUpDnLeftOperMaxVal.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnLeftOperMaxVal.Name = "numUpDnLeftOperMaxVal";
            this.numUpDnLeftOperMaxVal.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numUpDnLeftOperMaxVal.KeyPress += new KeyPressEventHandler(this.checkPressedKey);
            this.numUpDnLeftOperMaxVal.Enter += new EventHandler(this.NumUpDownSelectAll);
            // 
            // numUpDnLeftOperMinVal
            // 
            resources.ApplyResources(this.numUpDnLeftOperMinVal, "numUpDnLeftOperMinVal");
            this.numUpDnLeftOperMinVal.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numUpDnLeftOperMinVal.Name = "numUpDnLeftOperMinVal";
            this.numUpDnLeftOperMinVal.KeyPress += new KeyPressEventHandler(this.checkPressedKey);
            this.numUpDnLeftOperMinVal.Enter += new EventHandler(this.NumUpDownSelectAll);
            // 
            // lblLeftOperMaxVal
            // 
            resources.ApplyResources(this.lblLeftOperMaxVal, "lblLeftOperMaxVal");
            this.lblLeftOperMaxVal.Name = "lblLeftOperMaxVal";
            // 
            // lblLeftOperMinVal
            // 
            resources.ApplyResources(this.lblLeftOperMinVal, "lblLeftOperMinVal");
            this.lblLeftOperMinVal.Name = "lblLeftOperMinVal";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DrillSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DrillSettings";
            this.KeyPress += new KeyPressEventHandler(this.checkPressedKey);
            this.FormClosing += new FormClosingEventHandler(this.checkOperation);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpBoxGeneral.ResumeLayout(false);
            this.grpBoxGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnIterations)).EndInit();
            this.grpTimer.ResumeLayout(false);
            this.grpTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnMaxTime)).EndInit();
            this.grpBoxOperations.ResumeLayout(false);
            this.grpBoxOperations.PerformLayout();
            this.grpBoxRightOper.ResumeLayout(false);
            this.grpBoxRightOper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRightOperMaxVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRightOperMinVal)).EndInit();
            this.grpBoxLeftOper.ResumeLayout(false);
            this.grpBoxLeftOper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLeftOperMaxVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLeftOperMinVal)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
