/*
 * Checks the file rules the screens rely on, without screens: PLU searches, duplicates, the
 * secondary search, barcode trimming, the user file's fixed layout, deletion and moves between
 * records, and the identifier read back from a user filename. Most of them work on the seven PLU
 * records TestFolder writes.
 */
using System;
using System.IO;
using SalesOrdersCE;
using Xunit;

namespace StockLinkCE.Tests
{
    // the rules the jobs rest on
    public class RuleTests
    {
        [Fact]
        public void PLUSearchesFindTheFirstRecordOfABarcodeAndTheRecordOfABarcodeAndItemCode()
        {
            using (new TestFolder())
            {
                PLUFile PLU = new PLUFile(TestFolder.PLUFilename);
                Assert.True(PLU.Open());

                // each of these barcodes is found as typed, "00077" with its leading zeros
                // included, and becomes the current record.
                foreach (string Barcode in new string[] { "00077", "111", "333", "555" })
                {
                    Assert.True(PLU.SearchForBarcode(Barcode));
                    Assert.Equal(Barcode, PLU.GetBarcodeString());
                }
                // 222 has two records; the first, B-1, is the one found.
                Assert.True(PLU.SearchForBarcode("222"));
                Assert.Equal("B-1", PLU.GetItemCodeString());
                // "0" sorts before every barcode, "250" between 222 and 333 and "999" after 555,
                // so both ends and the middle are missed.
                Assert.False(PLU.SearchForBarcode("0"));
                Assert.False(PLU.SearchForBarcode("250"));
                Assert.False(PLU.SearchForBarcode("999"));

                // B-2's fields come from PLURecord: cost 1.5 as "1.50", sell 2.95, stock 10 as
                // "10.000", flag Y.
                Assert.True(PLU.BinSearchForBarcodeItemCode("222", "B-2"));
                Assert.Equal("Bravo two", PLU.GetDescString());
                Assert.Equal("Y", PLU.GetSerialisedFlagString());
                Assert.Equal("1.50", PLU.GetCostPriceString());
                Assert.Equal("2.95", PLU.GetSellPriceString());
                Assert.Equal("10.000", PLU.GetSOHString());
                // no B-3 record exists, though 222 has two records.
                Assert.False(PLU.BinSearchForBarcodeItemCode("222", "B-3"));
                PLU.Close();
            }
        }

        [Fact]
        public void PLUDuplicatesAreFoundAndTheFirstStaysCurrent()
        {
            using (new TestFolder())
            {
                PLUFile PLU = new PLUFile(TestFolder.PLUFilename);
                Assert.True(PLU.Open());

                Assert.True(PLU.SearchForBarcode("222"));
                // two records share 222, so the check is true, yet B-1 from the search stays
                // current.
                Assert.True(PLU.CheckForDuplicates("222"));
                Assert.Equal("B-1", PLU.GetItemCodeString());

                Assert.True(PLU.SearchForBarcode("333"));
                // 333 has one record, C-1, which stays current.
                Assert.False(PLU.CheckForDuplicates("333"));
                Assert.Equal("C-1", PLU.GetItemCodeString());
                PLU.Close();
            }
        }

        [Fact]
        public void PLUSecondarySearchUsesTheChosenFieldOnlyWhenEnabled()
        {
            using (new TestFolder())
            {
                PLUFile PLU = new PLUFile(TestFolder.PLUFilename);
                Assert.True(PLU.Open());

                // LOC-C is no barcode, and the secondary search is still off.
                Assert.False(PLU.SearchForBarcode("LOC-C"));

                PLU.EnableSecondarySearch = true;
                PLU.SecondarySearchField = 1;
                // field 1 is the first user field, which holds LOC-C only in the 333 record; D-1
                // is an item code, not in that field.
                Assert.True(PLU.SearchForBarcode("LOC-C"));
                Assert.Equal("333", PLU.GetBarcodeString());
                Assert.False(PLU.SearchForBarcode("D-1"));

                PLU.SecondarySearchField = 0;
                // field 0 searches the item codes, so D-1 finds barcode 444; the duplicate check
                // on it is false and leaves D-1 current.
                Assert.True(PLU.SearchForBarcode("D-1"));
                Assert.Equal("444", PLU.GetBarcodeString());
                Assert.False(PLU.CheckForDuplicates("D-1"));
                Assert.Equal("D-1", PLU.GetItemCodeString());
                PLU.Close();
            }
        }

        [Fact]
        public void ManipulateBarcodeTrimsAndStripsLeadingZerosOnlyWhenSet()
        {
            // Open is not called, so no folder is needed.
            PLUFile PLU = new PLUFile(TestFolder.PLUFilename);

            // spaces at both ends go in any case; leading zeros go only once StripLeadingZeros is
            // set, and "01020" keeps its inner zero.
            Assert.Equal("00077", PLU.ManipulateBarcode(" 00077 ", "Unknown"));
            PLU.StripLeadingZeros = true;
            Assert.Equal("77", PLU.ManipulateBarcode(" 00077 ", "Unknown"));
            Assert.Equal("1020", PLU.ManipulateBarcode("01020", "Unknown"));
        }

