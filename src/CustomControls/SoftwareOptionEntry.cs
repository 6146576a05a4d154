/*
 * Shows one labelled text box whose content is checked, each time a key is released, against the
 * rules of the robot selected at that moment, and colours the box by the result. Evaluate gets a
 * robot from RobotFactory and picks a check by value type. It then asks the owning form whether
 * another entry repeats the value, and applies the outcome through SetValid, SetInvalid or
 * SetDuplicate. Those three keep the public Valid and Duplicate flags in step with the white,
 * tomato or yellow background.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ScannerRobotSoftwareSetup.CustomControls
{
    class SoftwareOptionEntry : Control
    {
        public Label label;
        public TextBox textBox { get; }
        public RobotUtil.ValueTypes valueTypes { get; }
        public string macroKey { get; }
        /// <summary>
        /// The entry counts as valid and not duplicated until its first evaluation changes that.
        /// </summary>
        public bool Valid { get; set; } = true;
        public bool Duplicate { get; set; } = false;
        private Form1 form1;
        
        public SoftwareOptionEntry(string label, string macroKey, RobotUtil.ValueTypes valueType, Form1 form1, int largestLabel) {
            this.valueTypes = valueType;
            this.macroKey = macroKey;
            this.form1 = form1;

            this.label = new Label();
            this.label.Text = label;
            this.label.AutoSize = true;
            textBox = new TextBox();
            textBox.KeyUp += TextBox_KeyUp;
            textBox.BackColor = System.Drawing.Color.White;

            

            this.Controls.Add(this.label);
            this.label.Location = new System.Drawing.Point(0, 0);

            this.Controls.Add(textBox);
            // The text box is placed after largestLabel rather than after this label's own width,
            // so entries built with the same value line their boxes up in one column.
            textBox.Location = new System.Drawing.Point(largestLabel + 2, 0);

            // The box fills what is left of mainOptions after the label column, the 2-pixel gap,
            // two 4-pixel margins and a vertical scroll bar; e.g. width 400, largestLabel 100,
            // scroll bar 17 gives 400-100-8-17 = 275, so the row Width is 100+2+275 = 377.
            textBox.Width = form1.mainOptions.Width - largestLabel - 4 - 4 - SystemInformation.VerticalScrollBarWidth;

            // The row is as tall as the taller of its two children.
            this.Height = Math.Max(this.label.Height, textBox.Height);
            this.Width = largestLabel + 2 + textBox.Width;
        }

        
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            Evaluate();
        }

        private void ClearBackground()
        {
            textBox.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Public so other code can clear both flags and the colour without evaluating.
        /// </summary>
        public void SetValid()
        {
            ClearBackground();
            Valid = true;
            Duplicate = false;
        }

        private void SetInvalid()
        {
            textBox.BackColor = System.Drawing.Color.Tomato;
            Valid = false;
            Duplicate = false;
        }

        /// <summary>
        /// A duplicate still counts as Valid; only the Duplicate flag and the yellow colour tell it
        /// apart.
        /// </summary>
        public void SetDuplicate()
        {
            textBox.BackColor = System.Drawing.Color.Yellow;
            Valid = true;
            Duplicate = true;
        }

        public void Evaluate()
        {
            // A new robot is built on every evaluation, so a change of selected robot applies from
            // the next keystroke; when the factory returns null, flags and colour stay as they
            // were.
            Robots.IRobot robot = Robots.RobotFactory.BuildRobot();
            if (robot != null)
            {
                RobotUtil.EvaluationResult result = RobotUtil.EvaluationResult.None;
                // An empty box passes without any robot check or duplicate check.
                if (textBox.Text.Length == 0)
                {
                    result = RobotUtil.EvaluationResult.PASS;
                }
                else
                {
                    try
                    {
                        string text = textBox.Text;
                        // IO kinds go to CheckIO and variable kinds to CheckVar; alarm and timer
                        // kinds go to CheckSpecial, which is also told the type; any other type is
                        // invalid.
                        switch (valueTypes)
                        {
                            case RobotUtil.ValueTypes.IO:
                            case RobotUtil.ValueTypes.IO_I:
                            case RobotUtil.ValueTypes.IO_O:
                                result = robot.CheckIO(text);
                                break;
                            case RobotUtil.ValueTypes.VAR:
                            case RobotUtil.ValueTypes.I_VAR:
                            case RobotUtil.ValueTypes.B_VAR:
                                result = robot.CheckVar(text);
                                break;
                            case RobotUtil.ValueTypes.UALRM:
                            case RobotUtil.ValueTypes.UALRM_SEV:
                            case RobotUtil.ValueTypes.TIMER:
                                result = robot.CheckSpecial(text, valueTypes);
                                break;
                            default:
                                result = RobotUtil.EvaluationResult.INVALID;
                                break;
                        }
                    }
                    catch
                    {
                        // An exception thrown by a check marks the value invalid instead of
                        // leaving the handler.
                        result = RobotUtil.EvaluationResult.INVALID;
                    }
                    // A repeat only overrides a non-invalid result, so a value that is both
                    // malformed and repeated shows as invalid (tomato).
                    if (form1.CheckDuplicate(this) && (result != RobotUtil.EvaluationResult.INVALID))
                    {
                        result = RobotUtil.EvaluationResult.DUPLICATE;
                    }
                }
                // Every result other than PASS or DUPLICATE, None included, ends in SetInvalid.
                switch (result)
                {
                    case RobotUtil.EvaluationResult.PASS:
                        SetValid();
                        break;
                    case RobotUtil.EvaluationResult.DUPLICATE:
                        SetDuplicate();
                        break;
                    default:
                        SetInvalid();
                        break;
                }
            }
        }
    }
}
