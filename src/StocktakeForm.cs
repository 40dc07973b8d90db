/*
 * Runs one scanning session for a stock count, stock in, stock out or label run, writing each
 * scanned item as a record in a user file. Load opens a parameters file, the PLU item file and a
 * chosen user file. Each barcode, scanned or typed, then goes through ProcessBarcode, which looks
 * the item up and either records it at once or moves to a serial number or quantity prompt.
 * DoFormState alone decides which input box is active, and DoScreen decides which of four stacked
 * detail pages shows. The scanner is live only while a scan box has focus, and an empty user file
 * is deleted on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using SalesOrdersCE;

namespace StockLinkCE
{
	/// <summary>
	/// Borderless form with KeyPreview on, so FormStocktake_KeyDown sees function and arrow keys
	/// before the focused text box does.
	/// </summary>
	public class FormStocktake : System.Windows.Forms.Form
	{
		/// <summary>
		/// Input stages applied through DoFormState; values start at 1. The two AskBarcode states
		/// share the same input layout and differ only in whether item details are shown or cleared
		/// and whether F2 is allowed.
		/// </summary>
		private enum FormStates {ClearAll=1, ItemFoundAskBarcode, ItemNotFoundAskBarcode, AskSerialNumber, AskQuantity};

        /// <summary>
        /// Item lookup file. Its CurrPLURec holds the item being processed between ProcessBarcode
        /// and the later serial or quantity step, and its flags steer prompts, totals and serial
        /// handling.
        /// </summary>
        private PLUFile ItemPLUFile;
        /// <summary>
        /// Scanner supplied by the caller; this form only enables and disables it and attaches or
        /// detaches its GoodRead handler.
        /// </summary>
        private BLCommon.BLLaserScanner BarcodeScanner;

        /// <summary>
        /// Destination of scanned records. It is opened in Load, reopened after Delete All, and
        /// deleted on close if it holds no records.
        /// </summary>
        private UserFile ItemUserFile;
        /// <summary>
        /// Receives the out flag from the total-quantity lookups in DisplayTotalQty.
        /// </summary>
        private bool ItemAlreadyOnFile = false;

        /// <summary>
        /// Visible detail page, 1 to 4 once ClearAll has run; 0 means no page has been chosen yet.
        /// </summary>
        private int ScreenNb = 0;
        private ParamsFile ParametersFile = null;

        /// <summary>
        /// Selected mode; decides the title, the colours and, for Labels, the serial-number flags.
        /// </summary>
        private Defines.Func TheFunc;
        /// <summary>
        /// Taken from the chosen user filename in GetUserFilename and appended to the title.
        /// </summary>
        private String Identifier;

        /// <summary>
        /// Last input box that gained focus, set by the GotFocus handlers and used by
        /// RestoreFocusedControl.
        /// </summary>
        Control FocusedControl;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxBarcode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonClose;
        private KBDStatusLabelLib.KBDStatusLabel kbdStatusLabel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelUserFieldname3;
        private System.Windows.Forms.Label labelUserFieldname2;
        private System.Windows.Forms.Label label6UserData3;
        private System.Windows.Forms.Label label6UserData2;
        private System.Windows.Forms.Label labelUserFieldname1;
        private System.Windows.Forms.Label label6UserData1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelQty;
        private System.Windows.Forms.Label labelBarcode;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelUserFieldname6;
        private System.Windows.Forms.Label labelUserFieldname5;
        private System.Windows.Forms.Label label7UserData6;
        private System.Windows.Forms.Label label7UserData5;
        private System.Windows.Forms.Label labelQuantity;
        private System.Windows.Forms.TextBox textBoxQty;
        internal System.Windows.Forms.Button btnDeleteFile;
        internal System.Windows.Forms.Button BtnEnquiry;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelUserFieldname8;
        private System.Windows.Forms.Label labelUserFieldname7;
        private System.Windows.Forms.Label label7UserData8;
        private System.Windows.Forms.Label label7UserData7;
        private System.Windows.Forms.Label labelUserFieldname4;
        private System.Windows.Forms.Label label6UserData4;
        private System.Windows.Forms.Label labelTotItemQty2;
        private System.Windows.Forms.Label labelTotItemQty;
        private System.Windows.Forms.Button btnNothing;
        private System.Windows.Forms.Label labelTitle;
        internal System.Windows.Forms.Button btnTotQty;
        private System.Windows.Forms.Label labelItemCode;
        private System.Windows.Forms.Label labelSerialised;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelSerNb;
        private System.Windows.Forms.TextBox textBoxSerNb;
        internal System.Windows.Forms.Button buttonDeleteLast;
        private System.Windows.Forms.Label labelStockOnHand;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelCostPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSellPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelPrimSec;

		/// <summary>
		/// Only stores the scanner and mode; the GoodRead subscription and all file opening wait
		/// for Load.
		/// </summary>
		public FormStocktake(BLCommon.BLLaserScanner TheScanner, Defines.Func FuncType)
		{
			InitializeComponent();

			BarcodeScanner = TheScanner;
            TheFunc = FuncType;
		}


        /// <summary>
        /// FocusedControl is set only by the GotFocus handlers of the barcode, serial number and
        /// quantity boxes.
        /// </summary>
        private void RestoreFocusedControl()
        {   /* The focused control is lost when a modal dialog box is used such as MessageBox() - */
            /* There is no way to automatically remember which control was focused at the time   */
            FocusedControl.Focus();
        }

        /// <summary>
        /// Sets the title and form colour for the mode. It is called from Load and again on every
        /// ClearAll. For Labels it also forces the PLU serial flags to never-ask, so found items
        /// skip the serial prompt in ProcessBarcode; for that reason it must run after ItemPLUFile
        /// is open.
        /// </summary>
        private void DoTitle()
        {
            switch (TheFunc)
            {
                case Defines.Func.StocktakeP:
                    labelTitle.Text = "Count1 " + Identifier;
                    this.BackColor = Color.PapayaWhip;
                    labelPrimSec.Visible = true;
                    labelPrimSec.Text = "Prim";
                    labelPrimSec.BackColor = Color.Green;
                    break;

                case Defines.Func.StocktakeS:
                    labelTitle.Text = "Count2 " + Identifier;
                    this.BackColor = Color.Thistle;
                    labelPrimSec.Visible = true;
                    labelPrimSec.Text = "Sec";
                    labelPrimSec.BackColor = Color.Crimson;
                    break;

                case Defines.Func.StockIn:
                    labelTitle.Text = "Stock In " + Identifier;
                    this.BackColor = Color.Aquamarine;
                    break;

                case Defines.Func.StockOut:
                    labelTitle.Text = "Stock Out " + Identifier;
                    this.BackColor = Color.Plum;
                    break;

                case Defines.Func.Labels:
                    labelTitle.Text = "Labels " + Identifier;
                    this.BackColor = Color.PowderBlue;
                    ItemPLUFile.SerNumsIfFlagged = false;
                    ItemPLUFile.SerNumsAlways = false;
                    ItemPLUFile.SerNumsNever = true;
                    break;

                default:
                    labelTitle.Text = "Error - Unknown Function";
                    break;
            }
       }



        /// <summary>
        /// Shows only the requested page: 0 hides all four, 1 to 4 show panel2 to panel5
        /// respectively, and any other value leaves visibility as it was. The panels first copy the
        /// form's current colour, so calling this after BackColor changes, as AskSerialNumber does,
        /// tints them too.
        /// </summary>
        private void DoScreen(int TheScreenNb)
        {
			panel2.BackColor = this.BackColor;
			panel3.BackColor = this.BackColor;
			panel4.BackColor = this.BackColor;
			panel5.BackColor = this.BackColor;

            if (TheScreenNb == 0)
            {   // turn off all the screens
                panel2.Visible = false;
                panel3.Visible = false;
                panel4.Visible = false;
                panel5.Visible = false;
            }

            if (TheScreenNb == 1 )
            {
                panel2.Visible = true;
                panel3.Visible = false;
                panel4.Visible = false;
                panel5.Visible = false;
		    }	
            else if (TheScreenNb == 2)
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
            else if (TheScreenNb == 4)
            {
                panel2.Visible = false;
                panel3.Visible = false;
                panel4.Visible = false;
                panel5.Visible = true;
		    }

            // Processes pending messages so the visibility changes are painted before the caller
            // carries on.
            Application.DoEvents();
	    }


        private string GetUserFilename(Defines.Func CurrFunc)
        {   /* Show form to select User File to use */
            /* Temporarily disable scanner           */

            BarcodeScanner.GoodRead -= new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);
            // The handler is detached and the indicator stopped so scans made while the selection
            // form is open are not processed here. The same pair is restored afterwards in reverse
            // order.
            kbdStatusLabel1.Stop();	

            string FileToOpen;

            // The selection form is given the scanner as well. An empty returned name means
            // nothing was chosen, which Load treats as a cancel.
            BLCommon.FormSelectUserFile SelFile = new BLCommon.FormSelectUserFile(BarcodeScanner);
            FileToOpen = SelFile.GetUserFilename(CurrFunc);
            Identifier = SelFile.GetIdentifierFromFilename(FileToOpen, CurrFunc);
            SelFile.Dispose();

            // Alpha mode is reset before the indicator restarts.
            kbdStatusLabel1.AlphaModeOff();
            kbdStatusLabel1.Start();
            BarcodeScanner.GoodRead += new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);
            return FileToOpen;
        }


        /// <summary>
        /// Opens the files in the order parameters, PLU, user. At each failure it closes those
        /// already open and closes the form. The order matters: DoTitle and DoFormState at the end
        /// read both ItemPLUFile and ParametersFile.
        /// </summary>
        private void FormStocktake_Load(object sender, System.EventArgs e)
        {
            /* Initialise other panels */
			panel2.Left = 0;
			// The designer places panels 3 to 5 side by side to the right of panel2. Moving all
			// four to the same spot stacks them, so DoScreen's visibility switch acts as paging.
			panel2.Top  = 90;
			panel3.Left = 0;
			panel3.Top  = 90;
			panel4.Left = 0;
			panel4.Top  = 90;
			panel5.Left = 0;
			panel5.Top  = 90;

            /* Turn on laser scanner 'GoodRead' event */
            BarcodeScanner.GoodRead += new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);

            /* Turn on keyboard indicator */
    		kbdStatusLabel1.AlphaModeOff();
            kbdStatusLabel1.Start();

            /* Open parameters file */
            ParametersFile = new ParamsFile(@"\Backup\BLData\StockLink_Parameters.txt");
            // Only the first record is read. Its CurrParamsRec supplies the user field captions
            // set in ClearAll and is passed to the enquiry form.
            if (!ParametersFile.Open())
            {
                this.Close();
                return;
            }
            ParametersFile.ReadFirstRecord();

            /* Open the PLU file */
            ItemPLUFile = new PLUFile(@"\Backup\BLData\StockLink_Download.txt");
            if (!ItemPLUFile.Open())
            {
                ParametersFile.Close();
                this.Close();
                return;
            }

            /* Gets the user file NAME for this function */
            String FileToOpen = GetUserFilename(TheFunc);
            // An empty name means the file selection was cancelled.
            if (FileToOpen.Length == 0)
            {
                ParametersFile.Close();
                ItemPLUFile.Close();
                this.Close();
                return;
            }

            /* Open or create the user file */
            ItemUserFile = new UserFile(FileToOpen);

            if (!ItemUserFile.Open())
            {
                ParametersFile.Close();
                ItemPLUFile.Close();
                this.Close();
                return;
            }

            // A secondary count needs explicit confirmation; answering No unwinds all three files
            // before closing.
            if (TheFunc == Defines.Func.StocktakeS)
            {
                BLCommon.FormQuestion frm = new BLCommon.FormQuestion(
                        "\r\nYou are performing a SECONDARY count.\r\n" +
                        "\r\n" +
                        "Are you sure this is what you want?");

                DialogResult Answer = frm.ShowDialog();
                frm.Dispose();

                if (Answer == DialogResult.No)
                {
                    ItemUserFile.Close();
                    ParametersFile.Close();
					ItemPLUFile.Close();
					this.Close();
                    return;
                }
            }

            // ClearAll repeats DoTitle. It also sets the page to 1 and focuses the barcode box,
            // whose GotFocus handler enables the scanner.
            DoTitle();
            DoFormState(FormStates.ClearAll);
        }


        /// <summary>
        /// This also runs after Load's own Close calls, so each file is checked for null. A user
        /// file with RecordCount 0 is deleted before it is closed, so a session with nothing
        /// scanned, or with everything deleted, leaves no file behind.
        /// </summary>
        private void FormStocktake_Closed(object sender, System.EventArgs e)
        {

            if (ItemPLUFile != null)
                ItemPLUFile.Close();

            /* If nothing was scanned into the user file then don't keep the user file */

            if (ItemUserFile != null)
            {
                if (ItemUserFile.RecordCount == 0)
                {
                    ItemUserFile.Delete();
                }
            }

            if (ItemUserFile != null)
                ItemUserFile.Close();

            if (ParametersFile != null)
                ParametersFile.Close();

            /* Turn off laser scanner and remove input events */
            BarcodeScanner.Disable();
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            BarcodeScanner.GoodRead -= new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);

            kbdStatusLabel1.Stop();		
        }


        /// <summary>
        /// Blanks every item field on all four pages. labelTotItemQty is emptied, but its
        /// visibility is left to ShowOrHideItemTotalControls.
        /// </summary>
        private void ClearItemDetails()
        {
            labelBarcode.Text  = "";
            labelItemCode.Text = "";
            labelDesc.Text     = "";
            labelSerialised.Text  = "";
            labelQty.Text      = "";
            labelTotItemQty.Text = "";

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
        }


        /// <summary>
        /// Asks the user file for the total quantity of the current PLU record, keyed as the PLU
        /// file selects: by barcode, by item code, or by both. The flags are tested in that order
        /// and the first true one wins; with none set the label shows Error. ItemAlreadyOnFile is
        /// filled through the out parameter.
        /// </summary>
        private void DisplayTotalQty()
        {
            if (ItemPLUFile.TotalsByBarcode)
            {
                labelTotItemQty.Text = ItemUserFile.GetTotalItemQtyByBarcodeString(true, ItemPLUFile.CurrPLURec.Barcode, out ItemAlreadyOnFile);
            }
            else if (ItemPLUFile.TotalsByItemCode)
            {
                labelTotItemQty.Text = ItemUserFile.GetTotalItemQtyByItemCodeString(true, ItemPLUFile.CurrPLURec.ItemCode, out ItemAlreadyOnFile);
            }
            else if (ItemPLUFile.TotalsByBoth)
            {
               labelTotItemQty.Text = ItemUserFile.GetTotalItemQtyByBarcodeItemCodeString(true, ItemPLUFile.CurrPLURec.Barcode, ItemPLUFile.CurrPLURec.ItemCode, out ItemAlreadyOnFile);
            }
            else
            {
                labelTotItemQty.Text = "Error";
            }
        }


        /// <summary>
        /// Fills all pages from CurrPLURec, using the PLU file's formatting for barcode, code,
        /// description, serial flag, prices and stock on hand, and the user data strings as stored.
        /// The total is refreshed here only when CalcTotItemQty is set; otherwise it waits for F2.
        /// </summary>
        private void DisplayItemDetails()
        {
            labelBarcode.Text  = ItemPLUFile.GetBarcodeString();
            labelItemCode.Text = ItemPLUFile.GetItemCodeString();
            labelDesc.Text     = ItemPLUFile.GetDescString();
            labelSerialised.Text  = ItemPLUFile.GetSerialisedFlagString();

            labelCostPrice.Text = ItemPLUFile.GetCostPriceString();
            labelSellPrice.Text = ItemPLUFile.GetSellPriceString();
            labelStockOnHand.Text = ItemPLUFile.GetSOHString();

            label6UserData1.Text = ItemPLUFile.CurrPLURec.UserData1;
            label6UserData2.Text = ItemPLUFile.CurrPLURec.UserData2;
            label6UserData3.Text = ItemPLUFile.CurrPLURec.UserData3;
            label6UserData4.Text = ItemPLUFile.CurrPLURec.UserData4;

            label7UserData5.Text = ItemPLUFile.CurrPLURec.UserData5;
            label7UserData6.Text = ItemPLUFile.CurrPLURec.UserData6;
            label7UserData7.Text = ItemPLUFile.CurrPLURec.UserData7;
            label7UserData8.Text = ItemPLUFile.CurrPLURec.UserData8;

            if (ItemPLUFile.CalcTotItemQty)
            {
                DisplayTotalQty();
            }
        }

        /// <summary>
        /// When CalcTotItemQty is set, DisplayItemDetails keeps the total current, so the labels
        /// stay visible and the F2 button is hidden and disabled, which also makes the F2 key do
        /// nothing. Otherwise the caller decides label visibility and whether F2 may be used.
        /// ClearAll and ItemNotFoundAskBarcode pass false because there is no current item.
        /// </summary>
        private void ShowOrHideItemTotalControls(bool ShowLabels, bool ShowButton)
        {
            if (ItemPLUFile.CalcTotItemQty)
            {   /* This control contains its own display mechanism so don't duplicate it here */
                labelTotItemQty2.Visible = true;
                labelTotItemQty.Visible = true;
                btnTotQty.Visible = false;
                btnTotQty.Enabled = false;
            }
            else
            {   /* Display the item total qty (if requested) */
                labelTotItemQty2.Visible = ShowLabels;
                labelTotItemQty.Visible = ShowLabels;

                /* Allow it to be manually refreshed (if requested) */
                btnTotQty.Visible = true;
                btnTotQty.Enabled = ShowButton;
            }
        }


        /// <summary>
        /// Sets which of the barcode, quantity and serial boxes is enabled, visible and focused for
        /// the given state. Focusing the barcode or serial box fires its GotFocus handler, which
        /// enables the scanner. The quantity box's handler does not, so the laser stays off while a
        /// quantity is typed.
        /// </summary>
        private void DoFormState(FormStates State)
        {
            // Repeats DoTitle's colours so that any state entered after AskSerialNumber's Salmon
            // returns to the mode colour.
            switch (TheFunc)
            {
                case Defines.Func.StocktakeP:
                    this.BackColor = Color.PapayaWhip;
                    break;

                case Defines.Func.StocktakeS:
                    this.BackColor = Color.Thistle;
                    break;

                case Defines.Func.StockIn:
                    this.BackColor = Color.Aquamarine;
                    break;

                case Defines.Func.StockOut:
                    this.BackColor = Color.Plum;
                    break;

                case Defines.Func.Labels:
                    this.BackColor = Color.PowderBlue;
                    break;

                default:
                    break;
            }

            switch (State) 
            {
                // Full reset: reloads the field captions from the parameters record, reruns
                // DoTitle, blanks the details and goes back to page 1.
                case FormStates.ClearAll:
                    ShowOrHideItemTotalControls(false, false);

                    labelUserFieldname1.Text = ParametersFile.CurrParamsRec.UserFieldName1;
                    labelUserFieldname2.Text = ParametersFile.CurrParamsRec.UserFieldName2;
                    labelUserFieldname3.Text = ParametersFile.CurrParamsRec.UserFieldName3;
                    labelUserFieldname4.Text = ParametersFile.CurrParamsRec.UserFieldName4;

                    labelUserFieldname5.Text = ParametersFile.CurrParamsRec.UserFieldName5;
                    labelUserFieldname6.Text = ParametersFile.CurrParamsRec.UserFieldName6;
                    labelUserFieldname7.Text = ParametersFile.CurrParamsRec.UserFieldName7;
                    labelUserFieldname8.Text = ParametersFile.CurrParamsRec.UserFieldName8;

                    DoTitle();
                    ClearItemDetails();
                    
                    ScreenNb = 1;
                    DoScreen(ScreenNb);

                    textBoxBarcode.Enabled = true;
                    textBoxBarcode.Text    = "";
                    textBoxBarcode.Focus();

                    textBoxQty.Enabled = false;
                    textBoxQty.Text    = "";
                    textBoxQty.Visible = true;
                    labelQty.Visible   = true;

                    textBoxSerNb.Enabled = false;
                    textBoxSerNb.Text    = "";
                    textBoxSerNb.Visible = false;
                    labelSerNb.Visible   = false;

                    buttonDeleteLast.Enabled = true;
                    break;

                // Keeps the current page, so the item just recorded is shown on whichever page the
                // user chose.
                case FormStates.ItemFoundAskBarcode:
                    ShowOrHideItemTotalControls(false, true);
                    DisplayItemDetails();
                    DoScreen(ScreenNb);

                    textBoxBarcode.Enabled = true;
                    textBoxBarcode.Text    = "";
                    textBoxBarcode.Focus();

                    textBoxQty.Enabled = false;
                    textBoxQty.Text    = "";
                    textBoxQty.Visible = true;
                    labelQty.Visible   = true;

                    textBoxSerNb.Enabled = false;
                    textBoxSerNb.Text    = "";
                    textBoxSerNb.Visible = false;
                    labelSerNb.Visible   = false;

                    buttonDeleteLast.Enabled = true;
                    break;

                // Used after a refused or cancelled scan: details are cleared and nothing is
                // recorded.
                case FormStates.ItemNotFoundAskBarcode:
                    ShowOrHideItemTotalControls(false, false);
                    ClearItemDetails();
                    DoScreen(ScreenNb);

                    textBoxBarcode.Enabled = true;
                    textBoxBarcode.Text    = "";
                    textBoxBarcode.Focus();

                    textBoxQty.Enabled = false;
                    textBoxQty.Text    = "";
                    textBoxQty.Visible = true;
                    labelQty.Visible   = true;

                    textBoxSerNb.Enabled = false;
                    textBoxSerNb.Text    = "";
                    textBoxSerNb.Visible = false;
                    labelSerNb.Visible   = false;

                    buttonDeleteLast.Enabled = true;
                    break;

                // Salmon is set before DoScreen so the panels take it too. The quantity box is
                // hidden, and Delete Last is disabled while a serialised item is in progress.
                case FormStates.AskSerialNumber:
                    this.BackColor = Color.Salmon;

                    DoScreen(ScreenNb);
                    ShowOrHideItemTotalControls(false, true);
                    ClearItemDetails();
                    DisplayItemDetails();

                    textBoxSerNb.Enabled = true;
                    textBoxSerNb.Text    = "";
                    textBoxSerNb.Visible = true;
                    labelSerNb.Visible   = true;
                    textBoxSerNb.SelectAll();
                    textBoxSerNb.Focus();

                    textBoxBarcode.Enabled = false;

                    textBoxQty.Enabled = false;
                    textBoxQty.Text    = "";
                    textBoxQty.Visible = false;
                    labelQty.Visible   = true;

                    buttonDeleteLast.Enabled = false;
                    break;

                // Defaults the quantity to 1 and selects it, so typing replaces it and Enter alone
                // records 1. DoScreen is not called, so the panels keep their previous colour and
                // page.
                case FormStates.AskQuantity:
                    ShowOrHideItemTotalControls(false, true);
                    ClearItemDetails();
                    DisplayItemDetails();

                    textBoxQty.Visible = true;
                    labelQty.Visible   = true;
                    textBoxQty.Enabled = true;
                    textBoxQty.Text = "1";
                    textBoxQty.SelectAll();
                    textBoxQty.Focus();

                    textBoxBarcode.Enabled = false;

                    textBoxSerNb.Enabled = false;
                    textBoxSerNb.Text    = "";
                    textBoxSerNb.Visible = false; 
                    labelSerNb.Visible   = false;

                    buttonDeleteLast.Enabled = false;
                    break;

                default:
                    break;
            }
	    }


        /// <summary>
        /// Main scan path. ManipulateBarcode first rewrites the raw data using the symbology. An
        /// item not in the PLU either stops with a warning or, when SaveIfNOF is set, becomes a
        /// placeholder record. A found item may go through duplicate selection. The item then goes
        /// to the serial prompt, or, after an optional already-scanned check, is recorded with
        /// quantity 1 or sent to the quantity prompt.
        /// </summary>
        private void ProcessBarcode(string BarcodeStr, string Symbology)
        {
            Boolean AskSerNb = false;


            BarcodeStr = ItemPLUFile.ManipulateBarcode(BarcodeStr, Symbology);


            /*------------------------------------------------------------*/
            /* Scanned barcode is not in the PLU - checks what to do next */

            if (ItemPLUFile.SearchForBarcode(BarcodeStr) == false)
            {
                // With SaveIfNOF off, nothing is recorded and the barcode box is cleared for the
                // next scan.
                if (ItemPLUFile.SaveIfNOF == false)
                {
                    MessageBox.Show(
                                    "Item not on file" + "\n\n" +
                                    BarcodeStr,
                                    "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);

                    DoFormState(FormStates.ItemNotFoundAskBarcode);
                    return;
                }
                else
                {
                    if (ItemPLUFile.PlaySoundIfNOF)
                    {
                    	BLSound PlaySound = new BLSound("Asterisk.wav");
						PlaySound.Play();
                    }

                    /* Initialise a new blank record (scanned barcode not in the PLU) */
                    ItemPLUFile.InitCurrPLURec();

                    /* Use the barcode as the item code - required for valid stocktake record */
                    ItemPLUFile.CurrPLURec.Barcode = String.Format("{0,30:s}", BarcodeStr);
                    // The barcode above is right-aligned to 30 characters, so "ABC" becomes 27
                    // spaces followed by ABC; a value of 30 or more characters is left as is. The
                    // item code keeps the unpadded text.
                    ItemPLUFile.CurrPLURec.ItemCode = BarcodeStr;
                    ItemPLUFile.CurrPLURec.Description = "Item not on file";
                    // Items not on file take their serialised flag from SerNumsIfNOF, and the same
                    // flag decides the serial prompt below.
                    ItemPLUFile.CurrPLURec.Serialised = ItemPLUFile.SerNumsIfNOF;

                    AskSerNb = ItemPLUFile.SerNumsIfNOF;
                }
            }
            /*------------------------------------------------------------*/
            /* Scanned barcode was found in the PLU - get more information if necessary */

            else
            {
                /* Check for duplicates if requested - This will exit when ENTER is pushed on BarcodeForm */
				if (ItemPLUFile.CheckForDuplicates(BarcodeStr))
				{
                    BLSound PlaySound = new BLSound("Question.wav");
                    PlaySound.Play();

                    // The selection form is given the PLU file itself, and CurrPLURec as it stands
                    // afterwards is the item used from here on.
                    BLCommon.FormSelectFromDuplicates frm = new BLCommon.FormSelectFromDuplicates(ItemPLUFile);
                    frm.ShowDialog();
                    frm.Dispose();
                }


                // The serial flags are tested in order, and only SerNumsIfFlagged consults the
                // item's own Serialised flag. With no flag set the answer is no, the same as
                // SerNumsNever, which Labels mode forces.
                if (ItemPLUFile.SerNumsIfFlagged)
                    AskSerNb = ItemPLUFile.CurrPLURec.Serialised;
                else if (ItemPLUFile.SerNumsAlways)
                    AskSerNb = true;
                else if (ItemPLUFile.SerNumsNever)
                    AskSerNb	= false;
                else
                    AskSerNb	= false;
        }

        /*------------------------------------------------------------*/
        /* Process the barcode - ask for serial nb, qty, or find discrepencies */


        if (AskSerNb)
        {   /* Ask user to scan the serial number */

            /* Play a sound */
            BLSound PlaySound = new BLSound("Asterisk.wav");
	        PlaySound.Play();

            /* Show the screen */
            DoFormState(FormStates.AskSerialNumber);

        }

        else
        {   /* Not a serialised item */

            // The check matches barcode and item code in the user file. Answering No drops the
            // scan without writing a record.
            if (ItemPLUFile.WarnScanned)
            {   /* Warn them if the item has previously been scanned */
                if (ItemUserFile.SeqSearch(ItemPLUFile.CurrPLURec.Barcode, ItemPLUFile.CurrPLURec.ItemCode))
                {
                    DialogResult DlgResult = MessageBox.Show(
                                    "Item already scanned. Continue?",
                                    "Question",
                                    MessageBoxButtons.YesNo, 
									MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1);

                    if (DlgResult == DialogResult.No)
                    {
                        DoFormState(FormStates.ItemNotFoundAskBarcode);
                        return;
                    }
                }
            }

            // Without a quantity prompt, the record is written immediately with quantity 1 and an
            // empty serial number, and labelQty shows 1.000 through the f3 format.
            if (ItemPLUFile.PromptForQty == false) 
            {   /* Assume the quantity is 1 and enter the record now */
                btnNothing.Focus();     /* Focus to something else so the numbers won't get typed into an input box */

                ItemUserFile.CreateNewRecord(ItemPLUFile.PDTNumber, ItemPLUFile.CurrPLURec.Barcode, ItemPLUFile.CurrPLURec.ItemCode, "", ItemPLUFile.CurrPLURec.Serialised, 1);

                textBoxQty.Text      = "1";
                labelQty.Text        = String.Format("{0:f3}", 1);
                DoFormState(FormStates.ItemFoundAskBarcode);
                return;
            }
            else
            {   /* Prompt the user for the quantity */
                DoFormState(FormStates.AskQuantity);
            }
        }
    }
        


        /// <summary>
        /// Records one serial number for the current item with quantity 1. With WarnScanned on, a
        /// barcode, item code and serial combination already in the user file is reported and not
        /// written again. Either way the form returns to AskSerialNumber, which empties the box, so
        /// a run of serials can be scanned for the same item until Escape on the empty box ends it.
        /// </summary>
        private void ProcessSerNb(string SerNumStr, string Symbology)
        {
            if (ItemPLUFile.WarnScanned)
            {   /* Warn them if the item has previously been scanned */
                if (ItemUserFile.SeqSearch(ItemPLUFile.CurrPLURec.Barcode, ItemPLUFile.CurrPLURec.ItemCode, SerNumStr))
                {   /* Item + ser nb combination scanned before - notify user */
                    MessageBox.Show(
									"Serial Nb already scanned for this item" + "\n\n" +
                                    SerNumStr,
									"Error",
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning,
									MessageBoxDefaultButton.Button1);
                }
                else
                {
                    ItemUserFile.CreateNewRecord(ItemPLUFile.PDTNumber, ItemPLUFile.CurrPLURec.Barcode, ItemPLUFile.CurrPLURec.ItemCode, SerNumStr, ItemPLUFile.CurrPLURec.Serialised, 1);
                }
            }
            else
            {   /* Create the record regardless */
                ItemUserFile.CreateNewRecord(ItemPLUFile.PDTNumber, ItemPLUFile.CurrPLURec.Barcode, ItemPLUFile.CurrPLURec.ItemCode, SerNumStr, ItemPLUFile.CurrPLURec.Serialised, 1);
            }

			btnNothing.Focus();		// Focus to something else so the numbers won't get typed into an input box
            DoFormState(FormStates.AskSerialNumber);
        }


        /// <summary>
        /// Escape here closes the whole form; Enter with an empty box does nothing.
        /// </summary>
        private void textBoxBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                if (textBoxBarcode.Text.Length != 0)
                {
                    // Typed input has no scanner symbology, so the fixed text "Unknown" is passed
                    // on to ManipulateBarcode.
                    ProcessBarcode(textBoxBarcode.Text, "Unknown" );
                }
            }
        }


        /// <summary>
        /// Returns true with the rounded quantity, or false after a warning and a reset to
        /// AskQuantity. Parsing, formatting to three decimals and parsing back rounds the value:
        /// "2.34567" becomes "    2.346" and then 2.346. Text that does not parse throws, and the
        /// exception is caught below.
        /// </summary>
        private bool ValidateQty(String QtyStr, out Double ValidatedQty)
        {

            /* Validate that we have format and size validity */
            try
            {
                String Qnty = String.Format("{0,9:f3}", Double.Parse(QtyStr));
                ValidatedQty = Double.Parse(Qnty);
            }
            catch
            {
                MessageBox.Show(
                        "Invalid Quantity",
                        "Error",
                        MessageBoxButtons.OK, 
						MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                ValidatedQty = 0.0;
                DoFormState(FormStates.AskQuantity);
                return false;
            }
 
            // Values above 9999999.999 are refused outright. Values above 99999 up to that limit
            // need a Yes, with No as the default button; for example 150000 asks for confirmation,
            // while 12.5 passes straight through.
            if (ValidatedQty > 9999999.999)
            {
                MessageBox.Show(
                        "Invalid Quantity - Too Large",
                        "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                ValidatedQty = 0.0;
                DoFormState(FormStates.AskQuantity);
                return false;
            }

            if (ValidatedQty > 99999.00)
            {
                DialogResult DlgResult = MessageBox.Show(
                        "Very large quantity entered. Are you sure?",
                        "Question",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                if (DlgResult == DialogResult.No)
                {
                    ValidatedQty = 0.0;
                    DoFormState(FormStates.AskQuantity);
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Writes a non-serialised record with the validated quantity and an empty serial number.
        /// When CreateNewRecord returns false, nothing changes and the form stays in AskQuantity.
        /// </summary>
        private void ProcessQuantity(string QtyStr)
        {
            Double Qnty;

            if (ValidateQty(QtyStr, out Qnty) == false)
            {
                DoFormState(FormStates.AskQuantity);
                return;
            }

            if (ItemUserFile.CreateNewRecord(ItemPLUFile.PDTNumber, ItemPLUFile.CurrPLURec.Barcode, ItemPLUFile.CurrPLURec.ItemCode, "", ItemPLUFile.CurrPLURec.Serialised, Qnty))
            {
                labelQty.Text = String.Format("{0:f3}", Qnty);
                DoFormState(FormStates.ItemFoundAskBarcode);
            }
        }


        /// <summary>
        /// Escape abandons the item without writing a record and returns to a full reset; Enter on
        /// an empty box is ignored.
        /// </summary>
        private void textBoxQty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DoFormState(FormStates.ClearAll);
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                if (textBoxQty.Text.Length != 0)
                {
                    ProcessQuantity(textBoxQty.Text);
                }
            }
        }
		

		/// <summary>
		/// The laser is live only while a scan box has focus.
		/// </summary>
		private void textBoxBarcode_GotFocus(object sender, System.EventArgs e)
        {
            FocusedControl = textBoxBarcode;
		    BarcodeScanner.Enable();
		}

            
		/// <summary>
		/// Losing focus to a dialog, a button or another box turns the laser off.
		/// </summary>
		private void textBoxBarcode_LostFocus(object sender, System.EventArgs e)
		{
		    BarcodeScanner.Disable();
		}


        /// <summary>
        /// Two confirmations guard the delete. The file is then closed, deleted and opened again,
        /// and if reopening fails the form closes. GetFuncNameByFunc supplies the mode name for the
        /// first prompt.
        /// </summary>
        private void DeleteCurrentUserFile()
        {
            BLCommon.FormQuestion frm1 = new BLCommon.FormQuestion("This will delete all the items scanned for this " + Defines.GetFuncNameByFunc(TheFunc) + ". Are you sure?");

            DialogResult Answer1 = frm1.ShowDialog();
            frm1.Dispose();

            if (Answer1 == DialogResult.Yes)
            {
                BLCommon.FormQuestion frm2 = new BLCommon.FormQuestion(
                                                        "\r\n" +
                                                        "\r\n" +
                                                        "Are you really sure?");
 
                DialogResult Answer2 = frm2.ShowDialog();
                frm2.Dispose();

                if (Answer2 == DialogResult.Yes)
                {
                    ItemUserFile.Close();
                    ItemUserFile.Delete();

                    if (ItemUserFile.Open() == false)
                    {   // An error
                       MessageBox.Show(
                                                    "Failed to Reopen File",
                                                    "Error",
                                                    MessageBoxButtons.OK, 
													MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                        this.Close();
                        return;
                    }

                    DoFormState(FormStates.ClearAll);
                }
            }
        }


        /// <summary>
        /// The enquiry form is shown only when records exist. The scanner handler and indicator are
        /// suspended around it because that form is given the same scanner and files. The form is
        /// reset afterwards in every case, dropping any item in progress.
        /// </summary>
        private void BtnEnquiry_Click(object sender, System.EventArgs e)
        {
            if (ItemUserFile.RecordCount == 0)
            {
                MessageBox.Show(
                                            "No items have been scanned",
                                            "Error",
                                            MessageBoxButtons.OK, 
											MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
            }
            else
            {  
                BarcodeScanner.GoodRead -= new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);
                kbdStatusLabel1.Stop();		

                FormEnquiry frm = new FormEnquiry(TheFunc, ItemPLUFile, ItemUserFile, BarcodeScanner, ParametersFile.CurrParamsRec);
                frm.ShowDialog();
                frm.Dispose();

                kbdStatusLabel1.AlphaModeOff();
                kbdStatusLabel1.Start();
                BarcodeScanner.GoodRead += new BLCommon.GoodReadEventHandler(BarcodeScanner_GoodRead);
             }

            DoFormState(FormStates.ClearAll);
        }

        /// <summary>
        /// The reset runs whether or not the delete was confirmed.
        /// </summary>
        private void btnDeleteFile_Click(object sender, System.EventArgs e)
        {
            DeleteCurrentUserFile();
            DoFormState(FormStates.ClearAll);
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter is acted on in KeyDown; marking the character handled stops the text box from
        /// processing it itself.
        /// </summary>
        private void textBoxBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\x0d')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter and Escape are acted on in KeyDown; marking them handled stops the text box from
        /// processing them itself.
        /// </summary>
        private void textBoxQty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\x0d' || e.KeyChar == '\x1b')
            {
                e.Handled = true;
            }
        }


		/// <summary>
		/// Turns the laser off first, then sends the data to whichever scan box has focus; a read
		/// while neither box has focus is dropped. The laser stays off until a scan box gains focus
		/// again, which is why the recording paths move focus to btnNothing before DoFormState
		/// focuses a box afresh.
		/// </summary>
		public void BarcodeScanner_GoodRead(object sender, BLCommon.GoodReadEventArgs e)
		{
			BarcodeScanner.Disable();
			if (textBoxBarcode.Focused == true)
			{
				textBoxBarcode.Text = e.TheScanner.BarcodeDataAsText;
				ProcessBarcode(e.TheScanner.BarcodeDataAsText, e.TheScanner.BarcodeTypeAsText);
			}
			else if (textBoxSerNb.Focused == true)
			{
				textBoxSerNb.Text = e.TheScanner.BarcodeDataAsText;
				ProcessSerNb(e.TheScanner.BarcodeDataAsText, e.TheScanner.BarcodeTypeAsText);
			}
		}


		/// <summary>
		/// Function keys work from any box because KeyPreview is on. F2 and F5 respect their
		/// buttons' Enabled state, so they do nothing in states that disabled them, while F1 and F6
		/// always act. Left and Right page through the four panels with wraparound: Left on page 1
		/// goes to 4, and Right on page 4 goes to 1.
		/// </summary>
		private void FormStocktake_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				BtnEnquiry_Click(sender, e);
			}
			else if (e.KeyCode == Keys.F2)
			{
                if (btnTotQty.Enabled == true)
                {
					btnTotQty_Click(sender, e);
                }

			}
			else if (e.KeyCode == Keys.F5)
			{
                if (buttonDeleteLast.Enabled == true)
                {
					buttonDeleteLast_Click(sender, e);
                }
			}
			else if (e.KeyCode == Keys.F6)
			{
				btnDeleteFile_Click(sender, e);
			}
			else if (e.KeyCode == Keys.Left)
			{
				if (ScreenNb == 1)
					ScreenNb = 4;
				else 
					ScreenNb--;
				DoScreen(ScreenNb);
			}
			else if (e.KeyCode == Keys.Right)
			{
				if (ScreenNb == 4)
					ScreenNb = 1;
				else 
					ScreenNb++;
				DoScreen(ScreenNb);
			}
		}

		/// <summary>
		/// Shows the total labels, recomputes the total for the current PLU record and returns
		/// focus, since clicking the button took it.
		/// </summary>
		private void btnTotQty_Click(object sender, System.EventArgs e)
        {
            ShowOrHideItemTotalControls(true, true);
            DisplayTotalQty();
            RestoreFocusedControl();
		}

		/// <summary>
		/// Escape on a non-empty box clears it and stays on the serial prompt; Escape on an empty
		/// box leaves the item and returns to barcode entry. Enter passes the text on as it stands.
		/// </summary>
		private void textBoxSerNb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				if (textBoxSerNb.Text.Length != 0)
					DoFormState(FormStates.AskSerialNumber);
				else
					DoFormState(FormStates.ItemFoundAskBarcode);
			}
			else if (e.KeyCode == Keys.Return)
			{
				ProcessSerNb(textBoxSerNb.Text, "Unknown" );
			}

		}

		/// <summary>
		/// Enter and Escape are acted on in KeyDown; marking them handled stops the text box from
		/// processing them itself.
		/// </summary>
		private void textBoxSerNb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\x0d' || e.KeyChar == '\x1b')
			{
				e.Handled = true;
			}

		}

		/// <summary>
		/// Enables the scanner while the serial box has focus and records the box for
		/// RestoreFocusedControl.
		/// </summary>
		private void textBoxSerNb_GotFocus(object sender, System.EventArgs e)
		{
            FocusedControl = textBoxSerNb;
		    BarcodeScanner.Enable();
		}

		/// <summary>
		/// Matches the barcode box: no scan target, no laser.
		/// </summary>
		private void textBoxSerNb_LostFocus(object sender, System.EventArgs e)
		{
			BarcodeScanner.Disable();
		}

		/// <summary>
		/// Reads the last user record and deletes it only on Yes, with No as the default button.
		/// With no records, the current screen is kept and focus restored; otherwise the form
		/// resets whatever the answer.
		/// </summary>
		private void buttonDeleteLast_Click(object sender, System.EventArgs e)
		{

			if (ItemUserFile.RecordCount > 0)
			{   
				// Get last record
                if (ItemUserFile.ReadLastRecord())
                {
                    DialogResult DlgResult = MessageBox.Show(
                                "Delete barcode " + ItemUserFile.CurrUserRec.Barcode + " ?",
                                "Question",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);

                    if (DlgResult == DialogResult.Yes)
                        ItemUserFile.DeleteRecord();
                }
			}
			else
			{
				MessageBox.Show(
                        "No record to delete",
					    "Information",
                        MessageBoxButtons.OK, 
						MessageBoxIcon.Information, 
                        MessageBoxDefaultButton.Button1);
                RestoreFocusedControl();
                return;
			}
			DoFormState(FormStates.ClearAll);
		}

		/// <summary>
		/// Records the box for RestoreFocusedControl but, unlike the scan boxes, leaves the scanner
		/// off.
		/// </summary>
		private void textBoxQty_GotFocus(object sender, System.EventArgs e)
		{
            FocusedControl = textBoxQty;
		}


        /// <summary>
        /// Disposes the designer components only; the files and the scanner handler are released in
        /// FormStocktake_Closed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout: title panel1 at the top, four detail panels placed side by side at x
        /// 0, 246, 492 and 738 until Load stacks them, and the input boxes and function buttons
        /// below. It wires the focus and key handlers and turns on KeyPreview. The barcode and
        /// serial boxes accept up to 30 characters, and the quantity box accepts 11.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxBarcode = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kbdStatusLabel1 = new KBDStatusLabelLib.KBDStatusLabel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelUserFieldname3 = new System.Windows.Forms.Label();
            this.labelUserFieldname2 = new System.Windows.Forms.Label();
            this.label6UserData3 = new System.Windows.Forms.Label();
            this.label6UserData2 = new System.Windows.Forms.Label();
            this.labelUserFieldname1 = new System.Windows.Forms.Label();
            this.label6UserData1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelSerialised = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelItemCode = new System.Windows.Forms.Label();
            this.labelTotItemQty2 = new System.Windows.Forms.Label();
            this.labelTotItemQty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelQty = new System.Windows.Forms.Label();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.labelDesc = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelUserFieldname4 = new System.Windows.Forms.Label();
            this.label6UserData4 = new System.Windows.Forms.Label();
            this.labelUserFieldname6 = new System.Windows.Forms.Label();
            this.labelUserFieldname5 = new System.Windows.Forms.Label();
            this.label7UserData6 = new System.Windows.Forms.Label();
            this.label7UserData5 = new System.Windows.Forms.Label();
            this.labelQuantity = new System.Windows.Forms.Label();
            this.textBoxQty = new System.Windows.Forms.TextBox();
            this.btnDeleteFile = new System.Windows.Forms.Button();
            this.BtnEnquiry = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelSellPrice = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelStockOnHand = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelCostPrice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelUserFieldname8 = new System.Windows.Forms.Label();
            this.labelUserFieldname7 = new System.Windows.Forms.Label();
            this.label7UserData8 = new System.Windows.Forms.Label();
            this.label7UserData7 = new System.Windows.Forms.Label();
            this.btnNothing = new System.Windows.Forms.Button();
            this.btnTotQty = new System.Windows.Forms.Button();
            this.labelSerNb = new System.Windows.Forms.Label();
            this.textBoxSerNb = new System.Windows.Forms.TextBox();
            this.buttonDeleteLast = new System.Windows.Forms.Button();
            this.labelPrimSec = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxBarcode
            // 
            this.textBoxBarcode.Font = new Font("Tahoma", 14F, FontStyle.Regular);
            this.textBoxBarcode.Location = new Point(3, 27);
            this.textBoxBarcode.MaxLength = 30;
            this.textBoxBarcode.Name = "textBoxBarcode";
            this.textBoxBarcode.Size = new Size(232, 29);
            this.textBoxBarcode.TabIndex = 1;
            this.textBoxBarcode.Text = "textBoxBarcode";
            this.textBoxBarcode.GotFocus += new System.EventHandler(this.textBoxBarcode_GotFocus);
            this.textBoxBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxBarcode_KeyDown);
            this.textBoxBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarcode_KeyPress);
            this.textBoxBarcode.LostFocus += new System.EventHandler(this.textBoxBarcode_LostFocus);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Highlight;
            this.panel1.Controls.Add(this.labelPrimSec);
            this.panel1.Controls.Add(this.kbdStatusLabel1);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(240, 24);
            // 
            // kbdStatusLabel1
            // 
            this.kbdStatusLabel1.BackColor = Color.White;
            this.kbdStatusLabel1.Location = new Point(179, 3);
            this.kbdStatusLabel1.Name = "kbdStatusLabel1";
            this.kbdStatusLabel1.Size = new Size(36, 17);
            this.kbdStatusLabel1.TerminalType = KBDStatusLabelLib.TerminalTypes.tt_Unknown;
            this.kbdStatusLabel1.Text = " xxx";
            this.kbdStatusLabel1.TimerIntervalMS = 300;
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.buttonClose.Location = new Point(219, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(21, 20);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "X";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.labelTitle.ForeColor = SystemColors.ActiveCaptionText;
            this.labelTitle.Location = new Point(4, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(172, 16);
            this.labelTitle.Text = "Count Stock";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Bisque;
            this.panel3.Controls.Add(this.labelUserFieldname3);
            this.panel3.Controls.Add(this.labelUserFieldname2);
            this.panel3.Controls.Add(this.label6UserData3);
            this.panel3.Controls.Add(this.label6UserData2);
            this.panel3.Controls.Add(this.labelUserFieldname1);
            this.panel3.Controls.Add(this.label6UserData1);
            this.panel3.Location = new Point(246, 90);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(240, 185);
            // 
            // labelUserFieldname3
            // 
            this.labelUserFieldname3.Location = new Point(5, 128);
            this.labelUserFieldname3.Name = "labelUserFieldname3";
            this.labelUserFieldname3.Size = new Size(229, 18);
            this.labelUserFieldname3.Text = "labelUserFieldname3";
            // 
            // labelUserFieldname2
            // 
            this.labelUserFieldname2.Location = new Point(5, 65);
            this.labelUserFieldname2.Name = "labelUserFieldname2";
            this.labelUserFieldname2.Size = new Size(229, 18);
            this.labelUserFieldname2.Text = "labelUserFieldname2";
            // 
            // label6UserData3
            // 
            this.label6UserData3.BackColor = SystemColors.ControlLight;
            this.label6UserData3.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label6UserData3.Location = new Point(5, 144);
            this.label6UserData3.Name = "label6UserData3";
            this.label6UserData3.Size = new Size(229, 40);
            this.label6UserData3.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // label6UserData2
            // 
            this.label6UserData2.BackColor = SystemColors.ControlLight;
            this.label6UserData2.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label6UserData2.Location = new Point(5, 83);
            this.label6UserData2.Name = "label6UserData2";
            this.label6UserData2.Size = new Size(229, 40);
            this.label6UserData2.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // labelUserFieldname1
            // 
            this.labelUserFieldname1.Location = new Point(5, 2);
            this.labelUserFieldname1.Name = "labelUserFieldname1";
            this.labelUserFieldname1.Size = new Size(229, 18);
            this.labelUserFieldname1.Text = "labelUserFieldname1";
            // 
            // label6UserData1
            // 
            this.label6UserData1.BackColor = SystemColors.ControlLight;
            this.label6UserData1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label6UserData1.Location = new Point(5, 19);
            this.label6UserData1.Name = "label6UserData1";
            this.label6UserData1.Size = new Size(229, 40);
            this.label6UserData1.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Bisque;
            this.panel2.Controls.Add(this.labelSerialised);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.labelItemCode);
            this.panel2.Controls.Add(this.labelTotItemQty2);
            this.panel2.Controls.Add(this.labelTotItemQty);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.labelQty);
            this.panel2.Controls.Add(this.labelBarcode);
            this.panel2.Controls.Add(this.labelDesc);
            this.panel2.Location = new Point(0, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(240, 185);
            // 
            // labelSerialised
            // 
            this.labelSerialised.BackColor = SystemColors.ControlLight;
            this.labelSerialised.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.labelSerialised.Location = new Point(28, 139);
            this.labelSerialised.Name = "labelSerialised";
            this.labelSerialised.Size = new Size(17, 20);
            this.labelSerialised.Text = "X";
            this.labelSerialised.TextAlign = ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Location = new Point(4, 140);
            this.label6.Name = "label6";
            this.label6.Size = new Size(27, 20);
            this.label6.Text = "Ser";
            // 
            // labelItemCode
            // 
            this.labelItemCode.BackColor = SystemColors.ControlLight;
            this.labelItemCode.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelItemCode.Location = new Point(4, 28);
            this.labelItemCode.Name = "labelItemCode";
            this.labelItemCode.Size = new Size(232, 40);
            this.labelItemCode.Text = "labelItemCode";
            // 
            // labelTotItemQty2
            // 
            this.labelTotItemQty2.Location = new Point(28, 164);
            this.labelTotItemQty2.Name = "labelTotItemQty2";
            this.labelTotItemQty2.Size = new Size(96, 20);
            this.labelTotItemQty2.Text = "Total Item Qty";
            this.labelTotItemQty2.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotItemQty
            // 
            this.labelTotItemQty.BackColor = SystemColors.ControlLight;
            this.labelTotItemQty.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelTotItemQty.Location = new Point(126, 164);
            this.labelTotItemQty.Name = "labelTotItemQty";
            this.labelTotItemQty.Size = new Size(109, 20);
            this.labelTotItemQty.Text = "labelTotItemQty";
            this.labelTotItemQty.TextAlign = ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new Point(46, 140);
            this.label5.Name = "label5";
            this.label5.Size = new Size(78, 20);
            this.label5.Text = "Qty Entered";
            this.label5.TextAlign = ContentAlignment.TopRight;
            // 
            // labelQty
            // 
            this.labelQty.BackColor = SystemColors.ControlLight;
            this.labelQty.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelQty.Location = new Point(126, 139);
            this.labelQty.Name = "labelQty";
            this.labelQty.Size = new Size(109, 20);
            this.labelQty.Text = "labelQty";
            this.labelQty.TextAlign = ContentAlignment.TopRight;
            // 
            // labelBarcode
            // 
            this.labelBarcode.BackColor = SystemColors.ControlLight;
            this.labelBarcode.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelBarcode.Location = new Point(4, 4);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Size = new Size(232, 20);
            this.labelBarcode.Text = "labelBarcode";
            // 
            // labelDesc
            // 
            this.labelDesc.BackColor = SystemColors.ControlLight;
            this.labelDesc.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelDesc.Location = new Point(4, 72);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new Size(232, 58);
            this.labelDesc.Text = "labelDesc";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Bisque;
            this.panel4.Controls.Add(this.labelUserFieldname4);
            this.panel4.Controls.Add(this.label6UserData4);
            this.panel4.Controls.Add(this.labelUserFieldname6);
            this.panel4.Controls.Add(this.labelUserFieldname5);
            this.panel4.Controls.Add(this.label7UserData6);
            this.panel4.Controls.Add(this.label7UserData5);
            this.panel4.Location = new Point(492, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(240, 185);
            // 
            // labelUserFieldname4
            // 
            this.labelUserFieldname4.Location = new Point(5, 2);
            this.labelUserFieldname4.Name = "labelUserFieldname4";
            this.labelUserFieldname4.Size = new Size(229, 18);
            this.labelUserFieldname4.Text = "labelUserFieldname4";
            // 
            // label6UserData4
            // 
            this.label6UserData4.BackColor = SystemColors.ControlLight;
            this.label6UserData4.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label6UserData4.Location = new Point(5, 19);
            this.label6UserData4.Name = "label6UserData4";
            this.label6UserData4.Size = new Size(229, 40);
            this.label6UserData4.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // labelUserFieldname6
            // 
            this.labelUserFieldname6.Location = new Point(5, 128);
            this.labelUserFieldname6.Name = "labelUserFieldname6";
            this.labelUserFieldname6.Size = new Size(229, 18);
            this.labelUserFieldname6.Text = "labelUserFieldname6";
            // 
            // labelUserFieldname5
            // 
            this.labelUserFieldname5.Location = new Point(5, 65);
            this.labelUserFieldname5.Name = "labelUserFieldname5";
            this.labelUserFieldname5.Size = new Size(229, 18);
            this.labelUserFieldname5.Text = "labelUserFieldname5";
            // 
            // label7UserData6
            // 
            this.label7UserData6.BackColor = SystemColors.ControlLight;
            this.label7UserData6.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label7UserData6.Location = new Point(5, 144);
            this.label7UserData6.Name = "label7UserData6";
            this.label7UserData6.Size = new Size(229, 40);
            this.label7UserData6.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // label7UserData5
            // 
            this.label7UserData5.BackColor = SystemColors.ControlLight;
            this.label7UserData5.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label7UserData5.Location = new Point(5, 83);
            this.label7UserData5.Name = "label7UserData5";
            this.label7UserData5.Size = new Size(229, 40);
            this.label7UserData5.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // labelQuantity
            // 
            this.labelQuantity.Location = new Point(57, 66);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Size = new Size(66, 20);
            this.labelQuantity.Text = "Quantity";
            this.labelQuantity.TextAlign = ContentAlignment.TopRight;
            // 
            // textBoxQty
            // 
            this.textBoxQty.Font = new Font("Tahoma", 14F, FontStyle.Regular);
            this.textBoxQty.Location = new Point(126, 60);
            this.textBoxQty.MaxLength = 11;
            this.textBoxQty.Name = "textBoxQty";
            this.textBoxQty.Size = new Size(109, 29);
            this.textBoxQty.TabIndex = 32;
            this.textBoxQty.Text = "textBoxQty";
            this.textBoxQty.GotFocus += new System.EventHandler(this.textBoxQty_GotFocus);
            this.textBoxQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxQty_KeyDown);
            this.textBoxQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxQty_KeyPress);
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.Location = new Point(121, 277);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new Size(116, 20);
            this.btnDeleteFile.TabIndex = 34;
            this.btnDeleteFile.Text = "F6 Delete All";
            this.btnDeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
            // 
            // BtnEnquiry
            // 
            this.BtnEnquiry.Location = new Point(3, 298);
            this.BtnEnquiry.Name = "BtnEnquiry";
            this.BtnEnquiry.Size = new Size(116, 20);
            this.BtnEnquiry.TabIndex = 33;
            this.BtnEnquiry.Text = "F1 Enquiry";
            this.BtnEnquiry.Click += new System.EventHandler(this.BtnEnquiry_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Bisque;
            this.panel5.Controls.Add(this.labelSellPrice);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.labelStockOnHand);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.labelCostPrice);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.labelUserFieldname8);
            this.panel5.Controls.Add(this.labelUserFieldname7);
            this.panel5.Controls.Add(this.label7UserData8);
            this.panel5.Controls.Add(this.label7UserData7);
            this.panel5.Location = new Point(738, 90);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(240, 185);
            // 
            // labelSellPrice
            // 
            this.labelSellPrice.BackColor = SystemColors.ControlLight;
            this.labelSellPrice.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelSellPrice.Location = new Point(125, 140);
            this.labelSellPrice.Name = "labelSellPrice";
            this.labelSellPrice.Size = new Size(109, 20);
            this.labelSellPrice.Text = "labelSellPrice";
            this.labelSellPrice.TextAlign = ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new Point(125, 124);
            this.label4.Name = "label4";
            this.label4.Size = new Size(66, 18);
            this.label4.Text = "Sell Price";
            // 
            // labelStockOnHand
            // 
            this.labelStockOnHand.BackColor = SystemColors.ControlLight;
            this.labelStockOnHand.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelStockOnHand.Location = new Point(126, 164);
            this.labelStockOnHand.Name = "labelStockOnHand";
            this.labelStockOnHand.Size = new Size(109, 20);
            this.labelStockOnHand.Text = "labelStockOnHand";
            this.labelStockOnHand.TextAlign = ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new Point(27, 165);
            this.label3.Name = "label3";
            this.label3.Size = new Size(95, 18);
            this.label3.Text = "Stock on Hand";
            this.label3.TextAlign = ContentAlignment.TopRight;
            // 
            // labelCostPrice
            // 
            this.labelCostPrice.BackColor = SystemColors.ControlLight;
            this.labelCostPrice.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelCostPrice.Location = new Point(5, 140);
            this.labelCostPrice.Name = "labelCostPrice";
            this.labelCostPrice.Size = new Size(109, 20);
            this.labelCostPrice.Text = "labelCostPrice";
            this.labelCostPrice.TextAlign = ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new Point(5, 123);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 18);
            this.label1.Text = "Cost Price";
            // 
            // labelUserFieldname8
            // 
            this.labelUserFieldname8.Location = new Point(5, 65);
            this.labelUserFieldname8.Name = "labelUserFieldname8";
            this.labelUserFieldname8.Size = new Size(229, 18);
            this.labelUserFieldname8.Text = "labelUserFieldname8";
            // 
            // labelUserFieldname7
            // 
            this.labelUserFieldname7.Location = new Point(5, 2);
            this.labelUserFieldname7.Name = "labelUserFieldname7";
            this.labelUserFieldname7.Size = new Size(229, 18);
            this.labelUserFieldname7.Text = "labelUserFieldname7";
            // 
            // label7UserData8
            // 
            this.label7UserData8.BackColor = SystemColors.ControlLight;
            this.label7UserData8.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label7UserData8.Location = new Point(5, 83);
            this.label7UserData8.Name = "label7UserData8";
            this.label7UserData8.Size = new Size(229, 40);
            this.label7UserData8.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // label7UserData7
            // 
            this.label7UserData7.BackColor = SystemColors.ControlLight;
            this.label7UserData7.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label7UserData7.Location = new Point(5, 19);
            this.label7UserData7.Name = "label7UserData7";
            this.label7UserData7.Size = new Size(229, 40);
            this.label7UserData7.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
            // 
            // btnNothing
            // 
            this.btnNothing.Location = new Point(240, 281);
            this.btnNothing.Name = "btnNothing";
            this.btnNothing.Size = new Size(79, 20);
            this.btnNothing.TabIndex = 47;
            this.btnNothing.TabStop = false;
            this.btnNothing.Text = "btnNothing";
            // 
            // btnTotQty
            // 
            this.btnTotQty.Location = new Point(121, 298);
            this.btnTotQty.Name = "btnTotQty";
            this.btnTotQty.Size = new Size(116, 20);
            this.btnTotQty.TabIndex = 54;
            this.btnTotQty.Text = "F2 Tot Item Qty";
            this.btnTotQty.Click += new System.EventHandler(this.btnTotQty_Click);
            // 
            // labelSerNb
            // 
            this.labelSerNb.Location = new Point(4, 66);
            this.labelSerNb.Name = "labelSerNb";
            this.labelSerNb.Size = new Size(46, 20);
            this.labelSerNb.Text = "Ser Nb";
            // 
            // textBoxSerNb
            // 
            this.textBoxSerNb.Font = new Font("Tahoma", 14F, FontStyle.Regular);
            this.textBoxSerNb.Location = new Point(49, 60);
            this.textBoxSerNb.MaxLength = 30;
            this.textBoxSerNb.Name = "textBoxSerNb";
            this.textBoxSerNb.Size = new Size(186, 29);
            this.textBoxSerNb.TabIndex = 62;
            this.textBoxSerNb.Text = "textBoxSerNb";
            this.textBoxSerNb.GotFocus += new System.EventHandler(this.textBoxSerNb_GotFocus);
            this.textBoxSerNb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSerNb_KeyDown);
            this.textBoxSerNb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSerNb_KeyPress);
            this.textBoxSerNb.LostFocus += new System.EventHandler(this.textBoxSerNb_LostFocus);
            // 
            // buttonDeleteLast
            // 
            this.buttonDeleteLast.Location = new Point(3, 277);
            this.buttonDeleteLast.Name = "buttonDeleteLast";
            this.buttonDeleteLast.Size = new Size(116, 20);
            this.buttonDeleteLast.TabIndex = 70;
            this.buttonDeleteLast.Text = "F5 Delete Last";
            this.buttonDeleteLast.Click += new System.EventHandler(this.buttonDeleteLast_Click);
            // 
            // labelPrimSec
            // 
            this.labelPrimSec.BackColor = Color.Green;
            this.labelPrimSec.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.labelPrimSec.ForeColor = SystemColors.ActiveCaptionText;
            this.labelPrimSec.Location = new Point(130, 2);
            this.labelPrimSec.Name = "labelPrimSec";
            this.labelPrimSec.Size = new Size(44, 20);
            this.labelPrimSec.Tag = "";
            this.labelPrimSec.Text = "Sec";
            this.labelPrimSec.TextAlign = ContentAlignment.TopCenter;
            // 
            // FormStocktake
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = Color.NavajoWhite;
            this.ClientSize = new Size(992, 320);
            this.ControlBox = false;
            this.Controls.Add(this.buttonDeleteLast);
            this.Controls.Add(this.textBoxSerNb);
            this.Controls.Add(this.btnTotQty);
            this.Controls.Add(this.btnNothing);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.btnDeleteFile);
            this.Controls.Add(this.BtnEnquiry);
            this.Controls.Add(this.labelQuantity);
            this.Controls.Add(this.textBoxQty);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBoxBarcode);
            this.Controls.Add(this.labelSerNb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStocktake";
            this.Load += new System.EventHandler(this.FormStocktake_Load);
            this.Closed += new System.EventHandler(this.FormStocktake_Closed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStocktake_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}			
}
