using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SalesOrdersCE;
using Xunit;

namespace StockLinkCE.Tests
{
    // one test a job, through the screens' own classes
    public class JobTests
    {
        [Fact]
        public void CountFindsTheBarcodeAndCountsItIntoTheUserFile()
        {
            using (new TestFolder())
            {
                PLUFile PLU = new PLUFile(TestFolder.PLUFilename);
                Assert.True(PLU.Open());
                UserFile User = new UserFile(@"\Backup\BLData\StockLink_Count1_T.txt");
                Assert.True(User.Open());

                // as FormStocktake.ProcessBarcode and ProcessQuantity do it
                Assert.True(PLU.SearchForBarcode(PLU.ManipulateBarcode(" 222 ", "Unknown")));
                Assert.Equal("Bravo one", PLU.GetDescString());
                User.CreateNewRecord(PLU.PDTNumber, PLU.CurrPLURec.Barcode, PLU.CurrPLURec.ItemCode, "", PLU.CurrPLURec.Serialised, 2);
                Assert.True(PLU.BinSearchForBarcodeItemCode("222", "B-2"));
                User.CreateNewRecord(PLU.PDTNumber, PLU.CurrPLURec.Barcode, PLU.CurrPLURec.ItemCode, "SN1", PLU.CurrPLURec.Serialised, 3);
                Assert.True(PLU.SearchForBarcode("333"));
                User.CreateNewRecord(PLU.PDTNumber, PLU.CurrPLURec.Barcode, PLU.CurrPLURec.ItemCode, "", PLU.CurrPLURec.Serialised, 1);

                Assert.True(User.ReadLastRecord());
                Assert.Equal(1, User.CurrUserRec.PDTNumber);
                Assert.Equal("333", User.CurrUserRec.Barcode);
                Assert.Equal("C-1", User.CurrUserRec.ItemCode);

                bool OnFile;
                Assert.Equal("5.000", User.GetTotalItemQtyByBarcodeString(true, "222", out OnFile));
                Assert.Equal("2.000", User.GetTotalItemQtyByItemCodeString(true, "B-1", out OnFile));
                Assert.Equal("3.000", User.GetTotalItemQtyByBarcodeItemCodeString(true, "222", "B-2", out OnFile));
                Assert.True(OnFile);
                User.GetTotalItemQtyByBarcodeString(true, "444", out OnFile);
                Assert.False(OnFile);

                User.Close();
                PLU.Close();
            }
        }

        [Fact]
        public void EnquiryShowsTheLastRecordAndChangesItsQuantity()
        {
            using (new TestFolder())
            {
                PLUFile PLU = new PLUFile(TestFolder.PLUFilename);
                Assert.True(PLU.Open());
                ParamsFile Params = new ParamsFile(TestFolder.ParamsFilename);
                Assert.True(Params.Open());
                Params.ReadFirstRecord();
                UserFile User = new UserFile(@"\Backup\BLData\StockLink_Count1_T.txt");
                Assert.True(User.Open());
                User.CreateNewRecord(1, "111", "A-1", "", false, 1);
                User.CreateNewRecord(1, "222", "B-1", "", false, 2);

                FormEnquiry Enquiry = new FormEnquiry(Defines.Func.StocktakeP, PLU, User, new BLCommon.BLLaserScanner(), Params.CurrParamsRec);
                Enquiry.Show();
                Application.DoEvents();

                Assert.Equal("2/2", TestFolder.Find<Label>(Enquiry, "labelRecCount").Text);
                Assert.Equal("Bravo one", TestFolder.Find<Label>(Enquiry, "labelDesc").Text);
                Assert.Equal("Location", TestFolder.Find<Label>(Enquiry, "labelUserFieldname1").Text);

                // F1, a new quantity, Enter
                TestFolder.Call(Enquiry, "FormEnquiry_KeyDown", new KeyEventArgs(Keys.F1));
                TestFolder.Find<TextBox>(Enquiry, "textBoxQty").Text = "7";
                TestFolder.Call(Enquiry, "textBoxQty_KeyDown", new KeyEventArgs(Keys.Return));
                Enquiry.Close();

                Assert.True(User.ReadLastRecord());
                Assert.Equal(7, User.CurrUserRec.Quantity);
                Assert.Equal("B-1", User.CurrUserRec.ItemCode);

                User.Close();
                Params.Close();
                PLU.Close();
            }
        }

        [Fact]
        public void OptionsListsTheUserFieldsAndSavesWhatThePLUFileReads()
        {
            using (new TestFolder())
            {
                FormOptions Options = new FormOptions("StockLinkCE");
                Options.Show();
                Application.DoEvents();

                ComboBox SearchField = TestFolder.Find<ComboBox>(Options, "comboBoxSearchField");
                Assert.Equal(9, SearchField.Items.Count);
                Assert.Equal("ItemCode", SearchField.Items[0]);
                Assert.Equal("Location", SearchField.Items[1]);
                Assert.Equal("Group", SearchField.Items[8]);

                TestFolder.Find<CheckBox>(Options, "checkBoxPromptForQty").Checked = false;
                TestFolder.Find<CheckBox>(Options, "checkBoxEnableSecondarySearch").Checked = true;
                TestFolder.Find<RadioButton>(Options, "radioButtonItemCode").Checked = true;
                TestFolder.Find<TextBox>(Options, "textBoxScannerNb").Text = "7";
                SearchField.SelectedIndex = 2;
                TestFolder.Find<Button>(Options, "BtnOk").PerformClick();

                PLUFile PLU = new PLUFile(TestFolder.PLUFilename);
                Assert.True(PLU.Open());
                Assert.False(PLU.PromptForQty);
                Assert.True(PLU.EnableSecondarySearch);
                Assert.True(PLU.TotalsByItemCode);
                Assert.False(PLU.TotalsByBarcode);
                Assert.Equal(7, PLU.PDTNumber);
                Assert.Equal(2, PLU.SecondarySearchField);
                Assert.True(PLU.SerNumsIfFlagged);
                PLU.Close();
            }
        }

        [Fact]
        public void AScannedLineReachesGoodRead()
        {
            TextReader StdIn = Console.In;
            Console.SetIn(new StringReader("9300001000017\n"));
            try
            {
                BLCommon.BLLaserScanner Scanner = new BLCommon.BLLaserScanner();
                string Read = null;
                Scanner.GoodRead += delegate (object sender, BLCommon.GoodReadEventArgs e) { Read = e.TheScanner.BarcodeDataAsText; };

                DateTime Until = DateTime.Now.AddSeconds(10);
                while ((Read == null) && (DateTime.Now < Until))
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                Assert.Equal("9300001000017", Read);
            }
            finally
            {
                Console.SetIn(StdIn);
            }
        }
    }
}
