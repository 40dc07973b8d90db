/*
 * Scanned-item enquiry screen for a handheld terminal. A barcode, typed or read by the laser
 * scanner, is adjusted by the PLU file and looked up there; the user file is then searched for the
 * last scan of that item, and that scan record plus the PLU details are shown across four pages
 * switched with Left/Right. DoFormState sets which inputs and buttons are live in each of four
 * states. Prev/Next step through other scans of the same item, keyed by barcode, item code or both
 * according to the PLU file's totals mode. The scanner's GoodRead handler is attached in Load and
 * detached in Closed, and the scanner only reads while the barcode box has focus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SalesOrdersCE;


namespace StockLinkCE
{
  public partial class FormEnquiry : System.Windows.Forms.Form
  {
    private System.Windows.Forms.TextBox textBoxBarcode;
    private System.Windows.Forms.Label labelNewQtyLabel;
    private System.Windows.Forms.TextBox textBoxQty;
    private System.Windows.Forms.Button BtnChangeQty;
    private System.Windows.Forms.Label labelRecCount;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button buttonClose;
    private System.Windows.Forms.Label labelTitle;
    private KBDStatusLabelLib.KBDStatusLabel kbdStatusLabel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Button btnPrev;
    private System.Windows.Forms.Button btnNext;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label labelQty;
    private System.Windows.Forms.Label labelBarcode;
    private System.Windows.Forms.Label labelDesc;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label labelUserFieldname8;
    private System.Windows.Forms.Label labelUserFieldname7;
    private System.Windows.Forms.Label label7UserData8;
    private System.Windows.Forms.Label label7UserData7;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label labelUserFieldname4;
    private System.Windows.Forms.Label label6UserData4;
    private System.Windows.Forms.Label labelUserFieldname6;
    private System.Windows.Forms.Label labelUserFieldname5;
    private System.Windows.Forms.Label label7UserData6;
    private System.Windows.Forms.Label label7UserData5;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label labelUserFieldname3;
    private System.Windows.Forms.Label labelUserFieldname2;
    private System.Windows.Forms.Label label6UserData3;
    private System.Windows.Forms.Label label6UserData2;
    private System.Windows.Forms.Label labelUserFieldname1;
    private System.Windows.Forms.Label label6UserData1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label labelTotItemQty2;
    private System.Windows.Forms.Label labelTotItemQty;
    /// <summary>
    /// Internal rather than private, so code elsewhere in the assembly can reach it.
    /// </summary>
    internal System.Windows.Forms.Button btnTotQty;
    private System.Windows.Forms.Label labelItemCode;
    private System.Windows.Forms.Label labelSerialised;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label labelSerialNb;
    private System.Windows.Forms.Label labelTimeItemScanned;
    private System.Windows.Forms.Label label8;
    internal System.Windows.Forms.Button buttonDelete;
    private System.Windows.Forms.Label labelStockOnHand;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label labelCostPrice;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label labelSellPrice;
    private System.Windows.Forms.Label label11;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Screen states applied by DoFormState; each one sets which of the barcode box, quantity box,
    /// Change Qty and Delete controls are shown or enabled.
    /// </summary>
    private enum FormStates
    {
      ClearAll,
      ItemFoundAskBarcode,
      ItemNotFoundAskBarcode,
      AskQuantity
    }
    
    /// <summary>
    /// PLU file holding CurrPLURec, the item master data and the totals-mode flags
    /// (TotalsByBarcode, TotalsByItemCode, TotalsByBoth) that choose how scans of one item are
    /// grouped.
    /// </summary>
    private PLUFile EnqPLUFile;
    /// <summary>
    /// User file of scan records; CurrUserRec and CurrRecordNb mark the record being shown, and
    /// most handlers read or move that position.
    /// </summary>
    private UserFile EnqUserFile;
    /// <summary>
    /// Scanner passed in by the caller; this form only enables, disables and subscribes to it.
    /// </summary>
    private BLCommon.BLLaserScanner BarcodeScanner;
    private Defines.Func TheFunc;
    /// <summary>
    /// Quantity from the last UpdateUserRecord, rounded to three decimals; reset to 0 when a large
    /// quantity is refused.
    /// </summary>
    private double QtyEntered;
    /// <summary>
    /// Visible page, 1 to 4, matching panel2 to panel5; the Left/Right keys cycle it.
    /// </summary>
    private int ScreenNb;
    /// <summary>
    /// Written by the out parameter of whichever total-quantity query DisplayTotalQty calls.
    /// </summary>
    private bool ItemAlreadyOnFile;
    /// <summary>
    /// Last text box to get focus (barcode or quantity), so focus can be sent back there after a
    /// button click takes it.
    /// </summary>
    private Control FocusedControl;

    public FormEnquiry(Defines.Func FuncType, PLUFile ThePLUFile, UserFile TheUserFile,
      BLCommon.BLLaserScanner TheScanner, ParamsFile.ParamsMemRecord CurrParamsRec)
    {
      // Must run first: it creates the labels that the user field names are written into below.
      InitializeComponent();
      TheFunc = FuncType;

      EnqPLUFile = ThePLUFile;
      EnqUserFile = TheUserFile;
      BarcodeScanner = TheScanner;

      // Pages 2 to 4 show eight user data fields; their captions come from the parameter record,
      // so the field names are set once here and stay fixed for the life of the form.
      labelUserFieldname1.Text = CurrParamsRec.UserFieldName1;
      labelUserFieldname2.Text = CurrParamsRec.UserFieldName2;
      labelUserFieldname3.Text = CurrParamsRec.UserFieldName3;
      labelUserFieldname4.Text = CurrParamsRec.UserFieldName4;
      labelUserFieldname5.Text = CurrParamsRec.UserFieldName5;
      labelUserFieldname6.Text = CurrParamsRec.UserFieldName6;
      labelUserFieldname7.Text = CurrParamsRec.UserFieldName7;
      labelUserFieldname8.Text = CurrParamsRec.UserFieldName8;
    }

    //**************************************************************************

    private void RestoreFocusedControl()
    {
      // FocusedControl is set only by the two GotFocus handlers, so this needs one of the text
      // boxes to have had focus at least once.
      FocusedControl.Focus();
    }

    //**************************************************************************

    private void DoScreen(int TheScreenNb)
    {
      // Resets all four page panels to the form's colour, replacing the Bisque set in the
      // designer.
      panel2.BackColor = this.BackColor;
      panel3.BackColor = this.BackColor;
      panel4.BackColor = this.BackColor;
      panel5.BackColor = this.BackColor;

      // Screen 0 hides every page. Values 1 to 4 show exactly one panel; any other value leaves
      // visibility as it was.
      if (TheScreenNb == 0) // Clear all
      {
        panel2.Visible = false;
        panel3.Visible = false;
        panel4.Visible = false;
        panel5.Visible = false;
      }

      if (TheScreenNb == 1) // current amounts
      {
        panel2.Visible = true;
        panel3.Visible = false;
        panel4.Visible = false;
        panel5.Visible = false;
      }
      else if (TheScreenNb == 2) // details
      {
        panel2.Visible = false;
        panel3.Visible = true;
        panel4.Visible = false;
        panel5.Visible = false;
      }
      else if (TheScreenNb == 3)
      {
        panel2.Visible = false;
        panel3.Visible = false;
        panel4.Visible = true;
        panel5.Visible = false;
      }
      else if (TheScreenNb == 4) // price stuff
      {
        panel2.Visible = false;
        panel3.Visible = false;
        panel4.Visible = false;
        panel5.Visible = true;
      }

      // Lets pending paint messages run, so the page switch is drawn before the handler that
      // called this goes on.
      Application.DoEvents();
    }

    //**************************************************************************

    private void ClearItemDetails()
    {
      // Blanks every value label on all four pages plus the record counter; the captions are left
      // alone.
      labelBarcode.Text = "";
      labelItemCode.Text = "";
      labelSerialNb.Text = "";
      labelDesc.Text = "";
      labelSerialised.Text = "";
      labelQty.Text = "";
      labelTotItemQty.Text = "";
      labelRecCount.Text = "";
      label6UserData1.Text = "";
      label6UserData2.Text = "";
      label6UserData3.Text = "";
      label6UserData4.Text = "";
      label7UserData5.Text = "";
      label7UserData6.Text = "";
      label7UserData7.Text = "";
      label7UserData8.Text = "";
      labelCostPrice.Text = "";
      labelSellPrice.Text = "";
      labelStockOnHand.Text = "";
      labelTimeItemScanned.Text = "";
    }

    //**************************************************************************

    private void DisplayTotalQty()
    {
      // Checks the modes in order barcode, item code, both, and uses the first one set. Each query
      // returns display text and reports through ItemAlreadyOnFile whether the item has any
      // record. With no mode set, the label shows "Error".
      if (EnqPLUFile.TotalsByBarcode)
        labelTotItemQty.Text = EnqUserFile.GetTotalItemQtyByBarcodeString(true, EnqPLUFile.CurrPLURec.Barcode, out ItemAlreadyOnFile);
      else if (EnqPLUFile.TotalsByItemCode)
        labelTotItemQty.Text = EnqUserFile.GetTotalItemQtyByItemCodeString(true, EnqPLUFile.CurrPLURec.ItemCode, out ItemAlreadyOnFile);
      else if (EnqPLUFile.TotalsByBoth)
        labelTotItemQty.Text = EnqUserFile.GetTotalItemQtyByBarcodeItemCodeString(true, EnqPLUFile.CurrPLURec.Barcode, EnqPLUFile.CurrPLURec.ItemCode, out ItemAlreadyOnFile);
      else
        labelTotItemQty.Text = "Error";
    }

    //**************************************************************************

    private void DisplayItemDetails()
    {
      // Scan-specific values (barcode, serial, quantity, time) come from the user record; prices,
      // stock and description come from whatever CurrPLURec holds, which may be the placeholder
      // built for an item not in the PLU file.
      labelBarcode.Text = EnqUserFile.CurrUserRec.Barcode;
      labelItemCode.Text = EnqUserFile.CurrUserRec.ItemCode;
      labelSerialNb.Text = EnqUserFile.CurrUserRec.SerialNb;
      labelSerialised.Text = EnqUserFile.CurrUserRec.SerialisedFlag;
      labelQty.Text = EnqUserFile.GetQtyString(true);
      labelTimeItemScanned.Text = EnqUserFile.CurrUserRec.DateTimeStr;

      // CurrRecordNb is zero-based, so it is shown plus one: the first of 12 records reads "1/12".
      labelRecCount.Text = String.Format("{0:d}/{1:d}", EnqUserFile.CurrRecordNb + 1, EnqUserFile.RecordCount);

      labelCostPrice.Text = EnqPLUFile.GetCostPriceString();
      labelSellPrice.Text = EnqPLUFile.GetSellPriceString();
      labelStockOnHand.Text = EnqPLUFile.GetSOHString();
      labelDesc.Text = EnqPLUFile.GetDescString();

      label6UserData1.Text = EnqPLUFile.CurrPLURec.UserData1;
      label6UserData2.Text = EnqPLUFile.CurrPLURec.UserData2;
      label6UserData3.Text = EnqPLUFile.CurrPLURec.UserData3;
      label6UserData4.Text = EnqPLUFile.CurrPLURec.UserData4;

      label7UserData5.Text = EnqPLUFile.CurrPLURec.UserData5;
      label7UserData6.Text = EnqPLUFile.CurrPLURec.UserData6;
      label7UserData7.Text = EnqPLUFile.CurrPLURec.UserData7;
      label7UserData8.Text = EnqPLUFile.CurrPLURec.UserData8;

      // When totals are computed automatically the total is refreshed on every display; otherwise
      // the F2 Tot Qty button is offered and the total is only worked out on demand.
      if (EnqPLUFile.CalcTotItemQty == true)
        DisplayTotalQty();
      else
      {
        btnTotQty.Visible = true;
        btnTotQty.Enabled = true;
      }
    }

    //**************************************************************************

    private void ShowOrHideItemTotalControls(bool ShowLabels, bool ShowButton)
    {
      // With automatic totals, the total labels are always visible and the button is hidden and
      // disabled, whatever the arguments. Otherwise ShowLabels sets the labels, and the button
      // stays visible but is enabled only when ShowButton is true; the F2 key checks Enabled.
      if (EnqPLUFile.CalcTotItemQty == true)
      {
        labelTotItemQty2.Visible = true;
        labelTotItemQty.Visible = true;
        btnTotQty.Visible = false;
        btnTotQty.Enabled = false;
      }
      else
      {
        labelTotItemQty2.Visible = ShowLabels;
        labelTotItemQty.Visible = ShowLabels;
        btnTotQty.Visible = true;
        btnTotQty.Enabled = ShowButton;
      }
    }

    //**************************************************************************

    private void DoFormState(FormStates State)
    {
      // Each state resets only the controls it lists; anything it does not touch, such as
      // btnNext/btnPrev in the two item states, keeps its earlier value, so callers set those
      // after this call.
      switch (State)
      {
        // ClearAll also goes back to page 1 and hides the Prev/Next buttons along with the
        // quantity entry controls.
        case FormStates.ClearAll:
          ShowOrHideItemTotalControls(false, false);
          ClearItemDetails(); 
          ScreenNb = 1;
          DoScreen(ScreenNb);
          labelNewQtyLabel.Visible = false;
          textBoxQty.Visible = false;
          textBoxQty.Text = "";
          BtnChangeQty.Visible = false;
          btnNext.Visible = false;
          btnPrev.Visible = false;
          textBoxBarcode.Enabled = true;
          textBoxBarcode.Text = "";
          textBoxBarcode.Focus();
          buttonDelete.Enabled = true;
          break;

        // Refills the display from the current user and PLU records without moving the visible
        // page, then waits for another barcode with Change Qty and Delete available.
        case FormStates.ItemFoundAskBarcode:
          ShowOrHideItemTotalControls(false, true);
          DisplayItemDetails();
          textBoxBarcode.Enabled = true;
          textBoxBarcode.Text = "";
          textBoxBarcode.Focus();
          BtnChangeQty.Visible = true;
          labelNewQtyLabel.Visible = false;
          textBoxQty.Visible = false;
          buttonDelete.Enabled = true;
          break;

        // Delete is disabled because there is no current scan to remove.
        case FormStates.ItemNotFoundAskBarcode:
          ShowOrHideItemTotalControls(false, false);
          ClearItemDetails();
          ScreenNb = 1;
          DoScreen(ScreenNb);
          textBoxBarcode.Enabled = true;
          textBoxBarcode.Text = "";
          textBoxBarcode.Focus();
          BtnChangeQty.Visible = false;
          labelNewQtyLabel.Visible = false;
          textBoxQty.Visible = false;
          buttonDelete.Enabled = false;
          break;

        // The barcode box is disabled while a quantity is entered, so scanning cannot start a new
        // lookup until Return or Escape in the quantity box leaves this state.
        case FormStates.AskQuantity:
          ShowOrHideItemTotalControls(false, true);
          textBoxBarcode.Enabled = false;
          BtnChangeQty.Visible = false;
          labelNewQtyLabel.Visible = true;
          textBoxQty.Visible = true;
          textBoxQty.Text = "";
          textBoxQty.Focus();
          buttonDelete.Enabled = false;
          break;
      }
    }

    //**************************************************************************

    private void GetPLUDataAndDisplay(string CurrBarcode, string CurrItemCode)
    {
      // Used when the user file position moves (load, up/down, delete). If the pair is not in the
      // PLU file, a placeholder record is built instead: the barcode is right-aligned in a
      // 30-character field, so "123" gets 27 leading spaces, while the item code keeps it
      // unpadded.
      if (EnqPLUFile.BinSearchForBarcodeItemCode(CurrBarcode, CurrItemCode) == false)
      {
        EnqPLUFile.InitCurrPLURec();
        EnqPLUFile.CurrPLURec.Barcode = String.Format("{0, 30:s}", CurrBarcode);
        EnqPLUFile.CurrPLURec.ItemCode = CurrBarcode;
        EnqPLUFile.CurrPLURec.Description = "Item not on file";
        // A placeholder item takes its serialised flag from the PLU file's setting for items not
        // on file, which BtnChangeQty_Click then honours.
        EnqPLUFile.CurrPLURec.Serialised = EnqPLUFile.SerNumsIfNOF;
      }

      // ClearAll wipes the labels and returns to page 1 before the new record is shown; Change Qty
      // is then made visible again because ClearAll hid it.
      DoFormState(FormStates.ClearAll);
      DisplayItemDetails();
      BtnChangeQty.Visible = true;
    }

    //**************************************************************************

    private void FormEnquiry_Load(object sender, System.EventArgs e)
    {
      // In the designer the four pages sit side by side at x 0, 246, 492 and 738 so they can be
      // edited; here they are stacked at one spot below the input row, and DoScreen shows one at a
      // time.
      panel2.Left = 0;
      panel2.Top = 90;
      panel3.Left = 0;
      panel3.Top = 90;
      panel4.Left = 0;
      panel4.Top = 90;
      panel5.Left = 0;
      panel5.Top = 90;

      // The handler is removed again in FormEnquiry_Closed, so a scanner shared with other forms
      // stops calling this one once it closes.
      BarcodeScanner.GoodRead += new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);
      kbdStatusLabel1.AlphaModeOff();
      kbdStatusLabel1.Start();

      DoFormState(FormStates.ClearAll);

      // Opens on the most recent scan if the user file has one; otherwise the cleared screen
      // stays.
      if (EnqUserFile.ReadLastRecord() == true)
        GetPLUDataAndDisplay(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);

      // Runs even when there is no last record, using whatever CurrUserRec holds, to decide
      // whether Prev should be offered.
      CheckForPreviousScan();
    }

    //**************************************************************************

    private void textBoxBarcode_GotFocus(object sender, System.EventArgs e)
    {
      // Scanning only works while the barcode box has focus: the scanner is enabled here and
      // disabled when focus leaves.
      FocusedControl = textBoxBarcode;
      BarcodeScanner.Enable();
    }

    //**************************************************************************


    private void textBoxBarcode_LostFocus(object sender, System.EventArgs e)
    {
      BarcodeScanner.Disable();
    }

    //**************************************************************************

    private void textBoxBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // escape key
      if (e.KeyCode == System.Windows.Forms.Keys.Escape) 
        Close();

      // return key
      else if ((e.KeyCode == System.Windows.Forms.Keys.Return) && (textBoxBarcode.Text.Length != 0))
        ProcessBarcode(textBoxBarcode.Text, "Unknown");
    }

    //**************************************************************************

    private void CheckForPreviousScan() // used at start of current function
    {
      // At start-up the shown record is the last one, so only Prev can apply; Next is hidden. The
      // key is barcode, item code or both, following the PLU file's totals mode, with both as the
      // fallback.
      btnNext.Visible = false;

      if (EnqPLUFile.TotalsByBarcode == true)
        btnPrev.Visible = EnqUserFile.CheckForPrevBarcode(EnqUserFile.CurrUserRec.Barcode);
      else if (EnqPLUFile.TotalsByItemCode == true)
        btnPrev.Visible = EnqUserFile.CheckForPrevItemCode(EnqUserFile.CurrUserRec.ItemCode);
      else
        btnPrev.Visible = EnqUserFile.CheckForPrevBarcodeItemCode(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
    }

    //**************************************************************************

    private void ProcessBarcode(string BarcodeStr, string Symbology)
    {
      // Both stepping buttons are hidden first and only shown again further down if the user file
      // has a matching record.
      btnNext.Visible = false;
      btnPrev.Visible = false;

      // The PLU file may rewrite the raw barcode according to its symbology; manual entry passes
      // "Unknown" as the symbology.
      BarcodeStr = EnqPLUFile.ManipulateBarcode(BarcodeStr, Symbology);

      if (EnqPLUFile.SearchForBarcode(BarcodeStr) == false)
      {
        // An unknown barcode gets a blank PLU record using the barcode as both barcode and item
        // code, so the user file can still be searched for it.
        EnqPLUFile.InitCurrPLURec();
        EnqPLUFile.CurrPLURec.Barcode = BarcodeStr;
        EnqPLUFile.CurrPLURec.ItemCode = BarcodeStr;
        EnqPLUFile.CurrPLURec.Description = "Item not on file";
      }
      else // records found for barcode
      {
        // When totals go by barcode alone, one barcode is enough to identify the item, so
        // duplicates are only looked for in the other modes.
        if (EnqPLUFile.TotalsByBarcode == false)
        {
          if (EnqPLUFile.CheckForDuplicates(BarcodeStr) == true)
          { // show popup showing all plu records found for that barcode
            BLSound AttentionPlease = new BLSound("Question.wav");
            AttentionPlease.Play();

            // The dialog is given the PLU file itself; the code below goes on with whatever
            // EnqPLUFile.CurrPLURec holds once the dialog closes.
            BLCommon.FormSelectFromDuplicates FormSelectFromDups = new BLCommon.FormSelectFromDuplicates(EnqPLUFile);
            FormSelectFromDups.ShowDialog();
            FormSelectFromDups.Dispose();

            // return from popup is selected item
          }
        }
      }

      // Finds the last scan of this barcode and item code pair in the user file; that record
      // becomes CurrUserRec for the display and for the Prev/Next checks below.
      if (EnqUserFile.SeqSearchForLastBarcodeItemCode(EnqPLUFile.CurrPLURec.Barcode, EnqPLUFile.CurrPLURec.ItemCode) ==  true)
      {
        // This state fills the labels from the record just found. The Prev/Next visibility is
        // worked out after it, because the state does not set those buttons.
        DoFormState(FormStates.ItemFoundAskBarcode);

        if (EnqPLUFile.TotalsByBarcode == true)
        {
          btnPrev.Visible = EnqUserFile.CheckForPrevBarcode(EnqUserFile.CurrUserRec.Barcode);
          btnNext.Visible = EnqUserFile.CheckForNextBarcode(EnqUserFile.CurrUserRec.Barcode);
        }
        else if (EnqPLUFile.TotalsByItemCode == true)
        {
          btnPrev.Visible = EnqUserFile.CheckForPrevItemCode(EnqUserFile.CurrUserRec.ItemCode);
          btnNext.Visible = EnqUserFile.CheckForNextItemCode(EnqUserFile.CurrUserRec.ItemCode);
        }
        else 
        {
          btnPrev.Visible = EnqUserFile.CheckForPrevBarcodeItemCode(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
          btnNext.Visible = EnqUserFile.CheckForNextBarcodeItemCode(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
        }
      }
      else
      {
        // Trim is needed because the barcode may carry padding.
        MessageBox.Show("Item has not been scanned\n\n" + BarcodeStr.Trim(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        DoFormState(FormStates.ItemNotFoundAskBarcode);
      }
    }

    //**************************************************************************

    private bool UpdateUserRecord()
    {
      try
      {
        // Formatting to three decimals and parsing back rounds the entry, so "2.34567" becomes
        // 2.346. Any parse failure, such as an empty or non-numeric string, lands in the catch.
        string TempStr = String.Format("{0,9:f3}", Double.Parse(textBoxQty.Text));
        QtyEntered = Double.Parse(TempStr); 
      }
      catch
      {
        MessageBox.Show("Invalid Quantity", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        DoFormState(FormStates.AskQuantity);
        return (false);
      }

      // Over 9,999,999.999 is refused outright; between 99,999 and that limit the user must
      // confirm, and the question defaults to No.
      if (QtyEntered > 9999999.999)
      {
        MessageBox.Show("Invalid Quantity - Too Large", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        QtyEntered = 0;
        DoFormState(FormStates.AskQuantity);
        return (false);
      }

      if ((QtyEntered > 99999.0) && (MessageBox.Show("Very large quantity entered. Are you sure?",
        "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No))
      {
        QtyEntered = 0;
        DoFormState(FormStates.AskQuantity);
        return (false);
      }

      // The record takes a difference, not a new value: if the stored quantity is 5 and 8 is
      // entered, 3 is added, which leaves the record at 8.
      EnqUserFile.AddToExistingRecord(QtyEntered - EnqUserFile.CurrUserRec.Quantity);
      return (true);
    }

    //**************************************************************************

    private void textBoxQty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Escape drops the edit and returns to the item display. Return with an empty box does
      // nothing; with text it only leaves the quantity state once the update succeeds, as each
      // failing path in UpdateUserRecord has already reset the state.
      if (e.KeyCode == System.Windows.Forms.Keys.Escape)
        DoFormState(FormStates.ItemFoundAskBarcode);

      else if ((e.KeyCode == System.Windows.Forms.Keys.Return) && (textBoxQty.Text.Length != 0))
        if (UpdateUserRecord() == true)
          DoFormState(FormStates.ItemFoundAskBarcode);
    }

    //**************************************************************************

    private void BtnChangeQty_Click(object sender, System.EventArgs e)
    {
      // A quantity cannot be changed when the PLU item is flagged serialised or when the scan
      // carries a serial number.
      if ((EnqPLUFile.CurrPLURec.Serialised == true) || (EnqUserFile.CurrUserRec.SerialNb.Length != 0))
      {
        MessageBox.Show("You cannot change the quantity of a serialised item", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        return;
      }

      DoFormState(FormStates.AskQuantity);
    }

    //**************************************************************************

    private void pictureBoxFirst_Click(object sender, System.EventArgs e)
    {
      // Each of these four handlers moves the user-file position, then looks up the PLU data for
      // the record reached; a failed read leaves the screen unchanged.
      if (EnqUserFile.ReadFirstRecord() == true)
        GetPLUDataAndDisplay(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
    }

    //**************************************************************************

    private void pictureBoxPrev_Click(object sender, System.EventArgs e)
    {
      if (EnqUserFile.ReadPrevRecord() == true)
        GetPLUDataAndDisplay(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
    }

    //**************************************************************************

    private void pictureBoxNext_Click(object sender, System.EventArgs e)
    {
      // Also run by the Down key in FormEnquiry_KeyDown, while the Up key runs the previous-record
      // handler above.
      if (EnqUserFile.ReadNextRecord() == true)
        GetPLUDataAndDisplay(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
    }

    //**************************************************************************

    private void pictureBoxLast_Click(object sender, System.EventArgs e)
    {
      if (EnqUserFile.ReadLastRecord() == true)
        GetPLUDataAndDisplay(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
    }

    //**************************************************************************

    private void buttonClose_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    //**************************************************************************

    private void textBoxBarcode_KeyPress(object sender, KeyPressEventArgs e)
    {
      // The Return key is handled in KeyDown; marking the character handled stops the text box
      // from processing it as well.
      if (e.KeyChar == (char)Keys.Enter)
        e.Handled = true;
    }

    //**************************************************************************

    private void textBoxQty_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter and Escape are acted on in textBoxQty_KeyDown, so their characters are swallowed
      // here.
      if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Escape))
        e.Handled = true;
    }

    //**************************************************************************

    public void BarcodeScanner_GoodRead(object sender, BLCommon.GoodReadEventArgs e)
    {
      // The scanned text is copied into the box for display, but the raw scanner text and its
      // symbology are passed on, not the box contents.
      textBoxBarcode.Text = e.TheScanner.BarcodeDataAsText;
      ProcessBarcode(e.TheScanner.BarcodeDataAsText, e.TheScanner.BarcodeTypeAsText);
    }

    //**************************************************************************

    private void FormEnquiry_Closed(object sender, System.EventArgs e)
    {
      // Removing a new delegate works because delegates compare equal when they have the same
      // target and method.
      BarcodeScanner.GoodRead -= new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);
      kbdStatusLabel1.Stop();
    }

    //**************************************************************************

    private void btnNext_Click(object sender, System.EventArgs e)
    {
      // The first if/else covers the barcode and item-code modes; the separate check covers both.
      // The search moves CurrUserRec to the next matching scan, and the item state then redraws
      // from it.
      if (EnqPLUFile.TotalsByBarcode == true)
        EnqUserFile.SeqSearchForNextBarcode(EnqUserFile.CurrUserRec.Barcode);
      else if (EnqPLUFile.TotalsByItemCode == true)
        EnqUserFile.SeqSearchForNextItemCode(EnqUserFile.CurrUserRec.ItemCode);

      if (EnqPLUFile.TotalsByBoth == true)
        EnqUserFile.SeqSearchForNextBarcodeItemCode(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
 
      // Having stepped forward, a previous record is known to exist, which is why Prev is shown
      // without a check.
      DoFormState(FormStates.ItemFoundAskBarcode);

      // see if we need Next button again
      if (EnqPLUFile.TotalsByBarcode == true)
        btnNext.Visible = EnqUserFile.CheckForNextBarcode(EnqUserFile.CurrUserRec.Barcode);
      else if (EnqPLUFile.TotalsByItemCode == true)
        btnNext.Visible = EnqUserFile.CheckForNextItemCode(EnqUserFile.CurrUserRec.ItemCode);
      else 
        btnNext.Visible = EnqUserFile.CheckForNextBarcodeItemCode(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);

      // always
      btnPrev.Visible = true;
    }

    //**************************************************************************

    private void btnPrev_Click(object sender, System.EventArgs e)
    {
      // Mirror of btnNext_Click: it steps back to the previous matching scan, and afterwards Next
      // is known to apply.
      if (EnqPLUFile.TotalsByBarcode == true)
        EnqUserFile.SeqSearchForPrevBarcode(EnqUserFile.CurrUserRec.Barcode);
      else if (EnqPLUFile.TotalsByItemCode == true)
        EnqUserFile.SeqSearchForPrevItemCode(EnqUserFile.CurrUserRec.ItemCode);

      if (EnqPLUFile.TotalsByBoth == true)
        EnqUserFile.SeqSearchForPrevBarcodeItemCode(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);

      DoFormState(FormStates.ItemFoundAskBarcode);

      // see if we need Prev button again
      if (EnqPLUFile.TotalsByBarcode == true)
        btnPrev.Visible = EnqUserFile.CheckForPrevBarcode(EnqUserFile.CurrUserRec.Barcode);
      else if (EnqPLUFile.TotalsByItemCode == true)
        btnPrev.Visible = EnqUserFile.CheckForPrevItemCode(EnqUserFile.CurrUserRec.ItemCode);
      else
        btnPrev.Visible = EnqUserFile.CheckForPrevBarcodeItemCode(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);

      // always
      btnNext.Visible = true;
    }

    //**************************************************************************

    private void btnTotQty_Click(object sender, System.EventArgs e)
    {
      // Reveals the total labels, computes the total, then sends focus back to the text box that
      // had it before the click.
      ShowOrHideItemTotalControls(true, true);
      DisplayTotalQty();
      RestoreFocusedControl();
    }

    //**************************************************************************
    // F1 Modify Qty
    // F2 Display Total
    // F3 Prev
    // F4 Next
    // F5 Delete

    private void FormEnquiry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // KeyPreview is on, so the form sees these keys before the focused text box. Each function
      // key only acts when its on-screen button is shown or enabled, so keys and buttons stay in
      // step.
      if (e.KeyCode == System.Windows.Forms.Keys.F1)
      {
        if (BtnChangeQty.Visible == true)
          BtnChangeQty_Click(sender, e);
      }
      else
        if (e.KeyCode == System.Windows.Forms.Keys.F2)
      {
        if (btnTotQty.Enabled == true)
          btnTotQty_Click(sender, e);
      }
      else
        if (e.KeyCode == System.Windows.Forms.Keys.F3)
      {
        if (btnPrev.Visible == true)
          btnPrev_Click(sender, e);
      }
      else
        if (e.KeyCode == System.Windows.Forms.Keys.F4)
      {
        if (btnNext.Visible == true)
          btnNext_Click(sender, e);
      }
      else
        if (e.KeyCode == Keys.F5)
      {
        if (buttonDelete.Enabled == true)
          buttonDelete_Click(sender, e);
      }
      else
        if (e.KeyCode == Keys.Left)
      {
        // Left and Right cycle pages 1 to 4 with wrap-around: Left on page 1 goes to page 4, and
        // Right on page 4 goes to page 1.
        if (ScreenNb == 1)
          ScreenNb = 4;
        else
          ScreenNb--;

        DoScreen(ScreenNb);
      }
      else
        if (e.KeyCode == Keys.Right)
      {
        if (ScreenNb == 4)
          ScreenNb = 1;
        else
          ScreenNb++;

        DoScreen(ScreenNb);
      }
      else
        if (e.KeyCode == Keys.Up) 
        pictureBoxPrev_Click(sender, e);
      else
        if (e.KeyCode == Keys.Down) 
        pictureBoxNext_Click(sender, e);
    }

    //**************************************************************************

    private void buttonDelete_Click(object sender, System.EventArgs e)
    {
      // Confirmation defaults to No. After a delete, the display is rebuilt from whichever record
      // DeleteRecord leaves current, looking up its PLU data again.
      if (MessageBox.Show("Delete barcode " + EnqUserFile.CurrUserRec.Barcode + " ?",
        "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
      {
        EnqUserFile.DeleteRecord();
        GetPLUDataAndDisplay(EnqUserFile.CurrUserRec.Barcode, EnqUserFile.CurrUserRec.ItemCode);
      }

      // Runs whether or not the delete was confirmed, because the message box took focus.
      RestoreFocusedControl();
    }

    //**************************************************************************

    private void textBoxQty_GotFocus(object sender, System.EventArgs e)
    {
      // Unlike the barcode box, this box does not touch the scanner; the barcode box's LostFocus
      // has already disabled it.
      FocusedControl = textBoxQty;
    }

    //**************************************************************************
  }
}
