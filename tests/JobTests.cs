/*
 * Drives the main window through each job a user can do and checks what shows on screen, what
 * lands in Settings and what is written to disk. Each test opens the form with Ui.Open, which
 * stores the brand and output folder in Settings before Form1 is built, so the form starts as if
 * those settings had been saved. A Dialogs instance answers message boxes in queue order and
 * collects their text, so comparing Messages checks both which prompts appeared and their order.
 */
using NUnit.Framework;
using ScannerRobotSoftwareSetup.Properties;
using ScannerRobotSoftwareSetup.Robots;
using ScannerRobotSoftwareSetup.Utilities;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ScannerRobotSoftwareSetup.Tests
{
    /// <summary>
    /// One test for each job the program offers, through the main window as Program.Main opens it.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class JobTests : FormTests
    {
        [Test]
        public void StartShowsTitleLabelsButtonsMenusAndTheNotFoundRow()
        {
            // With "None" stored there is no brand, so both status labels show their not-found
            // text and no option rows are built.
            form = Ui.Open("None", "");
            Assert.AreEqual(Resources.MainTitle, form.Text);
            Assert.AreEqual(Resources.RobotTypeNotFound, Ui.Find<Label>(form, "robotTypeLabel").Text);
            Assert.AreEqual(Resources.ScanTypeNotFound, Ui.Find<Label>(form, "processLabel").Text);
            Assert.AreEqual(Resources.SetupBtn, Ui.Find<Button>(form, "setupButton").Text);
            Assert.AreEqual(Resources.BuildBtn, Ui.Find<Button>(form, "buildBtn").Text);
            CollectionAssert.AreEqual(new[] { "&File", "&Help" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            // Single() throws if the rows area holds anything besides this one label, so this also
            // checks that no option rows exist.
            Label only = (Label)form.mainOptions.Controls.Cast<Control>().Single();
            Assert.AreEqual(Resources.RobotTypeNotFound, only.Text);
        }

        [Test]
        public void SetupCreatesTheFolderSavesTheChoiceAndRebuildsTheRows()
        {
            form = Ui.Open("None", "");
            string output = Path.Combine(dir, "out");
            string file = Path.Combine(dir, "file");
            File.WriteAllText(file, "");
            // Creating a directory where a file already exists fails, and the exception text is
            // kept so the form's error box can be compared with it without depending on the
            // system's wording or language.
            string fileInTheWay = null;
            try { Directory.CreateDirectory(file); } catch (IOException e) { fileInTheWay = e.Message; }
            bool openAfterError = false;
            // The answers are used in order: Yes to the first save prompt, Yes to create the file
            // path, OK on the error box, Yes to create the real folder, then Yes to the second
            // save prompt.
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.Yes, DialogResult.Yes))
            {
                // The first Setup is confirmed unchanged, so the stored output folder is still the
                // empty one from Ui.Open.
                dialogs.OnSetup = setup => Ui.Click(setup, "okSetupBtn");
                Ui.Click(form, "setupButton");
                CollectionAssert.AreEqual(new[] { Resources.SaveSettingsPrompt }, dialogs.Messages);
                Assert.AreEqual("", Settings.Default.OutputDirectory);
                // The second Setup chooses Motoman and first gives the file's path, so folder
                // creation fails; openAfterError records that the dialog is still visible after
                // the error, and the corrected path then succeeds.
                dialogs.OnSetup = setup =>
                {
                    Ui.Find<RadioButton>(setup, "motomanRadioBtn").Checked = true;
                    Ui.Find<TextBox>(setup, "outputDirectory").Text = file;
                    Ui.Click(setup, "okSetupBtn");
                    openAfterError = setup.Visible;
                    Ui.Find<TextBox>(setup, "outputDirectory").Text = output;
                    Ui.Click(setup, "okSetupBtn");
                };
                Ui.Click(form, "setupButton");
                CollectionAssert.AreEqual(new[] { Resources.SaveSettingsPrompt, Resources.OutputDirectoryDoesNotExist, fileInTheWay, Resources.OutputDirectoryDoesNotExist, Resources.SaveSettingsPrompt }, dialogs.Messages);
            }
            Assert.IsTrue(openAfterError);
            Assert.IsTrue(Directory.Exists(output));
            Assert.AreEqual(Resources.Motoman, Settings.Default.RobotType);
            Assert.AreEqual(Resources.PS, Settings.Default.ScanType);
            Assert.AreEqual(output, Settings.Default.OutputDirectory);
            Assert.AreEqual(Resources.Motoman, Ui.Find<Label>(form, "robotTypeLabel").Text);
            // The rows are rebuilt from the Motoman config list, in its order, by the time
            // setupButton's click returns.
            CollectionAssert.AreEqual(Labels(Resources.motomanConfig), Ui.Rows(form).Select(r => r.label.Text));
        }

        [Test]
        public void TypedValuesAreColouredByTheBrandRules()
        {
            // Ui.Type raises key up, which checks and colours the box at once; on FANUC 5 passes
            // (white) and 0 fails the I/O rule (tomato).
            form = Ui.Open(Resources.Fanuc, dir);
            Ui.Type(Row("Laser Enable Output"), "5");
            Assert.AreEqual(Color.White, Row("Laser Enable Output").textBox.BackColor);
            Ui.Type(Row("Laser Ready Input"), "0");
            Assert.AreEqual(Color.Tomato, Row("Laser Ready Input").textBox.BackColor);
            // Typing 5 into a second output row makes both boxes yellow, so the earlier white row
            // is recoloured too.
            Ui.Type(Row("Scan Trigger Output"), "5");
            Assert.AreEqual(Color.Yellow, Row("Scan Trigger Output").textBox.BackColor);
            Assert.AreEqual(Color.Yellow, Row("Laser Enable Output").textBox.BackColor);
        }

        [Test]
        public void BuildWritesEveryFileWithTheTypedValuesAndTheRecord()
        {
            form = Ui.Open(Resources.Fanuc, dir);
            using (Dialogs dialogs = new Dialogs())
            {
                // Fill types 1, 2, 3 and so on, so every value passes and the only message is the
                // success box.
                FillAndBuild();
                CollectionAssert.AreEqual(new[] { Resources.SaveSuccess }, dialogs.Messages);
            }
            IRobot robot = new FANUC();
            string[] names = robot.getAllFileNames();
            string[] templates = robot.getAllFiles();
            for (int i = 0; i < names.Length; i++)
            {
                // The expected text is the template with each row's macro key replaced by its
                // typed value; no "{" may remain in what was written.
                string expected = templates[i];
                foreach (var row in Ui.Rows(form))
                {
                    expected = expected.Replace(row.macroKey, row.textBox.Text);
                }
                string written = File.ReadAllText(Path.Combine(dir, names[i]));
                Assert.AreEqual(expected, written, names[i]);
                StringAssert.DoesNotContain("{", written);
            }
            // The first row receives 1 from Fill, which is why DO[1] appears in the laser enable
            // program.
            StringAssert.Contains("DO[1]=ON", File.ReadAllText(Path.Combine(dir, "EVRARIA_LASER_EN.LS")));
            Assert.IsTrue(File.Exists(Path.Combine(dir, Resources.Fanuc + "_" + Resources.RecordFile)));
        }

        [Test]
        public void OpenFillsRowsFromARecordAndRefusesAnotherBrand()
        {
            form = Ui.Open(Resources.Fanuc, dir);
            Ui.Type(Row("Scan Done Input"), "42");
            string record = Path.Combine(dir, "record.xml");
            XMLUtil.WriteXMLRecord(form.mainOptions, RobotFactory.BuildRobot(), record);
            // The record is written with indented elements, so a newline followed by two spaces
            // and a tag is expected.
            StringAssert.Contains("\n  <", File.ReadAllText(record));
            // Each form is closed before another is opened, since TearDown only closes the one
            // left in the field.
            form.Close();

            form = Ui.Open(Resources.Fanuc, dir);
            XMLUtil.LoadXMLRecord(form.mainOptions, record);
            Assert.AreEqual("42", Row("Scan Done Input").textBox.Text);
            // Rows left empty when the record was written stay empty on loading.
            Assert.AreEqual("", Row("Laser Enable Output").textBox.Text);
            form.Close();

            form = Ui.Open(Resources.Kuka, dir);
            using (Dialogs dialogs = new Dialogs())
            {
                // A record from another brand is refused with a message and fills no rows.
                XMLUtil.LoadXMLRecord(form.mainOptions, record);
                CollectionAssert.AreEqual(new[] { Resources.UnableToOpen }, dialogs.Messages);
            }
            Assert.AreEqual("", Row("Scan Done Input").textBox.Text);
        }

        [Test]
        public void ResizeRebuildsTheRowsAndKeepsWhatWasTyped()
        {
            form = Ui.Open(Resources.Fanuc, dir);
            var before = Ui.Rows(form);
            Ui.Type(before[0], "3");
            Ui.Type(before[2], "4");
            // OnResizeEnd is protected, so it is raised through reflection.
            Ui.Raise(form, "OnResizeEnd", EventArgs.Empty);
            var after = Ui.Rows(form);
            Assert.AreNotSame(before[0], after[0]);
            // The rows are new controls, yet the typed texts stay in the same positions across all
            // eight FANUC rows.
            CollectionAssert.AreEqual(new[] { "3", "", "4", "", "", "", "", "" }, after.Select(r => r.textBox.Text));
        }

        [Test]
        public void AboutShowsTheVersion()
        {
            form = Ui.Open("None", "");
            using (Dialogs dialogs = new Dialogs())
            {
                Ui.Menu(form, "aboutToolStripMenuItem");
                // The About item shows a message box with exactly this text.
                CollectionAssert.AreEqual(new[] { "Version 6957" }, dialogs.Messages);
            }
        }
    }
}