        [Fact]
        public void UserFileRecordHasThePCLayoutAndReadsBack()
        {
            using (new TestFolder())
            {
                UserFile User = new UserFile("user.txt");
                Assert.True(User.Open());
                User.CreateNewRecord(12, "222", "B-2", "SN1", true, 2.5);
                User.Close();

                string Record = File.ReadAllText("user.txt");
                // PDT number right-aligned in 2, barcode in 30, item code in 50, serial in 30,
                // flag, quantity in 11 with three decimals and six separators make 130 characters,
                // then a 17-character date and time and CRLF make 149.
                Assert.Equal(149, Record.Length);
                Assert.StartsWith("12|" + "222".PadLeft(30) + "|" + "B-2".PadLeft(50) + "|" + "SN1".PadLeft(30) + "|Y|      2.500|", Record);
                Assert.Matches(@"^\d\d/\d\d/\d\d \d\d:\d\d:\d\d\r\n$", Record.Substring(130));

                User = new UserFile("user.txt");
                Assert.True(User.Open());
                Assert.Equal(1, User.RecordCount);
                Assert.True(User.ReadFirstRecord());
                Assert.Equal(12, User.CurrUserRec.PDTNumber);
                Assert.Equal("222", User.CurrUserRec.Barcode);
                Assert.Equal("B-2", User.CurrUserRec.ItemCode);
                Assert.Equal("SN1", User.CurrUserRec.SerialNb);
                Assert.Equal("Y", User.CurrUserRec.SerialisedFlag);
                Assert.Equal(2.5, User.CurrUserRec.Quantity);

                // deleting overwrites the record in place: barcode and item code read DELETED and
                // the quantity 0, while its length and scan time stay, as checked below.
                Assert.True(User.DeleteRecord());
                Assert.True(User.ReadFirstRecord());
                Assert.Equal("DELETED", User.CurrUserRec.Barcode);
                Assert.Equal("DELETED", User.CurrUserRec.ItemCode);
                Assert.Equal(0, User.CurrUserRec.Quantity);
                User.Close();

                // the record keeps its length and the time it was scanned
                string Deleted = File.ReadAllText("user.txt");
                Assert.Equal(149, Deleted.Length);
                Assert.Equal(Record.Substring(130), Deleted.Substring(130));

                // fields longer than their widths are cut to them: the record keeps its layout
                User = new UserFile("user.txt");
                Assert.True(User.Open());
                // barcode and serial of 40 characters are cut to 30, and PDT 1 is right-aligned as
                // " 1".
                User.CreateNewRecord(1, new string('9', 40), "B-1", new string('S', 40), true, 3);
                User.Close();
                string Long = File.ReadAllText("user.txt").Substring(149);
                Assert.StartsWith(" 1|" + new string('9', 30) + "|", Long);
                Assert.Matches(@"\|" + new string('S', 30) + @"\|Y\|      3\.000\|\d\d/\d\d/\d\d \d\d:\d\d:\d\d\r\n$", Long);
            }
        }

        [Fact]
        public void UserFilePreviousAndNextSearchesStopAtTheSameItemAndKeepTheCurrentRecord()
        {
            using (new TestFolder())
            {
                UserFile User = new UserFile("user.txt");
                Assert.True(User.Open());
                // records 0 to 3 are 222/B-1, 111/A-1, 222/B-2 and 222/B-1.
                User.CreateNewRecord(1, "222", "B-1", "", false, 1);
                User.CreateNewRecord(1, "111", "A-1", "", false, 1);
                User.CreateNewRecord(1, "222", "B-2", "", false, 1);
                User.CreateNewRecord(1, "222", "B-1", "", false, 1);

                Assert.True(User.SeqSearchForLastBarcodeItemCode("222", "B-1"));
                Assert.Equal(3, User.CurrRecordNb);
                // the Check calls look back or ahead without moving: 222 is found before record 3,
                // at 2, but not after it, and record 3 stays current.
                Assert.True(User.CheckForPrevBarcode("222"));
                Assert.False(User.CheckForNextBarcode("222"));
                Assert.Equal(3, User.CurrRecordNb);

                Assert.True(User.SeqSearchForPrevBarcode("222"));
                Assert.Equal(2, User.CurrRecordNb);
                // from record 2 the previous B-1 skips 111/A-1 and lands on record 0; from there
                // no earlier 222/B-1 exists, but a later one does at 3.
                Assert.True(User.SeqSearchForPrevItemCode("B-1"));
                Assert.Equal(0, User.CurrRecordNb);
                Assert.False(User.CheckForPrevBarcodeItemCode("222", "B-1"));
                Assert.True(User.CheckForNextBarcodeItemCode("222", "B-1"));
                Assert.True(User.SeqSearchForNextItemCode("B-1"));
                Assert.Equal(3, User.CurrRecordNb);
                Assert.False(User.CheckForNextItemCode("B-1"));
                User.Close();
            }
        }

        [Fact]
        public void TheIdentifierComesBackFromTheUserFilename()
        {
            // a null scanner does no harm because the form is never shown.
            BLCommon.FormSelectUserFile SelFile = new BLCommon.FormSelectUserFile(null);

            Assert.Equal("SHELF 4", SelFile.GetIdentifierFromFilename(@"\Backup\BLData\StockLink_Count1_SHELF 4.txt", Defines.Func.StocktakeP));
            Assert.Equal("B7", SelFile.GetIdentifierFromFilename(@"\Backup\BLData\StockLink_StockOut_B7.txt", Defines.Func.StockOut));
            // StocktakeS's prefix is not Count1's, so this path gives "".
            Assert.Equal("", SelFile.GetIdentifierFromFilename(@"\Backup\BLData\StockLink_Count1_B7.txt", Defines.Func.StocktakeS));
            Assert.Equal("", SelFile.GetIdentifierFromFilename("", Defines.Func.StocktakeP));
            SelFile.Dispose();
        }
    }
}
