/*
 * Reads and writes typed settings in one XML file. Every read and every write loads the whole file
 * again, so there is no cache and each save reaches the disk at once. A missing file, section or
 * key makes a read return the caller's Default. Any error shows a message box, after which a read
 * also returns Default and a write is dropped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace StockLinkCE
{
    // settings kept as <Settings><Section><Key>Value</Key></Section></Settings> //
    public class BLXMLIniFile
    {
        private string XMLFilename;

        public BLXMLIniFile(string Folder, string Name)
        {
            // Backslash separator, e.g. folder "\Backup\BLData" and name "StockLinkCE" give
            // "\Backup\BLData\StockLinkCE.xml".
            XMLFilename = Folder + "\\" + Name + ".xml";
        }

        private XmlDocument LoadDocument()
        {
            XmlDocument Doc = new XmlDocument();

            // A missing file is not an error: reads find no node, and the first write creates the
            // file with this root.
            if (!File.Exists(XMLFilename)) { Doc.AppendChild(Doc.CreateElement("Settings")); }
            else
            {   // a stream, as a file name would be taken for a URI //
                using (FileStream fsXML = File.OpenRead(XMLFilename)) { Doc.Load(fsXML); }
            }

            return Doc;
        }

        private string ReadValue(string Section, string Key)
        {
            try
            {
                // Section and Key are joined into a relative XPath under the root, so both must be
                // valid element names.
                XmlNode Node = LoadDocument().DocumentElement.SelectSingleNode(Section + "/" + Key);

                if (Node == null) { return null; }
                return Node.InnerText;
            }
            catch
            {
                MessageBox.Show("Error Reading Settings File" + "\n\n" + XMLFilename, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return null;
            }
        }

        private void WriteValue(string Section, string Key, string Value)
        {
            try
            {
                XmlDocument Doc = LoadDocument();

                XmlNode SectionNode = Doc.DocumentElement.SelectSingleNode(Section);
                // Creating the missing section and key nodes lets a save add a new setting; an
                // existing key is overwritten in place.
                if (SectionNode == null) { SectionNode = Doc.DocumentElement.AppendChild(Doc.CreateElement(Section)); }

                XmlNode KeyNode = SectionNode.SelectSingleNode(Key);
                if (KeyNode == null) { KeyNode = SectionNode.AppendChild(Doc.CreateElement(Key)); }

                KeyNode.InnerText = Value;
                // File.Create truncates, so the whole document is written out again on each save.
                using (FileStream fsXML = File.Create(XMLFilename)) { Doc.Save(fsXML); }
            }
            catch
            {
                MessageBox.Show("Error Writing Settings File" + "\n\n" + XMLFilename, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        public bool GetSetting(string Section, string Key, bool Default)
        {
            string Value = ReadValue(Section, Key);

            if (Value == null) { return Default; }
            // Convert.ToBoolean accepts "True" or "False" in any case. Any other stored text
            // throws here, outside ReadValue's try, so the exception reaches the caller.
            return Convert.ToBoolean(Value);
        }

        public int GetSetting(string Section, string Key, int Default)
        {
            string Value = ReadValue(Section, Key);

            if (Value == null) { return Default; }
            return Convert.ToInt32(Value);
        }

        public void SaveSetting(string Section, string Key, bool Value)
        {
            WriteValue(Section, Key, Value.ToString());
        }

        public void SaveSetting(string Section, string Key, int Value)
        {
            WriteValue(Section, Key, Value.ToString());
        }
    }
}
