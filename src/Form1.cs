/*
 * Builds the main window's entry rows from the selected brand's configuration text, checks entries
 * for repeats within each value kind, and on build puts every entered value in place of its macro
 * key in the brand's program texts before writing them to the output folder with a record.
 * Form1_Load reads GlobalSettings, rebuilds every row and replaces the robot object, and it runs
 * again after the Setup dialog and after each resize. CheckDuplicate is internal and takes the row
 * being checked, and the form passes itself to each row's constructor. The Valid and Duplicate
 * flags that the build reads belong to the rows; this form only changes them through SetDuplicate
 * and SetValid.
 */
using ScannerRobotSoftwareSetup.Properties;
using ScannerRobotSoftwareSetup.CustomControls;
using ScannerRobotSoftwareSetup.Robots;
using ScannerRobotSoftwareSetup.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ScannerRobotSoftwareSetup
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Brand-specific object that supplies the program texts and their file names; it is
        /// replaced on every Form1_Load and used by build, save and the XML record.
        /// </summary>
        IRobot robot;
        /// <summary>
        /// Widest option label of the current brand, passed to every row so the text boxes line up;
        /// each load resets it to -1 and measures its own labels.
        /// </summary>
        int largestLabelWidth = -1;


        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Text = Resources.MainTitle;
            // Settings must be loaded before the labels and the config choice below read
            // selectedScan and selectedRobot.
            GlobalSettings.Load();
            processLabel.Text = RobotUtil.getScanType(GlobalSettings.selectedScan);
            robotTypeLabel.Text = RobotUtil.getRobot(GlobalSettings.selectedRobot);
            buildBtn.Text = Resources.BuildBtn;
            // Load runs again after Setup and each resize, so the handlers are joined once only.
            buildBtn.MouseHover -= BuildBtn_MouseHover;
            buildBtn.MouseHover += BuildBtn_MouseHover;
            setupButton.Text = Resources.SetupBtn;
            setupButton.MouseHover -= SetupButton_MouseHover;
            setupButton.MouseHover += SetupButton_MouseHover;

            string s;
            // Each brand's config is a resource text with one option per line in three
            // comma-separated fields: label text, a second field passed to the row, and the number
            // of a ValueTypes member. An unknown brand leaves s null, and the panel then shows a
            // single not-found label.
            switch (GlobalSettings.selectedRobot)
            {
                case RobotUtil.RobotTypes.FANUC:
                    s = Resources.fanucConfig;
                    break;
                case RobotUtil.RobotTypes.KUKA:
                    s = Resources.kukaConfig;
                    break;
                case RobotUtil.RobotTypes.Yaskawa_Motoman:
                    s = Resources.motomanConfig;
                    break;
                case RobotUtil.RobotTypes.ABB:
                    s = Resources.abbConfig;
                    break;
                default:
                    s = null;
                    break;
            }

            // Clearing first makes a rerun rebuild the rows instead of appending to them; values
            // typed before a rerun are lost unless they are restored afterwards, as the resize
            // handler does. The old rows are disposed, which frees their window handles.
            mainOptions.Controls.OfType<Control>().ToList().ForEach(c => c.Dispose());
            mainOptions.Controls.Clear();
            if (s != null)
            {
                // Blank lines are dropped; a line with fewer than three fields throws
                // IndexOutOfRangeException and a non-numeric third field throws FormatException,
                // both inside the Load handler.
                string[] cfg = s.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                string[] option;
                largestLabelWidth = -1;
                Label lbl;
                // This first pass only measures: each label is placed in the panel and auto-sized
                // to its text, and the largest width is kept.
                foreach (string option_s in cfg)
                {
                    option = option_s.Split(',');
                    lbl = new Label();
                    mainOptions.Controls.Add(lbl);
                    lbl.Width = 1; //Needed to measure label width
                    lbl.AutoSize = true;
                    lbl.Text = option[0];
                    if (lbl.Width > largestLabelWidth)
                    {
                        largestLabelWidth = lbl.Width;
                    }
                    
                }
                // The measuring labels are disposed before the real rows are added, so only rows
                // remain in the panel.
                mainOptions.Controls.OfType<Control>().ToList().ForEach(c => c.Dispose());
                mainOptions.Controls.Clear();
                foreach (string option_s in cfg)
                {
                    option = option_s.Split(',');
                    // The second pass creates one row per line, handing in this form and the
                    // shared width; for example, labels measuring 80, 120 and 95 pixels give every
                    // row a width of 120.
                    mainOptions.Controls.Add(new SoftwareOptionEntry(option[0], option[1], RobotUtil.getValueTypes(Convert.ToInt32(option[2])), this, largestLabelWidth));
                }
            }
            else
            {
                mainOptions.Controls.Add(new Label() { Text = Resources.RobotTypeNotFound, AutoSize = true });
            }

            robot = RobotFactory.BuildRobot();
        }

        private void SetupButton_MouseHover(object sender, EventArgs e)
        {
            ToolTip helpText = new ToolTip();
            helpText.SetToolTip((Control)sender, Resources.SetupBtn);
        }

        private void BuildBtn_MouseHover(object sender, EventArgs e)
        {
            ToolTip helpText = new ToolTip();
            helpText.SetToolTip((Control)sender, Resources.BuildBtn);
        }

        /// <summary>
        /// Groups rows by value kind, finds texts repeated within a group, marks those rows
        /// duplicate and marks the other non-empty, Valid rows valid. It returns whether a row
        /// whose label text equals currentEntry's label text was marked, so two rows with the same
        /// label both count as the current one.
        /// </summary>
        internal bool CheckDuplicate(SoftwareOptionEntry currentEntry)
        {
            bool currentHasDuplicate = false;

            List<Control> options = new List<Control>();
            options.AddRange(mainOptions.Controls.OfType<Control>());

            // Array length is the largest ValueTypes value, TIMER = 9, and each bucket index is
            // the enum value minus one: VAR goes to 1, UALRM to 2, IO_I to 6, IO_O to 7 and TIMER
            // to 8, and the other slots stay empty.
            List<SoftwareOptionEntry>[] byValueType = new List<SoftwareOptionEntry>[Convert.ToInt32(Enum.GetValues(typeof(RobotUtil.ValueTypes)).Cast<RobotUtil.ValueTypes>().Max())];

            ///////////////////////
            //SORT BY VALUE TYPE///
            ///////////////////////

            for (int i = 0; i < byValueType.Length; i++)
            {
                byValueType[i] = new List<SoftwareOptionEntry>();
            }
            foreach (Control c in options)
            {
                if (c is SoftwareOptionEntry)
                {
                    // IO, UALRM_SEV and None have no case, so rows of those kinds are never
                    // checked or marked here.
                    switch (((SoftwareOptionEntry)c).valueTypes)
                    {
                        case RobotUtil.ValueTypes.IO_I:
                            byValueType[Convert.ToInt32(RobotUtil.ValueTypes.IO_I) - 1].Add((SoftwareOptionEntry)c);
                            break;
                        case RobotUtil.ValueTypes.IO_O:
                            byValueType[Convert.ToInt32(RobotUtil.ValueTypes.IO_O) - 1].Add((SoftwareOptionEntry)c);
                            break;
                        case RobotUtil.ValueTypes.VAR:
                        // I_VAR and B_VAR share the VAR bucket, so an integer and a boolean
                        // variable row with the same text count as duplicates of each other.
                        case RobotUtil.ValueTypes.I_VAR:
                        case RobotUtil.ValueTypes.B_VAR:
                            byValueType[Convert.ToInt32(RobotUtil.ValueTypes.VAR) - 1].Add((SoftwareOptionEntry)c);
                            break;
                        case RobotUtil.ValueTypes.UALRM:
                            byValueType[Convert.ToInt32(RobotUtil.ValueTypes.UALRM) - 1].Add((SoftwareOptionEntry)c);
                            break;
                        case RobotUtil.ValueTypes.TIMER:
                            byValueType[Convert.ToInt32(RobotUtil.ValueTypes.TIMER) - 1].Add((SoftwareOptionEntry)c);
                            break;
                    }
                }
            }

            List<string> duplicatedEntries = new List<string>();
            List<string> entries = new List<string>();
            foreach (List<SoftwareOptionEntry> b in byValueType)
            {
                // The lists are reused for every bucket, so they are emptied first; otherwise
                // texts from one kind would count as repeats in the next.
                duplicatedEntries.Clear();
                entries.Clear();

                if (b.Count > 0)
                {
                    for (int i = 0; i < b.Count; i++)
                    {
                        entries.Add(b[i].textBox.Text);
                    }
                    string[] entryArr = entries.ToArray();
                    // A text is recorded once, the first time it also appears later in the bucket;
                    // for example, texts 5, 7, 5, 5 give the list [5]. Comparison is exact, so 5
                    // and 05 differ, and empty texts can be recorded but are skipped when marking.
                    for (int i = 0; i < entryArr.Length; i++)
                    {
                        if (System.Array.IndexOf(duplicatedEntries.ToArray(), entryArr[i]) == -1)
                        {
                            if (System.Array.IndexOf(entryArr, entryArr[i], i + 1) != -1)
                            {
                                duplicatedEntries.Add(entryArr[i]);
                            }
                        }
                    }
                }
                foreach (SoftwareOptionEntry ent in b)
                {
                    // Empty rows are neither marked duplicate nor marked valid.
                    if (ent.textBox.Text.Length > 0)
                    {
                        if (duplicatedEntries.Contains(ent.textBox.Text))
                        {
                            ent.SetDuplicate();
                            if (ent.label.Text.Equals(currentEntry.label.Text))
                            {
                                currentHasDuplicate = true;
                            }
                        }
                        else
                        {
                            // A unique text only gets SetValid when the row already reports Valid;
                            // rows that are not Valid are left as they are.
                            if (ent.Valid)
                            {
                                ent.SetValid();
                            }
                        }
                    }
                }
            }

            return currentHasDuplicate;

        }

        #region UI Events

        private void setupButton_Click(object sender, EventArgs e)
        {
            using (Setup setup = new Setup())
            {
                setup.ShowDialog();
            }
            // Runs after the modal dialog closes, so the labels and rows follow whatever the
            // dialog changed.
            UpdateUI();
        }

        private void UpdateUI()
        {
            // Reuses the Load handler with placeholder arguments, which the handler does not read.
            Form1_Load(new object(), new EventArgs());
        }

        private void mainOptions_ControlAdded(object sender, ControlEventArgs e)
        {
            // A flow break after every added control puts each row on its own line in the flow
            // panel.
            mainOptions.SetFlowBreak(e.Control, true);
        }



        #endregion

        #region Main Buttons
        /// <summary>
        /// Checks the output folder and selections, scans the rows for empty, invalid or repeated
        /// values, builds a key-to-value map, applies it to every program text and saves the
        /// results.
        /// </summary>
        private void buildBtn_Click(object sender, EventArgs e)
        {
            if (GlobalSettings.outputDir.Equals(""))
            {
                MessageBox.Show(Resources.BuildNoOutputDir, Resources.BuildNoOutputDirTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no robot or no scan selected, the build stops without a message.
            if (GlobalSettings.selectedRobot == RobotUtil.RobotTypes.None || GlobalSettings.selectedScan == RobotUtil.ScanTypes.None)
            {
                return;
            }

            // collect all user entered fields which need to replace contents of files
            SoftwareOptionEntry entry;
            Dictionary<string, string> replacements = new Dictionary<string, string>();
            List<string> userEntries = new List<string>();

            bool DuplicatePresent = false;
            bool InvalidPresent = false;
            bool EmptyValuesPresent = false;
            foreach (Control c in mainOptions.Controls)
            {
                if (c is SoftwareOptionEntry)
                {
                    // The else-if chain records one problem per row, empty first, so an empty row
                    // is not also counted as invalid or duplicate.
                    if (((SoftwareOptionEntry)c).textBox.Text.Length <= 0)
                    {
                        EmptyValuesPresent = true;
                    }
                    else if (!((SoftwareOptionEntry)c).Valid)
                    {
                        InvalidPresent = true;
                    }
                    else if (((SoftwareOptionEntry)c).Duplicate)
                    {
                        DuplicatePresent = true;
                    }
                }
            }

            // Empty values always stop the build, while invalid and duplicate values only warn;
            // both warnings default to No, so pressing Enter cancels.
            if(EmptyValuesPresent)
            {
                MessageBox.Show(Resources.EmptyValues, Resources.EmptyValuesTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if(InvalidPresent && MessageBox.Show(Resources.InvalidPresent, Resources.InvalidPresentTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            if(DuplicatePresent && MessageBox.Show(Resources.DuplicatesPresent, Resources.DuplicatePresentTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            foreach (Control c in mainOptions.Controls)
            {
                if (c is SoftwareOptionEntry)
                {
                    entry = (SoftwareOptionEntry)c;
                    switch (entry.valueTypes)
                    {
                        case RobotUtil.ValueTypes.I_VAR:
                        case RobotUtil.ValueTypes.B_VAR:
                            // Only for Motoman are integer and boolean variable entries passed
                            // through FixVar with their kind before they are put in place; other
                            // brands use the text as typed.
                            if (robot is Motoman)
                            {
                                Motoman mot = (Motoman)robot;
                                // Dictionary.Add throws ArgumentException when two rows share a
                                // macro key, and this loop runs outside the try block below.
                                replacements.Add(entry.macroKey, mot.FixVar(entry.textBox.Text, entry.valueTypes));
                            }
                            else
                            {
                                replacements.Add(entry.macroKey, entry.textBox.Text);
                            }
                            break;
                        default:
                            replacements.Add(entry.macroKey, entry.textBox.Text);
                            break;
                    }

                    userEntries.Add(entry.textBox.Text);
                }
            }

            // now replace to users settings
            string[] replacedFiles = replaceInAllFiles(replacements);

            try
            {
                // now save replaced settings
                if (saveFiles(replacedFiles, userEntries))
                {
                    MessageBox.Show(Resources.SaveSuccess);
                }
            }
            catch
            {
                MessageBox.Show(Resources.SaveFail);
            }
        }

        /// <summary>
        /// Writes each finished text under the name at the same index from getAllFileNames, so both
        /// robot lists must be in the same order and the names list at least as long. Failures are
        /// reported here in their own message box and are not rethrown; the result tells whether
        /// every file was written.
        /// </summary>
        private bool saveFiles(string[] replaced, List<string> userEntries)
        {
            try
            {
                string[] fileNames = robot.getAllFileNames();

                for (int i = 0; i < replaced.Length; i++)
                {
                    // The path is the output folder, the separator resource and the file name
                    // joined as plain strings, and File.WriteAllText overwrites any existing file.
                    File.WriteAllText(GlobalSettings.outputDir + Resources.FileTreeSeparator + fileNames[i], replaced[i]);
                }

                // The record is written only after every file has been written; an earlier
                // exception skips it.
                XMLUtil.WriteXMLRecord(mainOptions, robot, null);
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(Resources.SaveFailUnauth, Resources.SaveFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.SaveFailGeneral, Resources.SaveFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Applies every key to each program text as a plain, case-sensitive substring replacement,
        /// one key after another in the order the dictionary yields them. When one key contains
        /// another, the order matters: with keys K1 and K10, replacing K1 first turns K10 into K1's
        /// value followed by 0.
        /// </summary>
        private string[] replaceInAllFiles(Dictionary<string,string> replacements)
        {
            string[] tempFiles = robot.getAllFiles();

            for (int i = 0; i < tempFiles.Length; i++)
            {
                foreach (string pattern in replacements.Keys)
                {
                    tempFiles[i] = tempFiles[i].Replace(pattern, replacements[pattern]);
                }
            }
            return tempFiles;
        }

        #endregion

        /// <summary>
        /// Saves the current values to a temporary record, rebuilds the rows through Form1_Load,
        /// reloads the values from that record and deletes it, so a resize keeps what was typed.
        /// The write must come before Load because Load clears the rows, and the relative name
        /// resolves against the working directory.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            string temp_filename = "resize_temp.xml";
            XMLUtil.WriteXMLRecord(mainOptions, robot, temp_filename);
            Form1_Load(sender, e);
            XMLUtil.LoadXMLRecord(mainOptions, temp_filename);
            File.Delete(temp_filename);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Resources.VersionNumber + " " + VersionClass.Version, Resources.AboutMenu, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes null for the file name, where the resize handler passes its temporary file.
            XMLUtil.LoadXMLRecord(mainOptions, null);
        }

        /// <summary>
        /// Sets the text of the first row whose label text matches exactly; if no row matches,
        /// nothing changes.
        /// </summary>
        private void PutValueIntoTextBox(string inputLabel, string inputEntry)
        {
            SoftwareOptionEntry currentEditing = null;
            foreach(Control c in mainOptions.Controls)
            {
                if(c is SoftwareOptionEntry)
                {
                    currentEditing = (SoftwareOptionEntry)c;
                    if (currentEditing.label.Text.Equals(inputLabel))
                    {
                        currentEditing.textBox.Text = inputEntry;
                        break;
                    }
                }
            }
        }
    }

    
}
