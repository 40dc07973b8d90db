/*
 * Keeps scanned order lines in one file of fixed-length ASCII text records, 149 bytes each, whose
 * fields are right-aligned, separated by '|' and ended by CR LF. An instance holds one open
 * FileStream, a zero-based current record number and one in-memory record, CurrUserRec: every read
 * fills it and every write formats from it. Open must succeed first, because it creates both the
 * stream and CurrUserRec. Reads seek to number × 149, and writes either overwrite the current slot
 * or append at RecordCount. The linear searches leave the position on what they find, while the
 * Check* and CalcTotal* methods save the position and re-read it afterwards.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO;

using System.Data;

namespace SalesOrdersCE
{
    public class UserFile
    {
        /// <summary>
        /// In-memory form of one record: ReadRecord stores the text fields trimmed of padding, and
        /// WriteRecord pads them back to fixed widths.
        /// </summary>
        public class UserMemRecord
        {
            public Int32 PDTNumber;
            public string Barcode;
            public string ItemCode;
            public string SerialNb;
            public string SerialisedFlag;
            public double Quantity;
            public string DateTimeStr;
        }

        /// <summary>
        /// Field widths in characters. WriteRecord truncates to BARCODELEN, ITEMCODELEN, SERNUMLEN
        /// and QUANTLEN, but its format string spells the same widths out literally, so both must
        /// change together.
        /// </summary>
        public Int32 PDTNUMLEN = 2;
        public Int32 BARCODELEN = 30;
        public Int32 ITEMCODELEN = 50;
        public Int32 SERNUMLEN = 30;
        public Int32 SERFLAGLEN = 1;
        public Int32 QUANTLEN = 11;
        private const Int32 DATETIMELEN = 17;

        /// <summary>
        /// Width of one record and stride for every seek: field widths 2+30+50+30+1+11+17 = 141,
        /// plus 6 '|' separators, plus CR LF, gives 149.
        /// </summary>
        private const Int32 USERRECLEN = 149;

        private string UserFilename;

        private FileStream fsUser;

        /// <summary>
        /// Index of the record held in CurrUserRec; the Next and Prev reads step it by one and
        /// check it against RecordCount.
        /// </summary>
        public long CurrRecordNb;
        /// <summary>
        /// Number of whole records in the file, recomputed by Open and after every write.
        /// </summary>
        public long RecordCount;

        /// <summary>
        /// Raw text of the last record read or written, including its separators and line end.
        /// </summary>
        public string UserRecStr;

        public UserMemRecord CurrUserRec;

        /// <summary>
        /// Only stores the path; nothing is opened until Open is called.
        /// </summary>
        public UserFile(string Filename)
        {
            UserFilename = Filename;

            fsUser = null;

            CurrRecordNb = 0;
            RecordCount = 0;

            UserRecStr = "";
        }

        /// <summary>
        /// Creates the file if it is absent and keeps it open read-write. On failure fsUser stays
        /// null, CurrUserRec is not created by this call, and the read and write methods cannot be
        /// used.
        /// </summary>
        public bool Open()
        {
            CurrRecordNb = 0;

            try
            {
                fsUser = File.Open(UserFilename, FileMode.OpenOrCreate, FileAccess.ReadWrite);

                // Integer division drops any partial tail, e.g. a 450-byte file gives 3 records
                // and the last 3 bytes are never read.
                RecordCount = fsUser.Length / USERRECLEN;

                CurrUserRec = new UserMemRecord();

                return true;
            }
            catch
            {
                // no file so return as is - will be created when necessary if records are written //
                RecordCount = 0;
                return false;
            }
        }

        public void Close()
        {
            if (fsUser != null) { fsUser.Close(); }
        }

        /// <summary>
        /// Closes the stream without the null check that Close makes, then removes the file; the
        /// instance is left holding a closed stream.
        /// </summary>
        public void Delete()
        {
            fsUser.Close();
            File.Delete(UserFilename);
        }

        /// <summary>
        /// Loads record RecordNb into CurrUserRec by seeking to RecordNb × 149 and splitting the
        /// text on '|'. The only guard is an empty file, so callers keep RecordNb in range.
        /// </summary>
        private bool ReadRecord(long RecordNb)
        {
            if (RecordCount == 0) { return false; }

            else
            {
                try
                {
                    Encoding ASCII = Encoding.ASCII;
                    byte[] rBuff = new byte[USERRECLEN];

                    // E.g. record 2 starts at byte offset 298.
                    fsUser.Seek((RecordNb) * USERRECLEN, SeekOrigin.Begin);
                    fsUser.Read(rBuff, 0, USERRECLEN);
                    UserRecStr = ASCII.GetString(rBuff, 0, USERRECLEN);

                    // see ItemFile for the matching Delphi Data Structures //
                    String[] Fields = UserRecStr.Split('|');

                    // Split gives seven fields, and the last one still carries the CR LF; a field
                    // containing '|' would shift every later field.
                    CurrUserRec.PDTNumber = Convert.ToInt32(Fields[0].Trim());
                    CurrUserRec.Barcode = Fields[1].Trim();
                    CurrUserRec.ItemCode = Fields[2].Trim();
                    CurrUserRec.SerialNb = Fields[3].Trim();
                    CurrUserRec.SerialisedFlag = Fields[4].Trim();
                    CurrUserRec.Quantity = Convert.ToDouble(Fields[5]);
                    // Kept untrimmed, so it holds the 17-character stamp plus CR LF; WriteRecord
                    // relies on fixed-length output to cope with this.
                    CurrUserRec.DateTimeStr = Fields[6];

                    // The position is set only on success, but ReadNextRecord and ReadPrevRecord
                    // move CurrRecordNb before calling, so after a failed read it points at the
                    // record that failed.
                    CurrRecordNb = RecordNb;

                    return true;
                }
                catch
                {
                    // A parse or I/O failure shows a message box and returns false; CurrUserRec
                    // may then hold a mix of old and new field values.
                    MessageBox.Show("Error Reading User File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
        }

        public bool ReadFirstRecord()
        {
            CurrRecordNb = 0;
            if (!ReadRecord(CurrRecordNb)) { return false; }

            return true;
        }

        public bool ReadNextRecord()
        {
            // Refuses to move past the last record, so forward searches end cleanly with false.
            if ((CurrRecordNb + 1) >= RecordCount) { return false; }

            CurrRecordNb++;
            if (!ReadRecord(CurrRecordNb)) { return false; }

            return true;
        }

        public bool ReadPrevRecord()
        {
            // Refuses to move before record 0, which ends backward searches.
            if ((CurrRecordNb - 1) < 0) { return false; }

            CurrRecordNb--;
            if (!ReadRecord(CurrRecordNb)) { return false; }

            return true;
        }

        public bool ReadLastRecord()
        {
            // On an empty file this sets CurrRecordNb to -1 and ReadRecord returns false.
            CurrRecordNb = RecordCount - 1;
            if (!ReadRecord(CurrRecordNb)) { return false; }

            return true;
        }

        /// <summary>
        /// Builds the 17-character "dd/MM/yy HH:mm:ss" stamp. Since the pattern is given in full,
        /// only the separator settings affect the output, making '/' and ':' appear whatever the
        /// culture would use.
        /// </summary>
        private string GetDateTimeStr(DateTime ThisDateTime)
        {
            System.Globalization.CultureInfo culture;

            culture = new System.Globalization.CultureInfo("en-AU");
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yy";
            culture.DateTimeFormat.DateSeparator = "/";
            culture.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
            culture.DateTimeFormat.TimeSeparator = ":";

            return ThisDateTime.ToString("dd/MM/yy HH:mm:ss", culture);
        }

        /// <summary>
        /// Formats CurrUserRec into one 149-byte record and writes it at slot RecordNb.
        /// UpdateDateTime stamps the current time instead of keeping DateTimeStr. Truncation
        /// changes CurrUserRec itself, so the in-memory record matches what was written.
        /// </summary>
        private bool WriteRecord(long RecordNb, bool UpdateDateTime)
        {
            string QuantString;

            try
            {
                // Right-aligned with three decimals, e.g. 12.5 becomes "     12.500".
                QuantString = String.Format("{0,11:f3}", CurrUserRec.Quantity);
                // Any value whose text exceeds 11 characters, such as 10000000 or -1234567, is
                // written as 9999999.999.
                if (QuantString.Length > QUANTLEN) { QuantString = "9999999.999"; }   // shouldn't happen hopefully //

                // the format widths are minimums: cut longer fields so the record keeps its length //
                if (CurrUserRec.Barcode.Length > BARCODELEN) { CurrUserRec.Barcode = CurrUserRec.Barcode.Substring(0, BARCODELEN); }
                if (CurrUserRec.ItemCode.Length > ITEMCODELEN) { CurrUserRec.ItemCode = CurrUserRec.ItemCode.Substring(0, ITEMCODELEN); }
                if (CurrUserRec.SerialNb.Length > SERNUMLEN) { CurrUserRec.SerialNb = CurrUserRec.SerialNb.Substring(0, SERNUMLEN); }
            }
            catch
            {
                // A null Barcode, ItemCode or SerialNb makes the length checks throw, and the
                // write ends here before anything reaches the file.
                MessageBox.Show("Error Writing User File - Invalid Data Format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }
 
            try
            {
                // see ItemFile for the matching Delphi Data Structures //
                Encoding ASCII = Encoding.ASCII;
                byte[] bBuff = new byte[USERRECLEN];

                if (UpdateDateTime)
                {
                    // Positive widths pad on the left, so a 6-character barcode is stored after 24
                    // spaces; ReadRecord trims them off again.
                    UserRecStr = String.Format("{0,2}|{1,30}|{2,50}|{3,30}|{4,1}|{5,11}|{6,17}\r\n",
                        CurrUserRec.PDTNumber, CurrUserRec.Barcode, CurrUserRec.ItemCode,
                        CurrUserRec.SerialNb, CurrUserRec.SerialisedFlag, QuantString, GetDateTimeStr(DateTime.Now));
                }
                else
                {
                    // A DateTimeStr read from the file still ends in CR LF, so this string is 151
                    // characters long. Only the first 149 bytes are written, and the stored CR LF
                    // ends the record.
                    UserRecStr = String.Format("{0,2}|{1,30}|{2,50}|{3,30}|{4,1}|{5,11}|{6,17}\r\n",
                        CurrUserRec.PDTNumber, CurrUserRec.Barcode, CurrUserRec.ItemCode,
                        CurrUserRec.SerialNb, CurrUserRec.SerialisedFlag, QuantString, CurrUserRec.DateTimeStr);
                }

                // ASCII gives one byte per character, since non-ASCII characters become '?', so
                // the byte count equals the string length.
                bBuff = ASCII.GetBytes(UserRecStr);

                fsUser.Seek(RecordNb * USERRECLEN, SeekOrigin.Begin);
                // Exactly USERRECLEN bytes are written whatever the string length, which keeps
                // every record on its 149-byte boundary.
                fsUser.Write(bBuff, 0, USERRECLEN);

                // Recounting after the write lets an append at RecordCount grow the count by one.
                RecordCount = fsUser.Length / USERRECLEN;

                return true;
            }
            catch
            {
                MessageBox.Show("Error Writing User File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }

        }

        /// <summary>
        /// Rewrites the current slot from CurrUserRec and keeps its original time stamp.
        /// </summary>
        private bool UpdateRecord()
        {
            if (WriteRecord(CurrRecordNb, false) == false) { return false; }
            else { return true; }
        }

        /// <summary>
        /// Adds to the quantity of the record last loaded into CurrUserRec, e.g. 2 on file plus 1.5
        /// stores 3.500, so a search or read must have positioned it first.
        /// </summary>
        public bool AddToExistingRecord(double Qty)
        {
            CurrUserRec.Quantity = CurrUserRec.Quantity + Qty;

            // update existing record with qty //
            if (!UpdateRecord()) { return false; }

            return true;
        }

        public bool DeleteRecord()
        {
            // indicate in Barcode field that it has been deleted //
            // need to search for Barcode AND ItemCode during output as a Barcode can be on diff ItemCode lines //
            CurrUserRec.Barcode = "DELETED";
            CurrUserRec.ItemCode = "DELETED";
            // The slot stays in the file and RecordCount does not change; with quantity 0, a
            // "DELETED" record adds nothing to the totals.
            CurrUserRec.Quantity = 0;

            if (!UpdateRecord()) { return false; }

            return true;
        }

        // assume store already checked as to whether it already exists - append new record to end of file //
        private bool AppendRecord()
        {
            // Writes just past the last whole record, e.g. with 3 records at offset 447.
            if (!WriteRecord(RecordCount, true)) { return false; }

            return true;
        }

        /// <summary>
        /// Overwrites CurrUserRec and appends it with the current time stamp. CurrRecordNb is not
        /// moved to the new record, and CurrUserRec.DateTimeStr keeps its previous value.
        /// </summary>
        public bool CreateNewRecord(Int32 PDTNumber, string Barc, string ItemCode, string SerNb, bool Serialised, double Qty)
        {
            CurrUserRec.PDTNumber = PDTNumber;
            CurrUserRec.Barcode = Barc;
            CurrUserRec.ItemCode = ItemCode;
            CurrUserRec.SerialNb = SerNb;
            if (Serialised) { CurrUserRec.SerialisedFlag = "Y"; }
            else { CurrUserRec.SerialisedFlag = "N"; }
            CurrUserRec.Quantity = Qty;

            if (!AppendRecord()) { return false; }

            return true;
        }

        /// <summary>
        /// Scans from record 0 for an exact barcode and item code pair. On a match the record is
        /// loaded and current; otherwise the position ends on the last record read.
        /// </summary>
        public bool SeqSearch(string BarcodeSearchKey, string ItemCodeSearchKey)
        {
            if (ReadFirstRecord())
            {
                do
                {
                    // Only the key is trimmed here, because ReadRecord already trimmed the stored
                    // fields; the ordinal compare is exact and case-sensitive. A key longer than
                    // the field width never matches, since stored values were cut to that width.
                    int DatRes = String.Compare(BarcodeSearchKey.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);
                    int DatRes2 = String.Compare(ItemCodeSearchKey.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if ((DatRes == 0) && (DatRes2 == 0))
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        // returns true if anything matches - search useful for serialised or batch items that can be added twice //
        public bool SeqSearch(string BarcodeSearchKey, string ItemCodeSearchKey, string SerNumSearchKey)
        {
            // Same scan as the two-key form, with the serial number also required to match
            // exactly.
            if (ReadFirstRecord())
            {
                do
                {
                    int DatRes = String.Compare(BarcodeSearchKey.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);
                    int DatRes2 = String.Compare(ItemCodeSearchKey.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);
                    int DatRes3 = String.Compare(SerNumSearchKey.Trim(), CurrUserRec.SerialNb, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if ((DatRes == 0) && (DatRes2 == 0) && (DatRes3 == 0))
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        // search for the briocde first - to find the barcode you need to do a checkfornextbarcode to see the next one, probably too show first then check if there's more below //
        // recrods are deleted by overwriting the barcode field with 'DELETED' //
        public bool SeqSearchForFirstBarcode(string BarcodeSearchKey)
        {
            // Scans forward from record 0; a "DELETED" key would match the deleted records.
            if (ReadFirstRecord())
            {
                do
                {
                    int DatRes = String.Compare(BarcodeSearchKey.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if (DatRes == 0)
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        /// <summary>
        /// Starts at the record after the current one, so a first search or read must set the
        /// position beforehand.
        /// </summary>
        public bool SeqSearchForNextBarcode(string BarcodeSearchKey)
        {
            if (ReadNextRecord())
            {
                do
                {
                    int DatRes = String.Compare(BarcodeSearchKey.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if (DatRes == 0)
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        /// <summary>
        /// Reports whether a later record has this barcode, then re-reads the saved record so
        /// CurrRecordNb and CurrUserRec are as before.
        /// </summary>
        public bool CheckForNextBarcode(string BarcodeSearchKey)
        {
            long RestoreRecNum = CurrRecordNb;

            bool Next = SeqSearchForNextBarcode(BarcodeSearchKey.Trim());

            ReadRecord(RestoreRecNum);

            return Next;
        }

        public bool SeqSearchForPrevBarcode(string BarcodeSearchKey)
        {
            // Scans backward, starting at the record before the current one.
            if (ReadPrevRecord())
            {
                do
                {
                    int DatRes = String.Compare(BarcodeSearchKey.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if (DatRes == 0)
                    {
                        return true;
                    }
                } while (ReadPrevRecord() == true);
            }

            return false;
        }

        /// <summary>
        /// Backward counterpart of CheckForNextBarcode; the position and current record are
        /// restored afterwards.
        /// </summary>
        public bool CheckForPrevBarcode(string BarcodeSearchKey)
        {
            long RestoreRecNum = CurrRecordNb;

            bool Next = SeqSearchForPrevBarcode(BarcodeSearchKey.Trim());

            ReadRecord(RestoreRecNum);

            return Next;
        }

        // now search for itemcode - to go to next one, probably too show first then check if there's more below //
        public bool SeqSearchForFirstItemCode(string ItemCodeSearchKey)
        {
            // Same forward scan as SeqSearchForFirstBarcode, matching the item code only.
            if (ReadFirstRecord())
            {
                do
                {
                    int DatRes = String.Compare(ItemCodeSearchKey.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if (DatRes == 0)
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        // now search for itemcode - to go to next one, probably too show first then check if there's more below //
        public bool SeqSearchForNextItemCode(string ItemCodeSearchKey)
        {
            // Continues forward from the record after the current one.
            if (ReadNextRecord())
            {
                do
                {
                    int DatRes = String.Compare(ItemCodeSearchKey.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if (DatRes == 0)
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        /// <summary>
        /// Restores the saved record after looking ahead, so only the return value reports a later
        /// match.
        /// </summary>
        public bool CheckForNextItemCode(string ItemCodeSearchKey)
        {
            long RestoreRecNum = CurrRecordNb;

            bool Next = SeqSearchForNextItemCode(ItemCodeSearchKey.Trim());

            ReadRecord(RestoreRecNum);

            return Next;
        }

        // now search for itemcode - to go to next one, probably too show first then check if there's more below //
        public bool SeqSearchForPrevItemCode(string ItemCodeSearchKey)
        {
            // Scans backward from the record before the current one.
            if (ReadPrevRecord())
            {
                do
                {
                    int DatRes = String.Compare(ItemCodeSearchKey.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if (DatRes == 0)
                    {
                        return true;
                    }
                } while (ReadPrevRecord() == true);
            }

            return false;
        }

        /// <summary>
        /// Looks backward for the item code and then re-reads the saved record.
        /// </summary>
        public bool CheckForPrevItemCode(string ItemCodeSearchKey)
        {
            long RestoreRecNum = CurrRecordNb;

            bool Next = SeqSearchForPrevItemCode(ItemCodeSearchKey.Trim());

            ReadRecord(RestoreRecNum);

            return Next;
        }

        // search for the first barcode/itemcode combo  - to find the barcode you need to do a checkfornextbarcode to see the next one, probably too show first then check if there's more below //
        public bool SeqSearchForFirstBarcodeItemCode(string Barcode, string ItemCode)
        {
            // Same result and final position as the two-key SeqSearch.
            if (ReadFirstRecord())
            {
                do
                {
                    int DatRes = String.Compare(Barcode.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);
                    int DatRes2 = String.Compare(ItemCode.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if ((DatRes == 0) && (DatRes2 == 0))
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        public bool SeqSearchForLastBarcodeItemCode(string Barcode, string ItemCode)
        {
            // Scans from the last record toward record 0, so the match found is the
            // highest-numbered one.
            if (ReadLastRecord())
            {
                do
                {
                    int DatRes = String.Compare(Barcode.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);
                    int DatRes2 = String.Compare(ItemCode.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if ((DatRes == 0) && (DatRes2 == 0))
                    {
                        return true;
                    }
                } while (ReadPrevRecord() == true);
            }

            return false;
        }

        public bool SeqSearchForNextBarcodeItemCode(string Barcode, string ItemCode)
        {
            // Continues forward from the record after the current one, matching both keys.
            if (ReadNextRecord())
            {
                do
                {
                    int DatRes = String.Compare(Barcode.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);
                    int DatRes2 = String.Compare(ItemCode.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if ((DatRes == 0) && (DatRes2 == 0))
                    {
                        return true;
                    }
                } while (ReadNextRecord() == true);
            }

            return false;
        }

        /// <summary>
        /// Looks ahead for the pair and then re-reads the saved record.
        /// </summary>
        public bool CheckForNextBarcodeItemCode(string Barcode, string ItemCode)
        {
            long RestoreRecNum = CurrRecordNb;

            bool Next = SeqSearchForNextBarcodeItemCode(Barcode, ItemCode);

            ReadRecord(RestoreRecNum);

            return Next;
        }

        public bool SeqSearchForPrevBarcodeItemCode(string Barcode, string ItemCode)
        {
            // Scans backward from the record before the current one, matching both keys.
            if (ReadPrevRecord())
            {
                do
                {
                    int DatRes = String.Compare(Barcode.Trim(), CurrUserRec.Barcode, StringComparison.Ordinal);
                    int DatRes2 = String.Compare(ItemCode.Trim(), CurrUserRec.ItemCode, StringComparison.Ordinal);

                    // values == 0 mean they are matched //
                    if ((DatRes == 0) && (DatRes2 == 0))
                    {
                        return true;
                    }
                } while (ReadPrevRecord() == true);
            }

            return false;
        }

        /// <summary>
        /// Looks backward for the pair and then re-reads the saved record.
        /// </summary>
        public bool CheckForPrevBarcodeItemCode(string Barcode, string ItemCode)
        {
            long RestoreRecNum = CurrRecordNb;

            bool Next = SeqSearchForPrevBarcodeItemCode(Barcode, ItemCode);

            ReadRecord(RestoreRecNum);

            return Next;
        }

        /// <summary>
        /// Formats the current quantity using the current culture, e.g. 1.7 gives "1.700" with
        /// fractions allowed and "2" without.
        /// </summary>
        public string GetQtyString(bool AllowFracs)
        {
            string OutString;

            if (AllowFracs) { OutString = String.Format("{0:f3}", CurrUserRec.Quantity); }
            else { OutString = String.Format("{0:f0}", CurrUserRec.Quantity); }

            return OutString;
        }

        /// <summary>
        /// Sums quantities over all records with this barcode and then restores the saved record.
        /// AlreadyOnFile is false, and the result is 0, when none match.
        /// </summary>
        public double CalcTotalItemQtyByBarcode(string Barcode, out bool AlreadyOnFile)
        {
            long RestoreRecNum = CurrRecordNb;

            double TotalQty = 0;

            if (SeqSearchForFirstBarcode(Barcode) == false)
            {
                ReadRecord(RestoreRecNum);

                AlreadyOnFile = false;
                return 0;
            }

            // The first search has loaded the first match, so its quantity is added before the
            // next search moves on; e.g. matches of 2 and 1.5 give 3.5.
            do
            {
                TotalQty = TotalQty + CurrUserRec.Quantity;
            } while (SeqSearchForNextBarcode(Barcode) == true);

            // Re-reading the saved number restores CurrUserRec, which the searches overwrote.
            ReadRecord(RestoreRecNum);

            AlreadyOnFile = true;
            return TotalQty;
        }

        /// <summary>
        /// Same total as CalcTotalItemQtyByBarcode, formatted with three decimals or rounded to a
        /// whole number.
        /// </summary>
        public string GetTotalItemQtyByBarcodeString(bool AllowFracs, string Barcode, out bool AlreadyOnFile)
        {
            double TotalQty = CalcTotalItemQtyByBarcode(Barcode, out AlreadyOnFile);

            string OutString;

            if (AllowFracs)
            { OutString = String.Format("{0:f3}", TotalQty); }
            else
            { OutString = String.Format("{0:f0}", TotalQty); }

            return OutString;
        }

        /// <summary>
        /// Same sum-and-restore walk as the barcode total, matching the item code only.
        /// </summary>
        public double CalcTotalItemQtyByItemCode(string ItemCode, out bool AlreadyOnFile)
        {
            long RestoreRecNum = CurrRecordNb;

            double TotalQty = 0;

            if (SeqSearchForFirstItemCode(ItemCode) == false)
            {
                ReadRecord(RestoreRecNum);

                AlreadyOnFile = false;
                return 0;
            }

            do
            {
                TotalQty = TotalQty + CurrUserRec.Quantity;
            } while (SeqSearchForNextItemCode(ItemCode) == true);

            ReadRecord(RestoreRecNum);

            AlreadyOnFile = true;
            return TotalQty;
        }

        /// <summary>
        /// Formats the item code total with three decimals or as a whole number.
        /// </summary>
        public string GetTotalItemQtyByItemCodeString(bool AllowFracs, string ItemCode, out bool AlreadyOnFile)
        {
            double TotalQty = CalcTotalItemQtyByItemCode(ItemCode, out AlreadyOnFile);

            string OutString;

            if (AllowFracs)
            { OutString = String.Format("{0:f3}", TotalQty); }
            else
            { OutString = String.Format("{0:f0}", TotalQty); }

            return OutString;
        }

        /// <summary>
        /// Sums over records matching both barcode and item code, then restores the saved record.
        /// </summary>
        public double CalcTotalItemQtyByBarcodeItemCode(string Barcode, string ItemCode, out bool AlreadyOnFile)
        {
            long RestoreRecNum = CurrRecordNb;

            double TotalQty = 0;

            if (SeqSearchForFirstBarcodeItemCode(Barcode, ItemCode) == false)
            {
                ReadRecord(RestoreRecNum);

                AlreadyOnFile = false;
                return 0;
            }

            do
            {
                TotalQty = TotalQty + CurrUserRec.Quantity;
            } while (SeqSearchForNextBarcodeItemCode(Barcode, ItemCode) == true);

            ReadRecord(RestoreRecNum);

            AlreadyOnFile = true;
            return TotalQty;
        }

        /// <summary>
        /// Formats the pair total with three decimals or as a whole number.
        /// </summary>
        public string GetTotalItemQtyByBarcodeItemCodeString(bool AllowFracs, string Barcode, string ItemCode, out bool AlreadyOnFile)
        {
            double TotalQty = CalcTotalItemQtyByBarcodeItemCode(Barcode, ItemCode, out AlreadyOnFile);

            string OutString;

            if (AllowFracs)
            { OutString = String.Format("{0:f3}", TotalQty); }
            else
            { OutString = String.Format("{0:f0}", TotalQty); }

            return OutString;
        }

    }
}
