/*
 * Saves the values typed into a panel of SoftwareOptionEntry controls to an XML record, and loads
 * such a record back into the same panel. Element names come from resource strings, and the two
 * getTag overloads convert between those names and the XMLTags enum, which LoadXMLRecord uses to
 * recognise elements as it reads. WriteXMLRecord writes an information block (robot type, date,
 * time, version) followed by one label/value pair per entry. LoadXMLRecord refuses a record whose
 * robot type differs from GlobalSettings.selectedRobot, then copies each pair into the entry with
 * the matching label through PutValueIntoTextBox.
 */
using ScannerRobotSoftwareSetup.CustomControls;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ScannerRobotSoftwareSetup.Utilities
{
    class XMLUtil
    {
        /// <summary>
        /// None is what getTag(String) returns for names it does not know, such as the record and
        /// information elements, which LoadXMLRecord then skips.
        /// </summary>
        public enum XMLTags
        {
            None,
            Robot_Type,
            Label,
            SoftwareOptionEntry,
            Value
        }

        /// <summary>
        /// Maps an enum member to its element name; None has no name and throws
        /// InvalidOperationException.
        /// </summary>
        public static String getTag(XMLTags tag)
        {
            switch (tag)
            {
                case XMLTags.Robot_Type:
                    return Properties.Resources.XMLRobotType;
                case XMLTags.Label:
                    return Properties.Resources.XMLLabel;
                case XMLTags.Value:
                    return Properties.Resources.XMLValue;
                case XMLTags.SoftwareOptionEntry:
                    return Properties.Resources.XMLSoftwareOptionEntry;
                default: throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Compares exactly and case-sensitively against each resource name, and returns None when
        /// nothing matches.
        /// </summary>
        public static XMLTags getTag(String tag)
        {
            if (tag.Equals(Properties.Resources.XMLLabel))
            {
                return XMLTags.Label;
            }
            else if (tag.Equals(Properties.Resources.XMLRobotType))
            {
                return XMLTags.Robot_Type;
            }
            else if (tag.Equals(Properties.Resources.XMLValue))
            {
                return XMLTags.Value;
            }
            else if (tag.Equals(Properties.Resources.XMLSoftwareOptionEntry))
            {
                return XMLTags.SoftwareOptionEntry;
            }
            else
            {
                return XMLTags.None;
            }
        }
        
        /// <summary>
        /// Writes the record element holding the information element and then, when the panel has
        /// controls, the entries element. Any failure is rethrown after the writer is closed.
        /// </summary>
        public static void WriteXMLRecord(FlowLayoutPanel mainOptions, Robots.IRobot robot, String filename = null)
        {
            XmlWriter w = null;
            try
            {
                // CloseOutput makes Close release the file the writer opened, and output is
                // indented with \n line breaks.
                XmlWriterSettings mySettings = new XmlWriterSettings
                {
                    CloseOutput = true,
                    Indent = true,
                    NewLineChars = "\n"
                };
                // With no filename, the record goes in GlobalSettings.outputDir, joined by
                // FileTreeSeparator, and is named from the robot name, an underscore and the
                // RecordFile resource.
                if (filename == null)
                {
                    filename = GlobalSettings.outputDir + Properties.Resources.FileTreeSeparator + robot.Name + "_" + Properties.Resources.RecordFile;
                }
                // The old record is deleted first. File.Delete does nothing if the file is
                // missing.
                File.Delete(filename);
                w = XmlWriter.Create(filename, mySettings);

                w.WriteStartDocument();
                w.WriteStartElement(Properties.Resources.XMLRecord);
                w.WriteStartElement(Properties.Resources.XMLInformation);
                // The robot type written here is what LoadXMLRecord compares against the selected
                // robot, so a record only loads back for the same robot.
                w.WriteElementString(Properties.Resources.XMLRobotType, RobotUtil.getRobot(GlobalSettings.selectedRobot));
                // In these custom formats "/" and ":" are replaced by the current culture's date
                // and time separators.
                w.WriteElementString(Properties.Resources.XMLDate, System.DateTime.Now.ToString("yyyy/MM/dd"));
                w.WriteElementString(Properties.Resources.XMLTime, System.DateTime.Now.ToString("HH:mm:ss"));
                w.WriteElementString(Properties.Resources.XMLVersion, VersionClass.Version);
                w.WriteEndElement();

                // The wrapper is opened when the panel has any control at all, so a panel holding
                // only other control types yields an empty wrapper. The matching close below uses
                // the same test, which keeps the elements balanced.
                if (mainOptions.Controls.Count > 0)
                {
                    w.WriteStartElement(Properties.Resources.XMLSoftwareOptionEntries);
                }

                foreach (Control c in mainOptions.Controls)
                {
                    // Controls of other types are skipped. Each entry writes its label text and
                    // its text box text, in panel order.
                    if (c is SoftwareOptionEntry)
                    {
                        SoftwareOptionEntry sOE = (SoftwareOptionEntry)c;
                        w.WriteStartElement(Properties.Resources.XMLSoftwareOptionEntry);
                        w.WriteElementString(Properties.Resources.XMLLabel, sOE.label.Text);
                        w.WriteElementString(Properties.Resources.XMLValue, sOE.textBox.Text);
                        w.WriteEndElement();
                    }
                }

                if (mainOptions.Controls.Count > 0)
                {
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
                w.Close();
            }
            catch(Exception)
            {
                if (w != null)
                {
                    w.Close();
                }
                // The caller reports the failure; the old record is already gone.
                throw;
            }

        }
        
        /// <summary>
        /// With a filename, the dialog is never shown and that file is read directly; without one,
        /// the user picks a file. XML format errors are reported by message box. The label and
        /// entry variables collect one pair at a time.
        /// </summary>
        public static void LoadXMLRecord(FlowLayoutPanel mainOptions, String filename = null)
        {
            String label = null;
            String entry = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.AddExtension = true;
            openFileDialog1.DefaultExt = ".xml";
            openFileDialog1.Filter = "XML|*.xml";
            openFileDialog1.Multiselect = false;
            // The dialog starts in the output directory only when one has been set.
            if (GlobalSettings.outputDir.Length > 0)
            {
                openFileDialog1.InitialDirectory = GlobalSettings.outputDir;
            }
            DialogResult dr;
            if (filename == null)
            {
                dr = openFileDialog1.ShowDialog();
            }
            else
            {
                dr = DialogResult.OK;
            }
            if (dr == DialogResult.OK)
            {
                String[] s = openFileDialog1.FileName.Split('.');
                // A chosen file must end in xml, tested lower-cased on the text after the last
                // dot; a filename passed in skips this test.
                if (s[s.Length-1].ToLower().Equals("xml") || filename != null)
                {
                    XmlReaderSettings xmlReaderSetting = new XmlReaderSettings();
                    xmlReaderSetting.CloseInput = true;
                    // The record is indented; skipping that white space keeps an empty value empty.
                    xmlReaderSetting.IgnoreWhitespace = true;
                    XmlReader xmlReader;
                    if (filename == null)
                    {
                        xmlReader = XmlReader.Create(openFileDialog1.FileName, xmlReaderSetting);
                    }
                    else
                    {
                        xmlReader = XmlReader.Create(filename, xmlReaderSetting);
                    }
                    // A file that is not well-formed XML shows the same failure as a record cut short.
                    try
                    {
                        // Only start elements are examined. getTag maps unknown names to None,
                        // which no case handles, so the record, information, date, time and
                        // version elements are passed over.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.IsStartElement())
                            {
                                switch (getTag(xmlReader.Name))
                                {
                                    case XMLTags.Robot_Type:
                                        // Read moves onto the element's text node, whose Value is
                                        // the stored robot type.
                                        xmlReader.Read();
                                        if (xmlReader.Value.Equals(RobotUtil.getRobot(GlobalSettings.selectedRobot)))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // A mismatching robot type stops loading with an
                                            // error. In records written by WriteXMLRecord the type
                                            // precedes every entry, so nothing has been copied
                                            // yet. The finally block still runs on return.
                                            xmlReader.Close();
                                            MessageBox.Show(Properties.Resources.UnableToOpen, Properties.Resources.UnableToOpenTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    case XMLTags.SoftwareOptionEntry:
                                        // Reads forward until both a label and a value have been
                                        // seen, so their order inside the entry does not matter.
                                        // Trace: on the entry start, the default branch reads on;
                                        // at Label it reads the text; the text node and end tag
                                        // fall to the else branch and are read past; at Value it
                                        // reads the text and the loop ends.
                                        while (label == null || entry == null)
                                        {
                                            if (xmlReader.IsStartElement())
                                            {
                                                switch (getTag(xmlReader.Name))
                                                {
                                                    case XMLTags.Label:
                                                        if(xmlReader.Read())
                                                        {
                                                            label = xmlReader.Value;
                                                        }
                                                        break;
                                                    case XMLTags.Value:
                                                        if (xmlReader.Read())
                                                        {
                                                            entry = xmlReader.Value;
                                                        }
                                                        break;
                                                    default:
                                                        xmlReader.Read();
                                                        //do nothing since it is not needed
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                xmlReader.Read();
                                                // Reaching the end of the file before both halves
                                                // are found means the record is cut short, so
                                                // loading stops with the XML failure message.
                                                if (xmlReader.EOF)
                                                {
                                                    xmlReader.Close();
                                                    MessageBox.Show(Properties.Resources.XMLFail, Properties.Resources.XMLFailTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                        }
                                        // Both are reset so the next entry starts fresh and cannot
                                        // reuse this entry's label or value.
                                        PutValueIntoTextBox(mainOptions, label, entry);
                                        label = null;
                                        entry = null;
                                        break;
                                }
                            }
                        }
                    }
                    catch (XmlException)
                    {
                        // Malformed XML ends the load with the same failure message, and values
                        // already copied remain in the panel.
                        MessageBox.Show(Properties.Resources.XMLFail, Properties.Resources.XMLFailTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        xmlReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the text of the first SoftwareOptionEntry whose label text equals inputLabel
        /// exactly. A label that matches no entry is ignored, and when labels repeat only the first
        /// is filled.
        /// </summary>
        private static void PutValueIntoTextBox(FlowLayoutPanel mainOptions, String inputLabel, String inputEntry)
        {
            SoftwareOptionEntry sOE = null;
            foreach (Control c in mainOptions.Controls)
            {
                if (c is SoftwareOptionEntry)
                {
                    sOE = (SoftwareOptionEntry)c;
                    if (sOE.label.Text.Equals(inputLabel))
                    {
                        sOE.textBox.Text = inputEntry;
                        break;
                    }
                }
            }
        }

    }
}
