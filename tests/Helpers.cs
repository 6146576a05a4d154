using NUnit.Framework;
using ScannerRobotSoftwareSetup.CustomControls;
using ScannerRobotSoftwareSetup.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ScannerRobotSoftwareSetup.Tests
{
    /// <summary>
    /// Opens the main window for a brand the way a start with saved settings does, and works its
    /// controls as a user would: clicks, typing with key up, menu items.
    /// </summary>
    static class Ui
    {
        public static Form1 Open(string robot, string outputDir)
        {
            Settings.Default.RobotType = robot;
            Settings.Default.ScanType = robot == "None" ? "None" : Resources.PS;
            Settings.Default.OutputDirectory = outputDir;
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static List<SoftwareOptionEntry> Rows(Form1 form)
        {
            return form.mainOptions.Controls.OfType<SoftwareOptionEntry>().ToList();
        }

        public static void Type(SoftwareOptionEntry row, string text)
        {
            row.textBox.Text = text;
            Raise(row.textBox, "OnKeyUp", new KeyEventArgs(Keys.Enter));
        }

        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static void Menu(Form1 form, string name)
        {
            form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == name).PerformClick();
        }

        public static string TempDir()
        {
            return Path.Combine(Path.GetTempPath(), "srss-" + Guid.NewGuid().ToString("N"));
        }
    }

    /// <summary>
    /// Answers the modal dialogs a test opens: a timer on the UI thread records the text of each
    /// message box that appears and closes it with the next answer (OK once they run out), and
    /// hands each Setup dialog that appears to OnSetup.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public Action<Setup> OnSetup;
        readonly Queue<DialogResult> answers;
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                }
                else if (f is Setup && OnSetup != null)
                {
                    seen.Add(f);
                    f.BeginInvoke(new Action(() => OnSetup((Setup)f)));
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Gives each test an empty output folder and closes the main window it opened.
    /// </summary>
    public abstract class FormTests
    {
        protected Form1 form;
        protected string dir;

        [SetUp]
        public void SetUp()
        {
            dir = Ui.TempDir();
            Directory.CreateDirectory(dir);
        }

        [TearDown]
        public void TearDown()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        internal SoftwareOptionEntry Row(string label)
        {
            return Ui.Rows(form).Single(r => r.label.Text == label);
        }

        /// <summary>
        /// Types 1, 2, 3 and so on into the rows in order, which passes every rule of the FANUC and
        /// Motoman lists.
        /// </summary>
        protected void Fill()
        {
            var rows = Ui.Rows(form);
            for (int i = 0; i < rows.Count; i++)
            {
                Ui.Type(rows[i], (i + 1).ToString());
            }
        }

        protected void FillAndBuild()
        {
            Fill();
            Ui.Click(form, "buildBtn");
        }

        protected static string[] Labels(string config)
        {
            return config.Split('\n').Select(line => line.Split(',')[0]).ToArray();
        }
    }
}
