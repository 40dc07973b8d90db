/*
 * Random access to a read-only file of fixed 410-byte records. Open loads the options and sets
 * RecordCount. ReadRecord(n) seeks to n × 410 and parses that record into CurrPLURec. Every search
 * works by calling ReadRecord, so it leaves the match, or the last record read, current for the
 * Get...String methods. Open must run first, because the stream is created only there. Lookups are
 * binary searches that depend on the file's sort order, with an optional linear fallback on one
 * secondary field.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO;

namespace StockLinkCE
{
    // the item file from the PC: fixed length records sorted by Barcode then ItemCode //
    public class PLUFile
    {
        public class PLUMemRecord
        {
            public string Barcode;
            public string ItemCode;
            public string Description;
            public bool Serialised;
            public double CostPrice;
            public double SellPrice;
            public double SOH;
            public string UserData1;
            public string UserData2;
            public string UserData3;
            public string UserData4;
            public string UserData5;
            public string UserData6;
            public string UserData7;
            public string UserData8;
        }

        // Barcode 30|ItemCode 50|Description 40|Serialised 1|CostPrice 11|SellPrice 11|SOH 11|UserData1..8 30 each, CR LF //
        private const Int32 PLURECLEN = 410;

        private string PLUFilename;

        private FileStream fsPLU;

        /// <summary>
        /// The zero-based number of the record held in CurrPLURec; only a fully parsed read changes
        /// it.
        /// </summary>
        public long CurrRecordNb;
        public long RecordCount;

        public PLUMemRecord CurrPLURec;

        // options - see FormOptions //
        public Int32 PDTNumber;
        /// <summary>
        /// These stay false or zero until Open reads them.
        /// </summary>
        public bool PromptForQty;
        public bool SaveIfNOF;
        public bool PlaySoundIfNOF;
        public bool CalcTotItemQty;
        public bool WarnScanned;
        public bool SerNumsIfFlagged;
        public bool SerNumsAlways;
        public bool SerNumsNever;
        public bool SerNumsIfNOF;
        public bool TotalsByBarcode;
        public bool TotalsByItemCode;
        public bool TotalsByBoth;
        public bool StripLeadingZeros;
        public bool EnableSecondarySearch;
        public int SecondarySearchField;

        public PLUFile(string Filename)
        {
            PLUFilename = Filename;

            fsPLU = null;

            CurrRecordNb = 0;
            RecordCount = 0;

            InitCurrPLURec();
        }

        private void GetOptionsFromIniFile()
        {
            // This is section General of \Backup\BLData\StockLinkCE.xml. Each third argument is
            // what a missing key yields, e.g. PromptForQty true, and PDTNumber 1 under the key
            // ScannerNum.
            BLXMLIniFile aXMLIniFile = new BLXMLIniFile(@"\Backup\BLData", "StockLinkCE");
            PromptForQty = aXMLIniFile.GetSetting("General", "PromptForQty", true);
            SaveIfNOF = aXMLIniFile.GetSetting("General", "SaveIfNOF", false);
            PlaySoundIfNOF = aXMLIniFile.GetSetting("General", "PlaySoundIfNOF", false);
            CalcTotItemQty = aXMLIniFile.GetSetting("General", "CalcTotItemQty", false);
            WarnScanned = aXMLIniFile.GetSetting("General", "WarnScanned", false);
            SerNumsIfFlagged = aXMLIniFile.GetSetting("General", "SerNumsIfFlagged", true);
            SerNumsAlways = aXMLIniFile.GetSetting("General", "SerNumsAlways", false);
            SerNumsNever = aXMLIniFile.GetSetting("General", "SerNumsNever", false);
            SerNumsIfNOF = aXMLIniFile.GetSetting("General", "SerNumsIfNOF", false);
            TotalsByBarcode = aXMLIniFile.GetSetting("General", "TotalsByBarcode", true);
            TotalsByItemCode = aXMLIniFile.GetSetting("General", "TotalsByItemCode", false);
            TotalsByBoth = aXMLIniFile.GetSetting("General", "TotalsByBoth", false);
            StripLeadingZeros = aXMLIniFile.GetSetting("General", "StripLeadingZeros", false);
            EnableSecondarySearch = aXMLIniFile.GetSetting("General", "EnableSecondarySearch", false);
            SecondarySearchField = aXMLIniFile.GetSetting("General", "SecondarySearchField", 0);
            PDTNumber = aXMLIniFile.GetSetting("General", "ScannerNum", 1);
        }

        public bool Open()
        {
            GetOptionsFromIniFile();

            try
            {
                fsPLU = File.Open(PLUFilename, FileMode.Open, FileAccess.Read);

                // Field widths of 394 bytes, plus 14 separators and CR LF, make 410 bytes. So a
                // 4100-byte file holds 10 records, and the integer division drops a trailing
                // partial record.
                RecordCount = fsPLU.Length / PLURECLEN;

                return true;
            }
            catch
            {
                MessageBox.Show("Error Opening PLU File" + "\n\n" + PLUFilename, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        public void Close()
        {
            // Before a successful Open, fsPLU is still null and this does nothing.
            if (fsPLU != null) { fsPLU.Close(); }
        }

        public void InitCurrPLURec()
        {
            CurrPLURec = new PLUMemRecord();
            CurrPLURec.Barcode = "";
            CurrPLURec.ItemCode = "";
            CurrPLURec.Description = "";
            CurrPLURec.Serialised = false;
            CurrPLURec.UserData1 = "";
            CurrPLURec.UserData2 = "";
            CurrPLURec.UserData3 = "";
            CurrPLURec.UserData4 = "";
            CurrPLURec.UserData5 = "";
            CurrPLURec.UserData6 = "";
            CurrPLURec.UserData7 = "";
            CurrPLURec.UserData8 = "";
        }

        // makes the record current; FormSelectFromDuplicates reads the records that follow the first of a barcode //
        public bool ReadRecord(long RecordNb)
        {
            // Out-of-range numbers return false without a message. This is how the loops here and
            // in FormSelectFromDuplicates stop at the end of the file.
            if ((RecordNb < 0) || (RecordNb >= RecordCount)) { return false; }

            try
            {
                Encoding ASCII = Encoding.ASCII;
                byte[] rBuff = new byte[PLURECLEN];

                fsPLU.Seek(RecordNb * PLURECLEN, SeekOrigin.Begin);
                fsPLU.Read(rBuff, 0, PLURECLEN);
                // Splitting on '|' gives 15 fields. The last, UserData8, still carries CR LF,
                // which Trim removes.
                String[] Fields = ASCII.GetString(rBuff, 0, PLURECLEN).Split('|');

                CurrPLURec.Barcode = Fields[0].Trim();
                CurrPLURec.ItemCode = Fields[1].Trim();
                CurrPLURec.Description = Fields[2].Trim();
                // True only for an exact "Y" after trimming; "y" or anything else is false.
                CurrPLURec.Serialised = (Fields[3].Trim() == "Y");
                CurrPLURec.CostPrice = Convert.ToDouble(Fields[4]);
                CurrPLURec.SellPrice = Convert.ToDouble(Fields[5]);
                CurrPLURec.SOH = Convert.ToDouble(Fields[6]);
                CurrPLURec.UserData1 = Fields[7].Trim();
                CurrPLURec.UserData2 = Fields[8].Trim();
                CurrPLURec.UserData3 = Fields[9].Trim();
                CurrPLURec.UserData4 = Fields[10].Trim();
                CurrPLURec.UserData5 = Fields[11].Trim();
                CurrPLURec.UserData6 = Fields[12].Trim();
                CurrPLURec.UserData7 = Fields[13].Trim();
                CurrPLURec.UserData8 = Fields[14].Trim();

                CurrRecordNb = RecordNb;

                return true;
            }
            catch
            {
                MessageBox.Show("Error Reading PLU File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        /// <summary>
        /// Returns below zero, zero or above zero as the current record sorts before, equal to or
        /// after the key, by ordinal comparison. A null ItemCode compares the barcode alone, so any
        /// record with that barcode counts as equal.
        /// </summary>
        private int CompareCurrRec(string Barcode, string ItemCode)
        {
            int DatRes = String.Compare(CurrPLURec.Barcode, Barcode, StringComparison.Ordinal);

            if ((DatRes == 0) && (ItemCode != null))
            {
                DatRes = String.Compare(CurrPLURec.ItemCode, ItemCode, StringComparison.Ordinal);
            }

            return DatRes;
        }

        // finds the first record with the barcode (and item code when given) //
        private bool BinSearch(string Barcode, string ItemCode)
        {
            // A lower-bound search over [Low, High). E.g. with 8 records and the key at 5 and 6:
            // Mid 4 is before, so Low becomes 5; Mid 6 is equal, so High becomes 6; Mid 5 is
            // equal, so High becomes 5; the result is 5.
            long Low = 0;
            long High = RecordCount;

            while (Low < High)
            {
                long Mid = (Low + High) / 2;

                if (!ReadRecord(Mid)) { return false; }

                if (CompareCurrRec(Barcode, ItemCode) < 0) { Low = Mid + 1; }
                else { High = Mid; }
            }

            // Low equals RecordCount when every record sorts before the key; ReadRecord then
            // returns false, meaning not found. Otherwise the record at Low is left current,
            // matching or not.
            return ReadRecord(Low) && (CompareCurrRec(Barcode, ItemCode) == 0);
        }

        // secondary search field: 0 ItemCode, 1..8 UserData1..8 - as FormOptions lists them //
        private bool SeqSearchSecondaryField(string SearchKey)
        {
            // Scans from record 0 and stops at the first match, leaving it current. On a miss, the
            // last record stays current.
            for (long RecordNb = 0; ReadRecord(RecordNb); RecordNb++)
            {
                string[] Fields = { CurrPLURec.ItemCode, CurrPLURec.UserData1, CurrPLURec.UserData2, CurrPLURec.UserData3, CurrPLURec.UserData4,
                                    CurrPLURec.UserData5, CurrPLURec.UserData6, CurrPLURec.UserData7, CurrPLURec.UserData8 };

                // SecondarySearchField indexes this nine-entry array, so only 0 to 8 work; any
                // other value throws here.
                if (String.Compare(Fields[SecondarySearchField], SearchKey, StringComparison.Ordinal) == 0) { return true; }
            }

            return false;
        }

        public bool SearchForBarcode(string Barcode)
        {
            // The secondary scan runs only when the binary search misses and EnableSecondarySearch
            // is on.
            if (BinSearch(Barcode.Trim(), null)) { return true; }

            if (EnableSecondarySearch) { return SeqSearchSecondaryField(Barcode.Trim()); }

            return false;
        }

        public bool BinSearchForBarcodeItemCode(string Barcode, string ItemCode)
        {
            return BinSearch(Barcode.Trim(), ItemCode.Trim());
        }

        public bool CheckForDuplicates(string Barcode)
        {
            // The search moves the current record, so the old one is saved and read back
            // afterwards. The result is true when the record after the first match has the same
            // barcode, e.g. records 5 and 6.
            long RestoreRecNum = CurrRecordNb;

            bool Duplicates = BinSearch(Barcode.Trim(), null) && ReadRecord(CurrRecordNb + 1) && (CompareCurrRec(Barcode.Trim(), null) == 0);

            ReadRecord(RestoreRecNum);

            return Duplicates;
        }

        public string ManipulateBarcode(string Barcode, string Symbology)
        {
            string OutString = Barcode.Trim();

            // E.g. " 00123 " gives "00123", or "123" with StripLeadingZeros; "000" becomes an
            // empty string.
            if (StripLeadingZeros) { OutString = OutString.TrimStart('0'); }

            return OutString;
        }

        public string GetBarcodeString()
        {
            return CurrPLURec.Barcode;
        }

        public string GetItemCodeString()
        {
            return CurrPLURec.ItemCode;
        }

        public string GetDescString()
        {
            return CurrPLURec.Description;
        }

        public string GetSerialisedFlagString()
        {
            if (CurrPLURec.Serialised) { return "Y"; }
            else { return "N"; }
        }

        public string GetCostPriceString()
        {
            // Two decimals in the current culture, e.g. 12.5 gives "12.50"; GetSOHString uses
            // three, so 4 gives "4.000".
            return String.Format("{0:f2}", CurrPLURec.CostPrice);
        }

        public string GetSellPriceString()
        {
            return String.Format("{0:f2}", CurrPLURec.SellPrice);
        }

        public string GetSOHString()
        {
            return String.Format("{0:f3}", CurrPLURec.SOH);
        }
    }
}
