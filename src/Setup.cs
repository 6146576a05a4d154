/*
 * Lets the user pick a robot type, a scan type and an output directory, and decides on closing
 * whether to write them to GlobalSettings. Load fills the captions from Resources, shows the
 * stored directory or a prompt, checks the robot button matching Settings.Default.RobotType and
 * checks the single scan button. The robot handlers share the preventChange flag, so each can set
 * all four buttons without its own writes running the handlers again. OK, Escape and the window's
 * own close all reach FormClosing, which runs OnClose: if IsDirty finds a change, CheckDirectory
 * validates the typed path, then a Yes/No/Cancel prompt saves, discards or cancels closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ScannerRobotSoftwareSetup.Properties;

namespace ScannerRobotSoftwareSetup
{
    public partial class Setup : Form
    {

        /// <summary>
        /// True only while a handler is writing Checked values itself, so the CheckedChanged events
        /// those writes raise are ignored instead of re-entering the handlers; each handler resets
        /// it to false when done.
        /// </summary>
        private bool preventChange = false;
        public Setup()
        {
            // Creates the controls and wires their CheckedChanged, Click, Load, KeyDown and
            // FormClosing handlers, so it must run before the form is shown.
            InitializeComponent();
        }

        private void fanucRadioBtn_CheckedChanged(object sender, EventArgs e)
        {//Only one radio button can be checked at a time; resolves scenario where none are checked and one is desired

            // Any CheckedChanged of this button, checking or unchecking, ends with FANUC as the
            // only checked robot button, unless another handler is already running.
            if (!preventChange)
            {
                preventChange = true;
                fanucRadioBtn.Checked = true;
                kukaRadioBtn.Checked = false;
                motomanRadioBtn.Checked = false;
                abbRadioBtn.Checked = false;
                preventChange = false;
            }
        }

        private void kukaRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the FANUC handler, leaving KUKA as the one checked robot button.
            if (!preventChange)
            {
                preventChange = true;
                fanucRadioBtn.Checked = false;
                kukaRadioBtn.Checked = true;
                motomanRadioBtn.Checked = false;
                abbRadioBtn.Checked = false;
                preventChange = false;
            }
        }

        private void motomanRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern, leaving Motoman as the one checked robot button.
            if (!preventChange)
            {
                preventChange = true;
                fanucRadioBtn.Checked = false;
                kukaRadioBtn.Checked = false;
                motomanRadioBtn.Checked = true;
                abbRadioBtn.Checked = false;
                preventChange = false;
            }
        }

        private void Setup_Load(object sender, EventArgs e)
        {
            this.Text = Resources.SetupWindow;
            // KeyPreview lets the form's KeyDown see Escape even while a child control such as the
            // text box has focus.
            KeyPreview = true;

            okSetupBtn.Text = Resources.OKSetupBtnText;
            fanucRadioBtn.Text = Resources.Fanuc;
            motomanRadioBtn.Text = Resources.Motoman;
            kukaRadioBtn.Text = Resources.Kuka;
            psRadioBtn.Text = Resources.PS;
            robotTypeGrp.Text = Resources.RobotType;
            scanTypeGrp.Text = Resources.ScanType;
            outputDirLabel.Text = Resources.OutputDirectoryLabel;

            // When no directory is stored, the box shows the prompt text, which TypedOutputDir
            // reads as no directory.
            if (GlobalSettings.outputDir == "" || GlobalSettings.outputDir == null)
            {
                outputDirectory.Text = Resources.OutputDirectoryBoxPrompt;
            }
            else
            {
                outputDirectory.Text = GlobalSettings.outputDir;
            }
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            // RobotUtil.getRobot maps the stored name to an enum; any result other than KUKA,
            // Yaskawa_Motoman or FANUC falls to the default branch and selects ABB.
            RobotUtil.RobotTypes robotType = RobotUtil.getRobot(Settings.Default.RobotType);

            switch (robotType)
            {
                case RobotUtil.RobotTypes.KUKA:
                    fanucRadioBtn.Checked = false;
                    motomanRadioBtn.Checked = false;
                    kukaRadioBtn.Checked = true;
                    abbRadioBtn.Checked = false;
                    break;
                case RobotUtil.RobotTypes.Yaskawa_Motoman:
                    fanucRadioBtn.Checked = false;
                    motomanRadioBtn.Checked = true;
                    kukaRadioBtn.Checked = false;
                    abbRadioBtn.Checked = false;
                    break;
                case RobotUtil.RobotTypes.FANUC:
                    fanucRadioBtn.Checked = true;
                    motomanRadioBtn.Checked = false;
                    kukaRadioBtn.Checked = false;
                    abbRadioBtn.Checked = false;
                    break;
                default://ABB:
                    fanucRadioBtn.Checked = false;
                    motomanRadioBtn.Checked = false;
                    kukaRadioBtn.Checked = false;
                    abbRadioBtn.Checked = true;

                    break;
            }
          
            // Point and Shoot is the only scan button, so it is checked on every load.
            psRadioBtn.Checked = true;            
        }
        
        private void psRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // With a single scan button, any change to it, an uncheck included, sets it back to
            // checked.
            if (!preventChange)
            {
                preventChange = true;
                psRadioBtn.Checked = true;
                preventChange = false;
            }
        }
        
        /// <summary>
        /// Copies the controls into GlobalSettings and calls GlobalSettings.Save; OnClose calls it
        /// only after the user answers Yes.
        /// </summary>
        private void SaveSettings()
        {
            if (psRadioBtn.Checked)
            {
                GlobalSettings.selectedScan = RobotUtil.ScanTypes.PS;
            }
            else
            {
                GlobalSettings.selectedScan = RobotUtil.ScanTypes.None;
            }

            if (kukaRadioBtn.Checked)
            {
                GlobalSettings.selectedRobot = RobotUtil.RobotTypes.KUKA;
            }
            else if (fanucRadioBtn.Checked)
            {
                GlobalSettings.selectedRobot = RobotUtil.RobotTypes.FANUC;
            }
            else if (motomanRadioBtn.Checked)
            {
                GlobalSettings.selectedRobot = RobotUtil.RobotTypes.Yaskawa_Motoman;
            }
            else if (abbRadioBtn.Checked)
            {
                GlobalSettings.selectedRobot = RobotUtil.RobotTypes.ABB;
            }
            else
            {//Should never happen
                GlobalSettings.selectedRobot = RobotUtil.RobotTypes.None;
            }

            // The prompt text is stored as an empty string, not as a directory.
            GlobalSettings.outputDir = TypedOutputDir();
            GlobalSettings.Save();
        }

        private void Setup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OnClose returns false after Cancel or a declined or failed directory creation, and
            // the close is then cancelled so the form stays open.
            if (!OnClose())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Used by Browse: true when dir exists or the user agrees to create it; a No answer
        /// returns false, so the picked path is not copied into the text box.
        /// </summary>
        private bool DirectoryExists(string dir)
        {
            if (!Directory.Exists(dir))
            {
                if (MessageBox.Show(Resources.OutputDirectoryDoesNotExist, Resources.OutputDirectoryDoesNotExistTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Directory.CreateDirectory(dir);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /* Checks if any of the GUI values differ from the Global settings. */
        private bool IsDirty()
        {
            // Each robot case returns true only when its own button is unchecked; a stored value
            // with no case falls through to the scan check.
            RobotUtil.RobotTypes robot = GlobalSettings.selectedRobot;
            switch (robot)
            {
                case RobotUtil.RobotTypes.FANUC:
                    if (!fanucRadioBtn.Checked)
                    {
                        return true;
                    }
                    break;
                case RobotUtil.RobotTypes.KUKA:
                    if (!kukaRadioBtn.Checked)
                    {
                        return true;
                    }
                    break;
                case RobotUtil.RobotTypes.Yaskawa_Motoman:
                    if (!motomanRadioBtn.Checked)
                    {
                        return (true);
                    }
                    break;
                case RobotUtil.RobotTypes.ABB:
                    if (!abbRadioBtn.Checked)
                    {
                        return (true);
                    }
                    break;
                // A stored None always counts as a change, so closing goes on to the directory
                // check and the save prompt.
                case RobotUtil.RobotTypes.None://Impossible
                    return (true);
            }

            // Only PS is compared here; any other stored scan value goes straight to the directory
            // comparison.
            RobotUtil.ScanTypes scan = GlobalSettings.selectedScan;
            switch (scan)
            {
                case RobotUtil.ScanTypes.PS:
                    if (!psRadioBtn.Checked)
                    {
                        return (true);
                    }
                    break;
            }
            // Example: stored "" with the box showing the prompt gives "" against "", not dirty;
            // stored out with the box holding out\ differ as strings and count as dirty.
            if (!TypedOutputDir().Equals(GlobalSettings.outputDir))
            {
                return (true);
            }
            return (false);
        }

        private void Setup_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through Close, so FormClosing still runs OnClose and may prompt to save.
            if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        /// <summary>
        /// OnClose runs once, from FormClosing, as for every other way of closing.
        /// </summary>
        private void okSetupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The text box as typed; the prompt text stands for no directory.
        /// </summary>
        private string TypedOutputDir()
        {
            return outputDirectory.Text.Equals(Resources.OutputDirectoryBoxPrompt) ? "" : outputDirectory.Text;
        }

        /// <summary>
        /// Same as DirectoryExists, but it checks the text box as typed, which may be a path never
        /// chosen through Browse. No directory is kept as none, and Build then asks for one.
        /// </summary>
        private bool CheckDirectory()
        {
            // Empty text or the prompt skips the check, so no directory is accepted; past the
            // length test the text cannot be the prompt, so the raw text is the typed path.
            if (TypedOutputDir().Length > 0 && !Directory.Exists(outputDirectory.Text))
            {
                if (MessageBox.Show(Resources.OutputDirectoryDoesNotExist, Resources.OutputDirectoryDoesNotExistTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A path that cannot be created keeps the dialog open, as declining does.
                    try
                    {
                        Directory.CreateDirectory(outputDirectory.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Resources.OutputDirectoryDoesNotExistTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private bool OnClose()
        {
            // An unchanged form closes at once with no prompts.
            if (IsDirty())
            {
                if (CheckDirectory())
                {
                    // Button3 makes Cancel the default, so pressing Enter keeps the form open; No
                    // closes without saving, and the edited values are lost.
                    DialogResult boxResult = MessageBox.Show(Resources.SaveSettingsPrompt, Resources.CloseSettingsTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (boxResult == DialogResult.Cancel)
                    {
                        return false;
                    }
                    if (boxResult == DialogResult.Yes)
                    {
                        SaveSettings();
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private void abbRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern, leaving ABB as the one checked robot button.
            if (!preventChange)
            {
                preventChange = true;
                fanucRadioBtn.Checked = false;
                kukaRadioBtn.Checked = false;
                motomanRadioBtn.Checked = false;
                abbRadioBtn.Checked = true;
                preventChange = false;
            }
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog browser = new FolderBrowserDialog();
            // ShowNewFolderButton lets the user create a folder inside the dialog itself.
            browser.ShowNewFolderButton = true;

            // Cancelling the dialog leaves the text box as it was; the dialog is disposed either
            // way.
            if(browser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //Ensure directory exists
                if (DirectoryExists(browser.SelectedPath))
                {
                    outputDirectory.Text = browser.SelectedPath;
                }
            }
            browser.Dispose();
        }
    }
}
