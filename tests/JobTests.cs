/*
 * Drives the screens as the user would: each test builds a form in a fresh TestFolder, shows it,
 * pumps messages, fills text boxes and calls the private key and click handlers by reflection,
 * then reopens the files the screens wrote and checks them. Tests that scan set standard input to
 * the scanned lines, each line read as one scan, and put the old reader back in a finally so a
 * failing assert leaves later tests unaffected.
 */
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
            TextReader StdIn = Console.In;
            // the one line "T" becomes the count's identifier, so the user file is the StocktakeP
            // prefix plus "T", the path reopened below.
            Console.SetIn(new StringReader("T\n"));
            try
            {
                using (new TestFolder())
                {
                    // Load opens FormSelectUserFile, which takes the line as the scanned identifier
                    FormStocktake Stocktake = new FormStocktake(new BLCommon.BLLaserScanner(), Defines.Func.StocktakeP);
                    Stocktake.Show();
                    // pumps pending messages so the shown form is ready before its handlers are
                    // called.
                    Application.DoEvents();

                    // barcode 111 is item A-1 in the PLU file TestFolder writes; Enter on the
                    // barcode and then on the quantity counts 2.5 of it.
                    TestFolder.Find<TextBox>(Stocktake, "textBoxBarcode").Text = "111";
                    TestFolder.Call(Stocktake, "textBoxBarcode_KeyDown", new KeyEventArgs(Keys.Return));
                    TestFolder.Find<TextBox>(Stocktake, "textBoxQty").Text = "2.5";
                    TestFolder.Call(Stocktake, "textBoxQty_KeyDown", new KeyEventArgs(Keys.Return));
                    Stocktake.Close();

                    UserFile User = new UserFile(@"\Backup\BLData\StockLink_Count1_T.txt");
                    Assert.True(User.Open());
                    // one record, as the folder and so the user file are new.
                    Assert.Equal(1, User.RecordCount);
                    Assert.True(User.ReadLastRecord());
                    Assert.Equal(1, User.CurrUserRec.PDTNumber);
                    Assert.Equal("111", User.CurrUserRec.Barcode);
                    // only the barcode was typed, so the item code comes from the PLU record found
                    // for it.
                    Assert.Equal("A-1", User.CurrUserRec.ItemCode);
                    Assert.Equal(2.5, User.CurrUserRec.Quantity);

                    // the totals the screen shows, by barcode, item code or both
                    User.CreateNewRecord(1, "222", "B-1", "", false, 2);
                    // with these two records for barcode 222, by barcode the total is 2 + 3 =
                    // 5.000, by item code B-1 only the 2, and by barcode and item code B-2 only
                    // the 3, each with three decimals.
                    User.CreateNewRecord(1, "222", "B-2", "SN1", true, 3);
                    bool OnFile;
                    Assert.Equal("5.000", User.GetTotalItemQtyByBarcodeString(true, "222", out OnFile));
                    Assert.Equal("2.000", User.GetTotalItemQtyByItemCodeString(true, "B-1", out OnFile));
                    Assert.Equal("3.000", User.GetTotalItemQtyByBarcodeItemCodeString(true, "222", "B-2", out OnFile));
                    Assert.True(OnFile);
                    // barcode 444 is in the PLU file but was never counted, so OnFile comes back
                    // false.
                    User.GetTotalItemQtyByBarcodeString(true, "444", out OnFile);
                    Assert.False(OnFile);
                    User.Close();
                }
            }
            finally
            {
                Console.SetIn(StdIn);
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
                // three records; the last, 222/B-1 with quantity 2, is the one the screen opens
                // on.
                User.CreateNewRecord(1, "111", "A-1", "", false, 1);
                User.CreateNewRecord(1, "222", "B-2", "SN1", true, 1);
                User.CreateNewRecord(1, "222", "B-1", "", false, 2);

                FormEnquiry Enquiry = new FormEnquiry(Defines.Func.StocktakeP, PLU, User, new BLCommon.BLLaserScanner(), Params.CurrParamsRec);
                try
                {
                    Enquiry.Show();
                    Application.DoEvents();

                    // "3/3" is the last of three records, "Bravo one" is B-1's PLU description and
                    // "Location" is the first name in the parameters file.
                    Assert.Equal("3/3", TestFolder.Find<Label>(Enquiry, "labelRecCount").Text);
                    Assert.Equal("Bravo one", TestFolder.Find<Label>(Enquiry, "labelDesc").Text);
                    Assert.Equal("Location", TestFolder.Find<Label>(Enquiry, "labelUserFieldname1").Text);

                    // F1, a new quantity, Enter
                    TestFolder.Call(Enquiry, "FormEnquiry_KeyDown", new KeyEventArgs(Keys.F1));
                    // F1 opens the quantity box and Enter writes 7 into the current record, which
                    // the checks after Close read back.
                    TestFolder.Find<TextBox>(Enquiry, "textBoxQty").Text = "7";
                    TestFolder.Call(Enquiry, "textBoxQty_KeyDown", new KeyEventArgs(Keys.Return));

                    // the quantity of a serialised item can't be changed, from the button as from F1
                    TestFolder.Call(Enquiry, "FormEnquiry_KeyDown", new KeyEventArgs(Keys.Up));
                    // Up moved back to 222/B-2, the record counted as serialised.
                    Assert.Equal("Bravo two", TestFolder.Find<Label>(Enquiry, "labelDesc").Text);
                    // the refusal shows a message box; AnswerMessageBoxes closes it so the handler
                    // returns and the test goes on.
                    using (TestFolder.AnswerMessageBoxes())
                    {
                        TestFolder.Call(Enquiry, "BtnChangeQty_Click", EventArgs.Empty);
                    }
                    Assert.False(TestFolder.Find<TextBox>(Enquiry, "textBoxQty").Visible);

                    // nor after a barcode that has not been scanned
                    TestFolder.Find<TextBox>(Enquiry, "textBoxBarcode").Text = "444";
                    using (TestFolder.AnswerMessageBoxes())
                    {
                        // 444 is not in the user file; the message this raises is closed the same
                        // way.
                        TestFolder.Call(Enquiry, "textBoxBarcode_KeyDown", new KeyEventArgs(Keys.Return));
                    }
                    TestFolder.Call(Enquiry, "FormEnquiry_KeyDown", new KeyEventArgs(Keys.F1));
                    Assert.False(TestFolder.Find<TextBox>(Enquiry, "textBoxQty").Visible);
                }
                finally
                {
                    // closing in finally keeps a failed assert from leaving the form open for
                    // later tests.
                    Enquiry.Close();
                }

                Assert.True(User.ReadLastRecord());
                // the change reached the file: the last record is still B-1 and now holds 7.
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
                // nine entries: ItemCode, then the eight names of the parameters file in order, so
                // Location is 1 and Group is 8.
                Assert.Equal(9, SearchField.Items.Count);
                Assert.Equal("ItemCode", SearchField.Items[0]);
                Assert.Equal("Location", SearchField.Items[1]);
                Assert.Equal("Group", SearchField.Items[8]);

                TestFolder.Find<CheckBox>(Options, "checkBoxPromptForQty").Checked = false;
                TestFolder.Find<CheckBox>(Options, "checkBoxEnableSecondarySearch").Checked = true;
                TestFolder.Find<RadioButton>(Options, "radioButtonItemCode").Checked = true;

                // an invalid PDT number is refused: the screen stays and reports no OK
                TestFolder.Find<TextBox>(Options, "textBoxScannerNb").Text = "x";
                using (TestFolder.AnswerMessageBoxes())
                {
                    TestFolder.Find<Button>(Options, "BtnOk").PerformClick();
                }
                Assert.Equal(DialogResult.None, Options.DialogResult);

                TestFolder.Find<TextBox>(Options, "textBoxScannerNb").Text = "7";
                // index 2 is Colour, the second name in the parameters file; the PLU file then
                // reports 2 as its secondary search field.
                SearchField.SelectedIndex = 2;
                TestFolder.Find<Button>(Options, "BtnOk").PerformClick();

                PLUFile PLU = new PLUFile(TestFolder.PLUFilename);
                Assert.True(PLU.Open());
                // each option set on the screen reads back from the PLU file; the item code radio
                // button reads back as totals by item code and not by barcode.
                Assert.False(PLU.PromptForQty);
                Assert.True(PLU.EnableSecondarySearch);
                Assert.True(PLU.TotalsByItemCode);
                Assert.False(PLU.TotalsByBarcode);
                Assert.Equal(7, PLU.PDTNumber);
                Assert.Equal(2, PLU.SecondarySearchField);
                Assert.True(PLU.SerNumsIfFlagged);
                PLU.Close();

                // without the parameters file the list is empty: Options opens, saves, and keeps the search field
                File.Delete(TestFolder.ParamsFilename);
                Options = new FormOptions("StockLinkCE");
                using (TestFolder.AnswerMessageBoxes())
                {
                    Options.Show();
                    Application.DoEvents();
                }
                TestFolder.Find<Button>(Options, "BtnOk").PerformClick();

                Assert.True(PLU.Open());
                Assert.Equal(2, PLU.SecondarySearchField);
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

                // the read comes through the message loop, so the test pumps it with DoEvents and
                // gives up after ten seconds, so a lost scan fails the assert instead of hanging.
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
