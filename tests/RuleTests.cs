/*
 * Checks the rules the jobs rely on: converting stored names to enum values, each brand's value
 * limits, duplicate marking, agreement between config lists and templates, and the error paths of
 * build, save, record loading and Setup. The brand checks are called on new robot objects
 * directly; the rest go through a form opened by Ui.Open, with Dialogs supplying answers and
 * collecting message text in order.
 */
using NUnit.Framework;
using ScannerRobotSoftwareSetup.Properties;
using ScannerRobotSoftwareSetup.Robots;
using ScannerRobotSoftwareSetup.Utilities;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Result = ScannerRobotSoftwareSetup.RobotUtil.EvaluationResult;
using Kind = ScannerRobotSoftwareSetup.RobotUtil.ValueTypes;

namespace ScannerRobotSoftwareSetup.Tests
{
    /// <summary>
    /// The rules, branches and error paths the jobs rest on.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class RuleTests : FormTests
    {
        /// <summary>
        /// Short names for the results keep the expected arrays readable.
        /// </summary>
        const Result OK = Result.PASS;
        const Result BAD = Result.INVALID;

        [Test]
        public void StoredNamesRoundTripAndUnknownNamesGiveNone()
        {
            foreach (RobotUtil.RobotTypes robot in new[] { RobotUtil.RobotTypes.FANUC, RobotUtil.RobotTypes.KUKA, RobotUtil.RobotTypes.Yaskawa_Motoman, RobotUtil.RobotTypes.ABB })
            {
                // getRobot works both ways, enum to stored name and name back to enum, and the
                // round trip gives the same value for all four brands.
                Assert.AreEqual(robot, RobotUtil.getRobot(RobotUtil.getRobot(robot)));
            }
            Assert.AreEqual(RobotUtil.ScanTypes.PS, RobotUtil.getScanType(RobotUtil.getScanType(RobotUtil.ScanTypes.PS)));
            // Matching is exact, so "fanuc" in lower case, "None" and the not-found label text all
            // give RobotTypes.None.
            foreach (string unknown in new[] { "None", "fanuc", Resources.RobotTypeNotFound })
            {
                Assert.AreEqual(RobotUtil.RobotTypes.None, RobotUtil.getRobot(unknown));
            }
            Assert.AreEqual(RobotUtil.ScanTypes.None, RobotUtil.getScanType("None"));
            Assert.AreEqual(RobotUtil.ScanTypes.None, RobotUtil.getScanType(Resources.ScanTypeNotFound));
        }

        [Test]
        public void FanucLimits()
        {
            FANUC r = new FANUC();
            // FANUC I/O accepts any positive integer up to int.MaxValue and rejects 0, non-numbers
            // and empty text; variables accept 1 to 200 and user alarms 1 to 1000.
            Assert.AreEqual(new[] { OK, BAD, BAD, BAD, OK }, new[] { "1", "0", "x", "", "2147483647" }.Select(r.CheckIO));
            Assert.AreEqual(new[] { OK, OK, BAD, BAD, BAD }, new[] { "1", "200", "0", "201", "x" }.Select(r.CheckVar));
            Assert.AreEqual(new[] { OK, OK, BAD, BAD, BAD }, new[] { "1", "1000", "0", "1001", "x" }.Select(v => r.CheckSpecial(v, Kind.UALRM)));
            // Alarm severity accepts only this set of values; the gaps 1, 5, 7 and 9, and 12 above
            // the top, are rejected.
            Assert.AreEqual(new[] { OK, OK, OK, OK, OK, OK, OK, OK }, new[] { "0", "2", "3", "4", "6", "8", "10", "11" }.Select(v => r.CheckSpecial(v, Kind.UALRM_SEV)));
            Assert.AreEqual(new[] { BAD, BAD, BAD, BAD, BAD }, new[] { "1", "5", "7", "9", "12" }.Select(v => r.CheckSpecial(v, Kind.UALRM_SEV)));
        }

        [Test]
        public void KukaLimits()
        {
            KUKA r = new KUKA();
            // KUKA I/O accepts 1 to 4096 and timers 1 to 64.
            Assert.AreEqual(new[] { OK, OK, BAD, BAD, BAD }, new[] { "1", "4096", "0", "4097", "x" }.Select(r.CheckIO));
            Assert.AreEqual(new[] { OK, OK, BAD, BAD }, new[] { "1", "64", "0", "65" }.Select(v => r.CheckSpecial(v, Kind.TIMER)));
            // KUKA rejects user alarms and variables even for a value such as 5.
            Assert.AreEqual(BAD, r.CheckSpecial("5", Kind.UALRM));
            Assert.AreEqual(BAD, r.CheckVar("5"));
        }

        [Test]
        public void MotomanLimitsAndVariableNames()
        {
            Motoman r = new Motoman();
            Assert.AreEqual(new[] { OK, BAD, BAD }, new[] { "1", "0", "x" }.Select(r.CheckIO));
            // Motoman variables start at 0, not 1, and stop at 99.
            Assert.AreEqual(new[] { OK, OK, BAD, BAD }, new[] { "0", "99", "-1", "100" }.Select(r.CheckVar));
            // Motoman user alarms accept negative numbers and 8000; only non-numbers fail here.
            Assert.AreEqual(new[] { OK, OK, BAD }, new[] { "-5", "8000", "x" }.Select(v => r.CheckSpecial(v, Kind.UALRM)));
            // FixVar pads the number to three digits behind the register letter: 7 becomes B007
            // and 42 becomes I042.
            Assert.AreEqual("B007", r.FixVar("7", Kind.B_VAR));
            Assert.AreEqual("I042", r.FixVar("42", Kind.I_VAR));
            // Name uses an underscore, and this same name begins the Motoman record file's name.
            Assert.AreEqual("Yaskawa_Motoman", r.Name);
        }

        [Test]
        public void AbbPassesAnyText()
        {
            ABB r = new ABB();
            // ABB checks pass any text, empty included, because ABB values are names rather than
            // numbers.
            Assert.AreEqual(new[] { OK, OK }, new[] { "", "doLaser" }.Select(r.CheckIO));
            Assert.AreEqual(OK, r.CheckVar("nWeld"));
            Assert.AreEqual(OK, r.CheckSpecial("-1", Kind.TIMER));
        }

        [Test]
        public void DuplicatesAreMarkedWithinOneKindOnly()
        {
            form = Ui.Open(Resources.Fanuc, dir);
            // Text is set without raising key up, so nothing is coloured or marked until
            // CheckDuplicate runs.
            Row("Laser Enable Output").textBox.Text = "5";
            Row("Scan Trigger Output").textBox.Text = "5";
            Row("Laser Ready Input").textBox.Text = "5";
            // Both output rows hold 5, so the call returns true and also marks the other output
            // row as a duplicate.
            Assert.IsTrue(form.CheckDuplicate(Row("Laser Enable Output")));
            Assert.IsTrue(Row("Scan Trigger Output").Duplicate);
            // The input row holding the same 5 is a different kind, so it is neither marked nor
            // reported.
            Assert.IsFalse(Row("Laser Ready Input").Duplicate);
            Assert.IsFalse(form.CheckDuplicate(Row("Laser Ready Input")));
            Assert.IsFalse(Row("Scan Done Input").Duplicate);
            // An untouched row keeps a white background.
            Assert.AreEqual(Color.White, Row("Scan Done Input").textBox.BackColor);
        }

        [Test]
        public void EachBrandsKeysStandInItsFilesAndNamesPairWithFiles()
        {
            var brands = new[] {
                new { Config = Resources.fanucConfig, Robot = (IRobot)new FANUC() },
                new { Config = Resources.kukaConfig, Robot = (IRobot)new KUKA() },
                new { Config = Resources.motomanConfig, Robot = (IRobot)new Motoman() },
                new { Config = Resources.abbConfig, Robot = (IRobot)new ABB() } };
            foreach (var brand in brands)
            {
                // Each config line is split on commas into exactly three fields: the label first
                // and the macro key second.
                string[][] lines = brand.Config.Split('\n').Select(l => l.Split(',')).ToArray();
                string[] files = brand.Robot.getAllFiles();
                string[] names = brand.Robot.getAllFileNames();
                Assert.AreEqual(names.Length, files.Length, brand.Robot.Name);
                for (int i = 0; i < names.Length; i++)
                {
                    // Names and templates pair by index, and each template's text contains its own
                    // file name without the extension.
                    StringAssert.Contains(Path.GetFileNameWithoutExtension(names[i]), files[i]);
                }
                // Labels must be unique, since rows are found by label.
                Assert.AreEqual(lines.Length, lines.Select(l => l[0]).Distinct().Count(), brand.Robot.Name);
                foreach (string[] line in lines)
                {
                    Assert.AreEqual(3, line.Length);
                    Assert.IsTrue(files.Any(f => f.Contains(line[1])), line[1]);
                    // Only the line itself may contain its key, so no key sits inside another;
                    // otherwise replacing the shorter key would corrupt the longer one during
                    // build.
                    Assert.AreEqual(1, lines.Count(other => other[1].Contains(line[1])), line[1]);
                }
            }
        }

        [Test]
        public void BuildStopsWithoutAnOutputFolderOrWithAnEmptyRow()
        {
            form = Ui.Open(Resources.Fanuc, "");
            // One Dialogs spans both forms, so Messages holds the answers from both builds in
            // order.
            using (Dialogs dialogs = new Dialogs())
            {
                // With no output folder stored, build stops with BuildNoOutputDir.
                Ui.Click(form, "buildBtn");
                form.Close();
                form = Ui.Open(Resources.Fanuc, dir);
                // With a folder but empty rows, build stops with EmptyValues, and neither attempt
                // writes any file.
                Ui.Click(form, "buildBtn");
                CollectionAssert.AreEqual(new[] { Resources.BuildNoOutputDir, Resources.EmptyValues }, dialogs.Messages);
            }
            CollectionAssert.IsEmpty(Directory.GetFiles(dir));
        }

        [Test]
        public void InvalidOrDuplicateValuesAskAndNoCancels()
        {
            form = Ui.Open(Resources.Fanuc, dir);
            // No answers the InvalidPresent question and cancels that build; the two Yes answers
            // accept the duplicate question and close the success box.
            using (Dialogs dialogs = new Dialogs(DialogResult.No, DialogResult.Yes, DialogResult.Yes))
            {
                Fill();
                Ui.Type(Row("Scan Fail Alarm Severity"), "5");
                Ui.Click(form, "buildBtn");
                CollectionAssert.IsEmpty(Directory.GetFiles(dir));
                // 8 is a valid severity, while 2 repeats the value Fill typed into the second row,
                // which leads to the duplicate question.
                Ui.Type(Row("Scan Fail Alarm Severity"), "8");
                Ui.Type(Row("Scan Done Input"), "2");
                Ui.Click(form, "buildBtn");
                CollectionAssert.AreEqual(new[] { Resources.InvalidPresent, Resources.DuplicatesPresent, Resources.SaveSuccess }, dialogs.Messages);
            }
            // The duplicate value is still written, here as the input number the weld program
            // waits on.
            StringAssert.Contains("WAIT DI[2]=ON TIMEOUT", File.ReadAllText(Path.Combine(dir, "EVRARIA_EXECUTE_WELD.LS")));
        }

        [Test]
        public void FailedSaveShowsTheFailureAndNoSuccess()
        {
            // A missing output folder makes the save fail with the general failure message and no
            // success box.
            form = Ui.Open(Resources.Fanuc, Path.Combine(dir, "removed"));
            using (Dialogs dialogs = new Dialogs())
            {
                FillAndBuild();
                CollectionAssert.AreEqual(new[] { Resources.SaveFailGeneral }, dialogs.Messages);
                form.Close();
                form = Ui.Open(Resources.Fanuc, dir);
                // A folder placed at the record file's path makes writing the record fail with the
                // unauthorized message instead.
                Directory.CreateDirectory(Path.Combine(dir, Resources.Fanuc + "_" + Resources.RecordFile));
                FillAndBuild();
                CollectionAssert.AreEqual(new[] { Resources.SaveFailGeneral, Resources.SaveFailUnauth }, dialogs.Messages);
            }
        }

        [Test]
        public void MotomanBuildWritesVariableNumbersAsRegisterNames()
        {
            form = Ui.Open(Resources.Motoman, dir);
            using (Dialogs dialogs = new Dialogs())
            {
                FillAndBuild();
                CollectionAssert.AreEqual(new[] { Resources.SaveSuccess }, dialogs.Messages);
            }
            // Motoman variable numbers reach the files as register names made by FixVar: 5 becomes
            // I005 and 6 becomes B006.
            StringAssert.Contains("SET I005 LI000", File.ReadAllText(Path.Combine(dir, "EVRARIA_SELECT_WELD.JBI")));
            StringAssert.Contains("SET B006 0", File.ReadAllText(Path.Combine(dir, "EVRARIA_PREP_WELD.JBI")));
            Assert.IsTrue(File.Exists(Path.Combine(dir, "Yaskawa_Motoman_" + Resources.RecordFile)));
        }

        [Test]
        public void RecordCutShortShowsTheFailure()
        {
            form = Ui.Open(Resources.Fanuc, dir);
            string record = Path.Combine(dir, "short.xml");
            // The second entry has a label but no value element, so loading fails partway through.
            File.WriteAllText(record, string.Format("<{0}><{1}>{2}</{1}><{3}><{4}>Scan Done Input</{4}><{5}>7</{5}></{3}><{3}><{4}>Laser Enable Output</{4}></{3}></{0}>",
                Resources.XMLRecord, Resources.XMLRobotType, Resources.Fanuc, Resources.XMLSoftwareOptionEntry, Resources.XMLLabel, Resources.XMLValue));
            using (Dialogs dialogs = new Dialogs())
            {
                XMLUtil.LoadXMLRecord(form.mainOptions, record);
                CollectionAssert.AreEqual(new[] { Resources.XMLFail }, dialogs.Messages);
            }
            // The entry read before the failure has already been applied.
            Assert.AreEqual("7", Row("Scan Done Input").textBox.Text);
        }

        [Test]
        public void RowsLineUpForTheirOwnBrandAfterAChange()
        {
            form = Ui.Open(Resources.Kuka, dir);
            int kukaLeft = Ui.Rows(form)[0].textBox.Left;
            form.Close();
            form = Ui.Open(Resources.Fanuc, dir);
            // The stored brand is changed and OnLoad is raised again on a FANUC form, so the rows
            // are rebuilt for KUKA.
            Settings.Default.RobotType = Resources.Kuka;
            Ui.Raise(form, "OnLoad", System.EventArgs.Empty);
            Assert.AreEqual(Labels(Resources.kukaConfig), Ui.Rows(form).Select(r => r.label.Text));
            // Text boxes must line up at the same left edge as on a form opened for KUKA from the
            // start.
            Assert.AreEqual(kukaLeft, Ui.Rows(form)[0].textBox.Left);
        }

        [Test]
        public void SetupCancelStaysOpenAndNoClosesUnsavedAfterOneQuestion()
        {
            form = Ui.Open(Resources.Fanuc, dir);
            bool openAfterCancel = false;
            // Cancel on the first save prompt keeps Setup open; No on the second closes it without
            // saving.
            using (Dialogs dialogs = new Dialogs(DialogResult.Cancel, DialogResult.No))
            {
                dialogs.OnSetup = setup =>
                {
                    Ui.Find<RadioButton>(setup, "abbRadioBtn").Checked = true;
                    Ui.Click(setup, "okSetupBtn");
                    openAfterCancel = setup.Visible;
                    Ui.Click(setup, "okSetupBtn");
                };
                Ui.Click(form, "setupButton");
                CollectionAssert.AreEqual(new[] { Resources.SaveSettingsPrompt, Resources.SaveSettingsPrompt }, dialogs.Messages);
            }
            Assert.IsTrue(openAfterCancel);
            // Only two prompts appear, and both the setting and the label still show FANUC
            // although ABB was chosen.
            Assert.AreEqual(Resources.Fanuc, Settings.Default.RobotType);
            Assert.AreEqual(Resources.Fanuc, Ui.Find<Label>(form, "robotTypeLabel").Text);
        }
    }
}
