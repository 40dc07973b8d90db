using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace StockLinkCE
{
	public partial class FormEnquiry : Form
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.textBoxBarcode = new System.Windows.Forms.TextBox();
      this.labelNewQtyLabel = new System.Windows.Forms.Label();
      this.textBoxQty = new System.Windows.Forms.TextBox();
      this.BtnChangeQty = new System.Windows.Forms.Button();
      this.labelRecCount = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.kbdStatusLabel1 = new KBDStatusLabelLib.KBDStatusLabel();
      this.buttonClose = new System.Windows.Forms.Button();
      this.labelTitle = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.buttonDelete = new System.Windows.Forms.Button();
      this.labelSerialNb = new System.Windows.Forms.Label();
      this.labelSerialised = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.labelItemCode = new System.Windows.Forms.Label();
      this.btnTotQty = new System.Windows.Forms.Button();
      this.labelTotItemQty2 = new System.Windows.Forms.Label();
      this.labelTotItemQty = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.btnPrev = new System.Windows.Forms.Button();
      this.btnNext = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.labelQty = new System.Windows.Forms.Label();
      this.labelBarcode = new System.Windows.Forms.Label();
      this.labelDesc = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.labelSellPrice = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.labelStockOnHand = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.labelCostPrice = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.labelTimeItemScanned = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.labelUserFieldname8 = new System.Windows.Forms.Label();
      this.labelUserFieldname7 = new System.Windows.Forms.Label();
      this.label7UserData8 = new System.Windows.Forms.Label();
      this.label7UserData7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.label3 = new System.Windows.Forms.Label();
      this.labelUserFieldname4 = new System.Windows.Forms.Label();
      this.label6UserData4 = new System.Windows.Forms.Label();
      this.labelUserFieldname6 = new System.Windows.Forms.Label();
      this.labelUserFieldname5 = new System.Windows.Forms.Label();
      this.label7UserData6 = new System.Windows.Forms.Label();
      this.label7UserData5 = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.labelUserFieldname3 = new System.Windows.Forms.Label();
      this.labelUserFieldname2 = new System.Windows.Forms.Label();
      this.label6UserData3 = new System.Windows.Forms.Label();
      this.label6UserData2 = new System.Windows.Forms.Label();
      this.labelUserFieldname1 = new System.Windows.Forms.Label();
      this.label6UserData1 = new System.Windows.Forms.Label();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // textBoxBarcode
      // 
      this.textBoxBarcode.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.textBoxBarcode.Location = new System.Drawing.Point(3, 27);
      this.textBoxBarcode.MaxLength = 30;
      this.textBoxBarcode.Name = "textBoxBarcode";
      this.textBoxBarcode.Size = new System.Drawing.Size(232, 29);
      this.textBoxBarcode.TabIndex = 2;
      this.textBoxBarcode.Text = "textBoxBarcode";
      this.textBoxBarcode.GotFocus += new System.EventHandler(this.textBoxBarcode_GotFocus);
      this.textBoxBarcode.LostFocus += new System.EventHandler(this.textBoxBarcode_LostFocus);
      this.textBoxBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxBarcode_KeyDown);
      this.textBoxBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarcode_KeyPress);
      // 
      // labelNewQtyLabel
      // 
      this.labelNewQtyLabel.Location = new System.Drawing.Point(57, 64);
      this.labelNewQtyLabel.Name = "labelNewQtyLabel";
      this.labelNewQtyLabel.Size = new System.Drawing.Size(66, 20);
      this.labelNewQtyLabel.Text = "New Qty";
      this.labelNewQtyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // textBoxQty
      // 
      this.textBoxQty.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.textBoxQty.Location = new System.Drawing.Point(126, 59);
      this.textBoxQty.MaxLength = 15;
      this.textBoxQty.Name = "textBoxQty";
      this.textBoxQty.Size = new System.Drawing.Size(109, 29);
      this.textBoxQty.TabIndex = 12;
      this.textBoxQty.Text = "textBoxQty";
      this.textBoxQty.GotFocus += new System.EventHandler(this.textBoxQty_GotFocus);
      this.textBoxQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxQty_KeyDown);
      this.textBoxQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxQty_KeyPress);
      // 
      // BtnChangeQty
      // 
      this.BtnChangeQty.Location = new System.Drawing.Point(126, 59);
      this.BtnChangeQty.Name = "BtnChangeQty";
      this.BtnChangeQty.Size = new System.Drawing.Size(109, 29);
      this.BtnChangeQty.TabIndex = 23;
      this.BtnChangeQty.Text = "F1  Change Qty";
      this.BtnChangeQty.Click += new System.EventHandler(this.BtnChangeQty_Click);
      // 
      // labelRecCount
      // 
      this.labelRecCount.Location = new System.Drawing.Point(3, 64);
      this.labelRecCount.Name = "labelRecCount";
      this.labelRecCount.Size = new System.Drawing.Size(67, 20);
      this.labelRecCount.Text = "labelRecCount";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
      this.panel1.Controls.Add(this.kbdStatusLabel1);
      this.panel1.Controls.Add(this.buttonClose);
      this.panel1.Controls.Add(this.labelTitle);
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(240, 24);
      // 
      // kbdStatusLabel1
      // 
      this.kbdStatusLabel1.BackColor = System.Drawing.Color.White;
      this.kbdStatusLabel1.Location = new System.Drawing.Point(179, 3);
      this.kbdStatusLabel1.Name = "kbdStatusLabel1";
      this.kbdStatusLabel1.Size = new System.Drawing.Size(36, 17);
      this.kbdStatusLabel1.TerminalType = KBDStatusLabelLib.TerminalTypes.tt_Unknown;
      this.kbdStatusLabel1.Text = " xxx";
      this.kbdStatusLabel1.TimerIntervalMS = 300;
      // 
      // buttonClose
      // 
      this.buttonClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.buttonClose.Location = new System.Drawing.Point(219, 2);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(21, 20);
      this.buttonClose.TabIndex = 1;
      this.buttonClose.Text = "X";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // labelTitle
      // 
      this.labelTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.labelTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.labelTitle.Location = new System.Drawing.Point(4, 4);
      this.labelTitle.Name = "labelTitle";
      this.labelTitle.Size = new System.Drawing.Size(172, 16);
      this.labelTitle.Text = "Scanned Item Enquiry";
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.Bisque;
      this.panel2.Controls.Add(this.buttonDelete);
      this.panel2.Controls.Add(this.labelSerialNb);
      this.panel2.Controls.Add(this.labelSerialised);
      this.panel2.Controls.Add(this.label6);
      this.panel2.Controls.Add(this.labelItemCode);
      this.panel2.Controls.Add(this.btnTotQty);
      this.panel2.Controls.Add(this.labelTotItemQty2);
      this.panel2.Controls.Add(this.labelTotItemQty);
      this.panel2.Controls.Add(this.label1);
      this.panel2.Controls.Add(this.btnPrev);
      this.panel2.Controls.Add(this.btnNext);
      this.panel2.Controls.Add(this.label5);
      this.panel2.Controls.Add(this.labelQty);
      this.panel2.Controls.Add(this.labelBarcode);
      this.panel2.Controls.Add(this.labelDesc);
      this.panel2.Location = new System.Drawing.Point(0, 93);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(240, 227);
      // 
      // buttonDelete
      // 
      this.buttonDelete.Location = new System.Drawing.Point(74, 204);
      this.buttonDelete.Name = "buttonDelete";
      this.buttonDelete.Size = new System.Drawing.Size(80, 20);
      this.buttonDelete.TabIndex = 81;
      this.buttonDelete.Text = "F5 Del Item";
      this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
      // 
      // labelSerialNb
      // 
      this.labelSerialNb.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelSerialNb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.labelSerialNb.Location = new System.Drawing.Point(4, 68);
      this.labelSerialNb.Name = "labelSerialNb";
      this.labelSerialNb.Size = new System.Drawing.Size(232, 16);
      this.labelSerialNb.Text = "labelSerialNb";
      // 
      // labelSerialised
      // 
      this.labelSerialised.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelSerialised.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
      this.labelSerialised.Location = new System.Drawing.Point(27, 149);
      this.labelSerialised.Name = "labelSerialised";
      this.labelSerialised.Size = new System.Drawing.Size(17, 20);
      this.labelSerialised.Text = "X";
      this.labelSerialised.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label6
      // 
      this.label6.Location = new System.Drawing.Point(3, 151);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(27, 20);
      this.label6.Text = "Ser";
      // 
      // labelItemCode
      // 
      this.labelItemCode.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelItemCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelItemCode.Location = new System.Drawing.Point(4, 25);
      this.labelItemCode.Name = "labelItemCode";
      this.labelItemCode.Size = new System.Drawing.Size(232, 40);
      this.labelItemCode.Text = "labelItemCode";
      // 
      // btnTotQty
      // 
      this.btnTotQty.Location = new System.Drawing.Point(156, 204);
      this.btnTotQty.Name = "btnTotQty";
      this.btnTotQty.Size = new System.Drawing.Size(80, 20);
      this.btnTotQty.TabIndex = 73;
      this.btnTotQty.Text = "F2 Tot Qty";
      this.btnTotQty.Click += new System.EventHandler(this.btnTotQty_Click);
      // 
      // labelTotItemQty2
      // 
      this.labelTotItemQty2.Location = new System.Drawing.Point(25, 171);
      this.labelTotItemQty2.Name = "labelTotItemQty2";
      this.labelTotItemQty2.Size = new System.Drawing.Size(98, 20);
      this.labelTotItemQty2.Text = "Total Item Qty";
      this.labelTotItemQty2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelTotItemQty
      // 
      this.labelTotItemQty.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelTotItemQty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelTotItemQty.Location = new System.Drawing.Point(126, 171);
      this.labelTotItemQty.Name = "labelTotItemQty";
      this.labelTotItemQty.Size = new System.Drawing.Size(109, 20);
      this.labelTotItemQty.Text = "labelTotItemQty";
      this.labelTotItemQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(4, 205);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(66, 20);
      this.label1.Text = "Page 1/4";
      // 
      // btnPrev
      // 
      this.btnPrev.Location = new System.Drawing.Point(127, 127);
      this.btnPrev.Name = "btnPrev";
      this.btnPrev.Size = new System.Drawing.Size(55, 20);
      this.btnPrev.TabIndex = 52;
      this.btnPrev.Text = "Prev";
      this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
      // 
      // btnNext
      // 
      this.btnNext.Location = new System.Drawing.Point(181, 127);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(55, 20);
      this.btnNext.TabIndex = 51;
      this.btnNext.Text = "Next";
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(70, 150);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(53, 20);
      this.label5.Text = "Qty";
      this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelQty
      // 
      this.labelQty.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelQty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelQty.Location = new System.Drawing.Point(126, 149);
      this.labelQty.Name = "labelQty";
      this.labelQty.Size = new System.Drawing.Size(109, 20);
      this.labelQty.Text = "labelQty";
      this.labelQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelBarcode
      // 
      this.labelBarcode.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelBarcode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelBarcode.Location = new System.Drawing.Point(4, 2);
      this.labelBarcode.Name = "labelBarcode";
      this.labelBarcode.Size = new System.Drawing.Size(232, 20);
      this.labelBarcode.Text = "labelBarcode";
      // 
      // labelDesc
      // 
      this.labelDesc.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelDesc.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelDesc.Location = new System.Drawing.Point(4, 87);
      this.labelDesc.Name = "labelDesc";
      this.labelDesc.Size = new System.Drawing.Size(232, 59);
      this.labelDesc.Text = "labelDesc ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.Color.Bisque;
      this.panel5.Controls.Add(this.labelSellPrice);
      this.panel5.Controls.Add(this.label11);
      this.panel5.Controls.Add(this.labelStockOnHand);
      this.panel5.Controls.Add(this.label7);
      this.panel5.Controls.Add(this.labelCostPrice);
      this.panel5.Controls.Add(this.label9);
      this.panel5.Controls.Add(this.labelTimeItemScanned);
      this.panel5.Controls.Add(this.label4);
      this.panel5.Controls.Add(this.labelUserFieldname8);
      this.panel5.Controls.Add(this.labelUserFieldname7);
      this.panel5.Controls.Add(this.label7UserData8);
      this.panel5.Controls.Add(this.label7UserData7);
      this.panel5.Controls.Add(this.label8);
      this.panel5.Location = new System.Drawing.Point(738, 93);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(240, 227);
      // 
      // labelSellPrice
      // 
      this.labelSellPrice.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelSellPrice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelSellPrice.Location = new System.Drawing.Point(125, 139);
      this.labelSellPrice.Name = "labelSellPrice";
      this.labelSellPrice.Size = new System.Drawing.Size(109, 20);
      this.labelSellPrice.Text = "labelSellPrice";
      this.labelSellPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label11
      // 
      this.label11.Location = new System.Drawing.Point(125, 123);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(67, 18);
      this.label11.Text = "Sell Price";
      // 
      // labelStockOnHand
      // 
      this.labelStockOnHand.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelStockOnHand.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelStockOnHand.Location = new System.Drawing.Point(125, 162);
      this.labelStockOnHand.Name = "labelStockOnHand";
      this.labelStockOnHand.Size = new System.Drawing.Size(109, 20);
      this.labelStockOnHand.Text = "labelStockOnHand";
      this.labelStockOnHand.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(26, 163);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(95, 18);
      this.label7.Text = "Stock on Hand";
      this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelCostPrice
      // 
      this.labelCostPrice.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelCostPrice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.labelCostPrice.Location = new System.Drawing.Point(5, 139);
      this.labelCostPrice.Name = "labelCostPrice";
      this.labelCostPrice.Size = new System.Drawing.Size(109, 20);
      this.labelCostPrice.Text = "labelCostPrice";
      this.labelCostPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label9
      // 
      this.label9.Location = new System.Drawing.Point(5, 123);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(67, 18);
      this.label9.Text = "Cost Price";
      // 
      // labelTimeItemScanned
      // 
      this.labelTimeItemScanned.BackColor = System.Drawing.SystemColors.ControlLight;
      this.labelTimeItemScanned.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.labelTimeItemScanned.Location = new System.Drawing.Point(97, 185);
      this.labelTimeItemScanned.Name = "labelTimeItemScanned";
      this.labelTimeItemScanned.Size = new System.Drawing.Size(137, 16);
      this.labelTimeItemScanned.Text = "27/05/11 23:45:59";
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(4, 206);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(66, 20);
      this.label4.Text = "Page 4/4";
      // 
      // labelUserFieldname8
      // 
      this.labelUserFieldname8.Location = new System.Drawing.Point(5, 65);
      this.labelUserFieldname8.Name = "labelUserFieldname8";
      this.labelUserFieldname8.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname8.Text = "labelUserFieldname8";
      // 
      // labelUserFieldname7
      // 
      this.labelUserFieldname7.Location = new System.Drawing.Point(5, 2);
      this.labelUserFieldname7.Name = "labelUserFieldname7";
      this.labelUserFieldname7.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname7.Text = "labelUserFieldname7";
      // 
      // label7UserData8
      // 
      this.label7UserData8.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label7UserData8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label7UserData8.Location = new System.Drawing.Point(5, 83);
      this.label7UserData8.Name = "label7UserData8";
      this.label7UserData8.Size = new System.Drawing.Size(229, 40);
      this.label7UserData8.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // label7UserData7
      // 
      this.label7UserData7.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label7UserData7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label7UserData7.Location = new System.Drawing.Point(5, 19);
      this.label7UserData7.Name = "label7UserData7";
      this.label7UserData7.Size = new System.Drawing.Size(229, 40);
      this.label7UserData7.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // label8
      // 
      this.label8.Location = new System.Drawing.Point(3, 185);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(90, 18);
      this.label8.Text = "Time Scanned";
      this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.Bisque;
      this.panel4.Controls.Add(this.label3);
      this.panel4.Controls.Add(this.labelUserFieldname4);
      this.panel4.Controls.Add(this.label6UserData4);
      this.panel4.Controls.Add(this.labelUserFieldname6);
      this.panel4.Controls.Add(this.labelUserFieldname5);
      this.panel4.Controls.Add(this.label7UserData6);
      this.panel4.Controls.Add(this.label7UserData5);
      this.panel4.Location = new System.Drawing.Point(492, 93);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(240, 227);
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(4, 206);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(66, 20);
      this.label3.Text = "Page 3/4";
      // 
      // labelUserFieldname4
      // 
      this.labelUserFieldname4.Location = new System.Drawing.Point(5, 2);
      this.labelUserFieldname4.Name = "labelUserFieldname4";
      this.labelUserFieldname4.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname4.Text = "labelUserFieldname4";
      // 
      // label6UserData4
      // 
      this.label6UserData4.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label6UserData4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label6UserData4.Location = new System.Drawing.Point(5, 19);
      this.label6UserData4.Name = "label6UserData4";
      this.label6UserData4.Size = new System.Drawing.Size(229, 40);
      this.label6UserData4.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // labelUserFieldname6
      // 
      this.labelUserFieldname6.Location = new System.Drawing.Point(5, 128);
      this.labelUserFieldname6.Name = "labelUserFieldname6";
      this.labelUserFieldname6.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname6.Text = "labelUserFieldname6";
      // 
      // labelUserFieldname5
      // 
      this.labelUserFieldname5.Location = new System.Drawing.Point(5, 65);
      this.labelUserFieldname5.Name = "labelUserFieldname5";
      this.labelUserFieldname5.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname5.Text = "labelUserFieldname5";
      // 
      // label7UserData6
      // 
      this.label7UserData6.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label7UserData6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label7UserData6.Location = new System.Drawing.Point(5, 145);
      this.label7UserData6.Name = "label7UserData6";
      this.label7UserData6.Size = new System.Drawing.Size(229, 40);
      this.label7UserData6.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // label7UserData5
      // 
      this.label7UserData5.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label7UserData5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label7UserData5.Location = new System.Drawing.Point(5, 83);
      this.label7UserData5.Name = "label7UserData5";
      this.label7UserData5.Size = new System.Drawing.Size(229, 40);
      this.label7UserData5.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.Bisque;
      this.panel3.Controls.Add(this.label2);
      this.panel3.Controls.Add(this.labelUserFieldname3);
      this.panel3.Controls.Add(this.labelUserFieldname2);
      this.panel3.Controls.Add(this.label6UserData3);
      this.panel3.Controls.Add(this.label6UserData2);
      this.panel3.Controls.Add(this.labelUserFieldname1);
      this.panel3.Controls.Add(this.label6UserData1);
      this.panel3.Location = new System.Drawing.Point(246, 93);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(240, 227);
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(4, 206);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(66, 20);
      this.label2.Text = "Page 2/4";
      // 
      // labelUserFieldname3
      // 
      this.labelUserFieldname3.Location = new System.Drawing.Point(5, 128);
      this.labelUserFieldname3.Name = "labelUserFieldname3";
      this.labelUserFieldname3.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname3.Text = "labelUserFieldname3";
      // 
      // labelUserFieldname2
      // 
      this.labelUserFieldname2.Location = new System.Drawing.Point(5, 65);
      this.labelUserFieldname2.Name = "labelUserFieldname2";
      this.labelUserFieldname2.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname2.Text = "labelUserFieldname2";
      // 
      // label6UserData3
      // 
      this.label6UserData3.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label6UserData3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label6UserData3.Location = new System.Drawing.Point(5, 145);
      this.label6UserData3.Name = "label6UserData3";
      this.label6UserData3.Size = new System.Drawing.Size(229, 40);
      this.label6UserData3.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // label6UserData2
      // 
      this.label6UserData2.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label6UserData2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label6UserData2.Location = new System.Drawing.Point(5, 83);
      this.label6UserData2.Name = "label6UserData2";
      this.label6UserData2.Size = new System.Drawing.Size(229, 40);
      this.label6UserData2.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // labelUserFieldname1
      // 
      this.labelUserFieldname1.Location = new System.Drawing.Point(5, 2);
      this.labelUserFieldname1.Name = "labelUserFieldname1";
      this.labelUserFieldname1.Size = new System.Drawing.Size(229, 18);
      this.labelUserFieldname1.Text = "labelUserFieldname1";
      // 
      // label6UserData1
      // 
      this.label6UserData1.BackColor = System.Drawing.SystemColors.ControlLight;
      this.label6UserData1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.label6UserData1.Location = new System.Drawing.Point(5, 19);
      this.label6UserData1.Name = "label6UserData1";
      this.label6UserData1.Size = new System.Drawing.Size(229, 40);
      this.label6UserData1.Text = "labelCustxxxxxxxxxxxxxxxxxxxxx";
      // 
      // FormEnquiry
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.LightSkyBlue;
      this.ClientSize = new System.Drawing.Size(1010, 320);
      this.ControlBox = false;
      this.Controls.Add(this.panel5);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.labelRecCount);
      this.Controls.Add(this.BtnChangeQty);
      this.Controls.Add(this.labelNewQtyLabel);
      this.Controls.Add(this.textBoxQty);
      this.Controls.Add(this.textBoxBarcode);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormEnquiry";
      this.Text = "Scanned Item Enquiry";
      this.Closed += new System.EventHandler(this.FormEnquiry_Closed);
      this.Load += new System.EventHandler(this.FormEnquiry_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEnquiry_KeyDown);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion
	}
}
