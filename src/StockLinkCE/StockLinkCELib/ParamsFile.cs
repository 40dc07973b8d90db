/*
 * Reads the names of the eight user data fields from a text file. Open creates the read-only
 * stream, and ReadFirstRecord must follow it to parse the first line into CurrParamsRec. Close
 * ends it. Each read seeks back to the start, so repeating it parses the first line again.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO;

namespace StockLinkCE
{
    public class ParamsFile
    {
        public class ParamsMemRecord
        {
            public string UserFieldName1;
            public string UserFieldName2;
            public string UserFieldName3;
            public string UserFieldName4;
            public string UserFieldName5;
            public string UserFieldName6;
            public string UserFieldName7;
            public string UserFieldName8;
        }

        private string ParamsFilename;

        private FileStream fsParams;

        public ParamsMemRecord CurrParamsRec;

        public ParamsFile(string Filename)
        {
            ParamsFilename = Filename;

            fsParams = null;

            // The record exists from construction, but its names stay null until ReadFirstRecord
            // succeeds.
            CurrParamsRec = new ParamsMemRecord();
        }

        public bool Open()
        {
            try
            {
                fsParams = File.Open(ParamsFilename, FileMode.Open, FileAccess.Read);

                return true;
            }
            catch
            {
                MessageBox.Show("Error Opening Parameters File" + "\n\n" + ParamsFilename, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        public void Close()
        {
            if (fsParams != null) { fsParams.Close(); }
        }

        // one record: the eight user field names separated by '|' //
        public bool ReadFirstRecord()
        {
            try
            {
                // The StreamReader starts reading at the stream's current position, so the seek is
                // what makes every call begin at the first line.
                fsParams.Seek(0, SeekOrigin.Begin);
                StreamReader srParams = new StreamReader(fsParams, Encoding.ASCII);

                // An empty file makes ReadLine return null, and a line with fewer than seven
                // separators leaves Fields short. Both throw into the catch, which shows the
                // message and returns false. Fields after the eighth are ignored.
                String[] Fields = srParams.ReadLine().Split('|');

                CurrParamsRec.UserFieldName1 = Fields[0].Trim();
                CurrParamsRec.UserFieldName2 = Fields[1].Trim();
                CurrParamsRec.UserFieldName3 = Fields[2].Trim();
                CurrParamsRec.UserFieldName4 = Fields[3].Trim();
                CurrParamsRec.UserFieldName5 = Fields[4].Trim();
                CurrParamsRec.UserFieldName6 = Fields[5].Trim();
                CurrParamsRec.UserFieldName7 = Fields[6].Trim();
                CurrParamsRec.UserFieldName8 = Fields[7].Trim();

                return true;
            }
            catch
            {
                MessageBox.Show("Error Reading Parameters File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }
        }
    }
}
