/*
 * Runs an options dialog for the stock app. On load it fills the secondary-search list from the
 * first record of a parameters file, then sets each control from an XML settings store under the
 * "General" section. OK, from the button or the Return key, checks the PDT number and writes every
 * control back, and closes only if that check passes. Cancel, from the Esc button, the X button or
 * the Escape key, closes without writing anything. Two checkboxes decide whether the controls that
 * depend on them are enabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace StockLinkCE
{
	public class FormOptions : System.Windows.Forms.Form
	{
			
		private string FApplicationName;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelTitle;
		internal System.Windows.Forms.Button btnCancel;
		internal System.Windows.Forms.Button BtnOk;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageSerNbs;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxPromptForQty;
        private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox checkBoxSaveIfNOF;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkBoxWarnScanned;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton radioButtonNever;
		private System.Windows.Forms.RadioButton radioButtonAlways;
		private System.Windows.Forms.RadioButton radioButtonIfFlagged;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxSerNumsIfNOF;
		private System.Windows.Forms.TabPage tabPageGroupBy;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton radioButtonBoth;
		private System.Windows.Forms.RadioButton radioButtonItemCode;
		private System.Windows.Forms.RadioButton radioButtonBarcode;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxCalcTotItemQty;
        private System.Windows.Forms.CheckBox checkBoxStripLeadingZeros;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxPlaySoundIfNOF;
        private System.Windows.Forms.TextBox textBoxScannerNb;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabPageSearch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxEnableSecondarySearch;
        private System.Windows.Forms.ComboBox comboBoxSearchField;


		public FormOptions(string ApplicationName)
		{
			InitializeComponent();

            FApplicationName = ApplicationName;
		}

        /// <summary>
        /// The sound option only makes sense when items that are not on file can be saved, and the
        /// field list only matters when secondary search is on. This runs after loading and from
        /// both CheckStateChanged handlers, so the enabled state follows the checkboxes at all
        /// times.
        /// </summary>
        private void EnableDisableCBoxes()
        {       
            checkBoxPlaySoundIfNOF.Enabled = checkBoxSaveIfNOF.Checked;
            comboBoxSearchField.Enabled = checkBoxEnableSecondarySearch.Checked;
        }

        /// <summary>
        /// If the parameters file does not open, the method returns before adding any items, so the
        /// combo stays empty. GetOptionsFromIniFile and SaveOptionsToIniFile both allow for that
        /// case. When the file does open, index 0 is ItemCode and indexes 1 to 8 are the user field
        /// names. The stored SecondarySearchField is a position in this list, so reordering these
        /// adds changes what existing stored values mean.
        /// </summary>
        private void FillcomboBoxSearchField()
        {
            ParamsFile aParamsFile = new ParamsFile(@"\Backup\BLData\StockLink_Parameters.txt");

            if (!aParamsFile.Open())
            {
                return;
            }
            aParamsFile.ReadFirstRecord();
            comboBoxSearchField.Items.Clear();
            comboBoxSearchField.Items.Add("ItemCode");
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName1);
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName2);
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName3);
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName4);
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName5);
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName6);
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName7);
            comboBoxSearchField.Items.Add(aParamsFile.CurrParamsRec.UserFieldName8);
            aParamsFile.Close();
        }

        /// <summary>
        /// Each radio-button trio is read as three separate booleans. Checking one button in a
        /// panel clears its siblings, but setting one to false does not check another. So if two
        /// stored values are true, the later assignment wins. For example, SerNumsIfFlagged true
        /// and SerNumsAlways true leaves only Always checked.
        /// </summary>
        private void GetOptionsFromIniFile()
        {
            BLXMLIniFile aXMLIniFile = new BLXMLIniFile(@"\Backup\BLData", "StockLinkCE");
            checkBoxPromptForQty.Checked = aXMLIniFile.GetSetting("General", "PromptForQty", true);
            checkBoxSaveIfNOF.Checked = aXMLIniFile.GetSetting("General", "SaveIfNOF", false);
            checkBoxPlaySoundIfNOF.Checked = aXMLIniFile.GetSetting("General", "PlaySoundIfNOF", false);
            checkBoxCalcTotItemQty.Checked = aXMLIniFile.GetSetting("General", "CalcTotItemQty", false);
            checkBoxWarnScanned.Checked = aXMLIniFile.GetSetting("General", "WarnScanned", false);
            radioButtonIfFlagged.Checked = aXMLIniFile.GetSetting("General", "SerNumsIfFlagged", true);
            radioButtonAlways.Checked = aXMLIniFile.GetSetting("General", "SerNumsAlways", false);
            radioButtonNever.Checked = aXMLIniFile.GetSetting("General", "SerNumsNever", false);
            checkBoxSerNumsIfNOF.Checked = aXMLIniFile.GetSetting("General", "SerNumsIfNOF", false);
            radioButtonBarcode.Checked = aXMLIniFile.GetSetting("General", "TotalsByBarcode", true);
            radioButtonItemCode.Checked = aXMLIniFile.GetSetting("General", "TotalsByItemCode", false);
            radioButtonBoth.Checked = aXMLIniFile.GetSetting("General", "TotalsByBoth", false);
            checkBoxStripLeadingZeros.Checked = aXMLIniFile.GetSetting("General", "StripLeadingZeros", false);
            checkBoxEnableSecondarySearch.Checked = aXMLIniFile.GetSetting("General", "EnableSecondarySearch", false);
            if (comboBoxSearchField.Items.Count > 0)
            {   // the list is empty without the parameters file //
                // The stored value is used directly as a position in the list built by
                // FillcomboBoxSearchField.
                comboBoxSearchField.SelectedIndex = aXMLIniFile.GetSetting("General", "SecondarySearchField", 0);
            }
            // This replaces the designer's placeholder text. Selecting all of it lets the first
            // keystroke overwrite the number. MaxLength limits entry to two characters.
            textBoxScannerNb.Text = Convert.ToString(aXMLIniFile.GetSetting("General", "ScannerNum", 1));
            textBoxScannerNb.SelectAll();
            // This runs last, so the enabled states reflect the values just loaded rather than the
            // designer defaults.
            EnableDisableCBoxes();
        }

        /// <summary>
        /// The PDT number is checked and written before anything else. Input that does not convert
        /// therefore returns false with none of the other settings written. The method returns true
        /// only after every write has been done.
        /// </summary>
        private bool SaveOptionsToIniFile()
        {
         BLXMLIniFile aXMLIniFile = new BLXMLIniFile(@"\Backup\BLData", "StockLinkCE");
            try
            {       
                // Base 10 parsing turns "7" into 7, while text such as "a1" or an empty box
                // throws. Any exception thrown inside the try, including one from the write
                // itself, ends up in the error branch.
                aXMLIniFile.SaveSetting("General", "ScannerNum", Convert.ToInt32(textBoxScannerNb.Text, 10));
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Invalid Scanner Number", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1
                    );
                // The focus and selection are put back on the box so the user can retype straight
                // away. The form stays open because DoOK sees false.
                textBoxScannerNb.Focus();
                textBoxScannerNb.SelectAll();
                return false;
            }
            aXMLIniFile.SaveSetting("General", "PromptForQty", checkBoxPromptForQty.Checked);
            aXMLIniFile.SaveSetting("General", "SaveIfNOF", checkBoxSaveIfNOF.Checked);
            aXMLIniFile.SaveSetting("General", "PlaySoundIfNOF", checkBoxPlaySoundIfNOF.Checked);
            aXMLIniFile.SaveSetting("General", "CalcTotItemQty", checkBoxCalcTotItemQty.Checked);
            aXMLIniFile.SaveSetting("General", "WarnScanned", checkBoxWarnScanned.Checked);
            aXMLIniFile.SaveSetting("General", "SerNumsIfFlagged", radioButtonIfFlagged.Checked);
            aXMLIniFile.SaveSetting("General", "SerNumsAlways", radioButtonAlways.Checked);
            aXMLIniFile.SaveSetting("General", "SerNumsNever", radioButtonNever.Checked);
            aXMLIniFile.SaveSetting("General", "SerNumsIfNOF", checkBoxSerNumsIfNOF.Checked);
            aXMLIniFile.SaveSetting("General", "TotalsByBarcode", radioButtonBarcode.Checked);
            aXMLIniFile.SaveSetting("General", "TotalsByItemCode", radioButtonItemCode.Checked);
            aXMLIniFile.SaveSetting("General", "TotalsByBoth", radioButtonBoth.Checked);
            aXMLIniFile.SaveSetting("General", "StripLeadingZeros", checkBoxStripLeadingZeros.Checked);
            aXMLIniFile.SaveSetting("General", "EnableSecondarySearch", checkBoxEnableSecondarySearch.Checked);
            // SelectedIndex is -1 when nothing is chosen, for example when the parameters file did
            // not open. In that case the stored field is left as it was.
            if (comboBoxSearchField.SelectedIndex >= 0)
            {
                aXMLIniFile.SaveSetting("General", "SecondarySearchField", comboBoxSearchField.SelectedIndex);
            }

            return true;
        }

		/// <summary>
		/// The list must be filled before the settings are read, because GetOptionsFromIniFile only
		/// selects an index when the combo already holds items.
		/// </summary>
		private void FormOptions_Load(object sender, System.EventArgs e)
		{
            FillcomboBoxSearchField();
            GetOptionsFromIniFile();
		}

        /// <summary>
        /// In the designer BtnOk has DialogResult None, so the button does not close the form by
        /// itself. The result is set here, and only after a successful save, so a bad PDT number
        /// keeps the dialog open.
        /// </summary>
        private void DoOK()
        {      
            if (!SaveOptionsToIniFile())
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
			this.Close();
        }

        /// <summary>
        /// This is shared by the Esc button, the X button in the title panel and the Escape key.
        /// None of them writes any settings.
        /// </summary>
        private void DoCancel()
        {
            this.DialogResult = DialogResult.Cancel;
			this.Close();   
        }

        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            DoOK();
        }

		private void BtnCancel_Click(object sender, System.EventArgs e)
		{
            DoCancel();
		}

		/// <summary>
		/// KeyPreview is set on the form, so these keys reach this handler whichever control has
		/// focus. Return therefore works as OK even while typing in the PDT number box.
		/// </summary>
		private void FormOptions_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
                DoCancel();
			}
            else if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
                DoOK();
			}
		}

		private void checkBoxSaveIfNOF_CheckStateChanged(object sender, System.EventArgs e)
		{
           EnableDisableCBoxes();
		}

        private void checkBoxEnableSecondarySearch_CheckStateChanged(object sender, EventArgs e)
        {
            EnableDisableCBoxes();
        }

		/// <summary>
		/// The container is disposed only on an explicit dispose, not during finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a borderless 240x320 form whose blue top panel stands in for the title bar. The
		/// order in which the pages are added to tabControl1 gives the tab order: Gen, Search, Grp
		/// By, then Ser Nbs.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.BtnOk = new System.Windows.Forms.Button();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.checkBoxPromptForQty = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveIfNOF = new System.Windows.Forms.CheckBox();
            this.checkBoxWarnScanned = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGroupBy = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonBoth = new System.Windows.Forms.RadioButton();
            this.radioButtonItemCode = new System.Windows.Forms.RadioButton();
            this.radioButtonBarcode = new System.Windows.Forms.RadioButton();
            this.tabPageSerNbs = new System.Windows.Forms.TabPage();
            this.checkBoxSerNumsIfNOF = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonNever = new System.Windows.Forms.RadioButton();
            this.radioButtonAlways = new System.Windows.Forms.RadioButton();
            this.radioButtonIfFlagged = new System.Windows.Forms.RadioButton();
            this.checkBoxCalcTotItemQty = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxStripLeadingZeros = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxPlaySoundIfNOF = new System.Windows.Forms.CheckBox();
            this.textBoxScannerNb = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageSearch = new System.Windows.Forms.TabPage();
            this.checkBoxEnableSecondarySearch = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxSearchField = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageGroupBy.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageSerNbs.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonClose.Location = new System.Drawing.Point(219, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(21, 20);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.TabStop = false;
            this.buttonClose.Text = "X";
            this.buttonClose.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 24);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTitle.Location = new Point(4, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(201, 16);
            this.labelTitle.Text = "Options";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new Point(3, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 32);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Esc - Cancel";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOk.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.BtnOk.Location = new Point(128, 285);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(109, 32);
            this.BtnOk.TabIndex = 1;
            this.BtnOk.TabStop = false;
            this.BtnOk.Text = "Ent - OK";
            this.BtnOk.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textBoxScannerNb);
            this.tabPageGeneral.Controls.Add(this.label8);
            this.tabPageGeneral.Controls.Add(this.checkBoxPlaySoundIfNOF);
            this.tabPageGeneral.Controls.Add(this.checkBoxStripLeadingZeros);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.checkBoxCalcTotItemQty);
            this.tabPageGeneral.Controls.Add(this.checkBoxSaveIfNOF);
            this.tabPageGeneral.Controls.Add(this.label4);
            this.tabPageGeneral.Controls.Add(this.checkBoxWarnScanned);
            this.tabPageGeneral.Controls.Add(this.checkBoxPromptForQty);
            this.tabPageGeneral.Controls.Add(this.label5);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.label7);
            this.tabPageGeneral.Location = new Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(219, 220);
            this.tabPageGeneral.Text = "Gen";
            // 
            // checkBoxPromptForQty
            // 
            this.checkBoxPromptForQty.Location = new Point(13, 2);
            this.checkBoxPromptForQty.Name = "checkBoxPromptForQty";
            this.checkBoxPromptForQty.Size = new System.Drawing.Size(189, 18);
            this.checkBoxPromptForQty.TabIndex = 0;
            this.checkBoxPromptForQty.Text = "Prompt for quantity, else";
            // 
            // checkBoxSaveIfNOF
            // 
            this.checkBoxSaveIfNOF.Location = new Point(13, 48);
            this.checkBoxSaveIfNOF.Name = "checkBoxSaveIfNOF";
            this.checkBoxSaveIfNOF.Size = new System.Drawing.Size(202, 20);
            this.checkBoxSaveIfNOF.TabIndex = 1;
            this.checkBoxSaveIfNOF.Text = "Allow save even if not on file";
            this.checkBoxSaveIfNOF.CheckStateChanged +=
                new System.EventHandler(this.checkBoxSaveIfNOF_CheckStateChanged);
            // 
            // checkBoxWarnScanned
            // 
            this.checkBoxWarnScanned.Location = new Point(13, 88);
            this.checkBoxWarnScanned.Name = "checkBoxWarnScanned";
            this.checkBoxWarnScanned.Size = new System.Drawing.Size(185, 21);
            this.checkBoxWarnScanned.TabIndex = 3;
            this.checkBoxWarnScanned.Text = "Warn if already scanned";
            // 
            // label5
            // 
            this.label5.Location = new Point(35, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 20);
            this.label5.Text = "default qty to one";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new Point(35, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 15);
            this.label1.Text = "(if not prompting for serial nbs)";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Controls.Add(this.tabPageSearch);
            this.tabControl1.Controls.Add(this.tabPageGroupBy);
            this.tabControl1.Controls.Add(this.tabPageSerNbs);
            this.tabControl1.Location = new Point(6, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(227, 249);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageGroupBy
            // 
            this.tabPageGroupBy.Controls.Add(this.label6);
            this.tabPageGroupBy.Controls.Add(this.panel3);
            this.tabPageGroupBy.Location = new Point(4, 25);
            this.tabPageGroupBy.Name = "tabPageGroupBy";
            this.tabPageGroupBy.Size = new System.Drawing.Size(219, 220);
            this.tabPageGroupBy.Text = "Grp By ";
            // 
            // label6
            // 
            this.label6.Location = new Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 35);
            this.label6.Text = "Group items and calculate item totals by:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonBoth);
            this.panel3.Controls.Add(this.radioButtonItemCode);
            this.panel3.Controls.Add(this.radioButtonBarcode);
            this.panel3.Location = new Point(4, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(211, 72);
            // 
            // radioButtonBoth
            // 
            this.radioButtonBoth.Location = new Point(6, 48);
            this.radioButtonBoth.Name = "radioButtonBoth";
            this.radioButtonBoth.Size = new System.Drawing.Size(100, 20);
            this.radioButtonBoth.TabIndex = 3;
            this.radioButtonBoth.Text = "Both";
            // 
            // radioButtonItemCode
            // 
            this.radioButtonItemCode.Location = new Point(6, 26);
            this.radioButtonItemCode.Name = "radioButtonItemCode";
            this.radioButtonItemCode.Size = new System.Drawing.Size(100, 20);
            this.radioButtonItemCode.TabIndex = 2;
            this.radioButtonItemCode.Text = "Item Code";
            // 
            // radioButtonBarcode
            // 
            this.radioButtonBarcode.Location = new Point(6, 3);
            this.radioButtonBarcode.Name = "radioButtonBarcode";
            this.radioButtonBarcode.Size = new System.Drawing.Size(94, 20);
            this.radioButtonBarcode.TabIndex = 1;
            this.radioButtonBarcode.Text = "Barcode";
            // 
            // tabPageSerNbs
            // 
            this.tabPageSerNbs.Controls.Add(this.checkBoxSerNumsIfNOF);
            this.tabPageSerNbs.Controls.Add(this.label2);
            this.tabPageSerNbs.Controls.Add(this.panel2);
            this.tabPageSerNbs.Location = new Point(4, 25);
            this.tabPageSerNbs.Name = "tabPageSerNbs";
            this.tabPageSerNbs.Size = new System.Drawing.Size(219, 220);
            this.tabPageSerNbs.Text = "Ser Nbs ";
            // 
            // checkBoxSerNumsIfNOF
            // 
            this.checkBoxSerNumsIfNOF.Location = new Point(5, 108);
            this.checkBoxSerNumsIfNOF.Name = "checkBoxSerNumsIfNOF";
            this.checkBoxSerNumsIfNOF.Size = new System.Drawing.Size(166, 20);
            this.checkBoxSerNumsIfNOF.TabIndex = 14;
            this.checkBoxSerNumsIfNOF.Text = "If item is not on file";
            // 
            // label2
            // 
            this.label2.Location = new Point(4, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 20);
            this.label2.Text = "Prompt for serial numbers:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonNever);
            this.panel2.Controls.Add(this.radioButtonAlways);
            this.panel2.Controls.Add(this.radioButtonIfFlagged);
            this.panel2.Location = new Point(5, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(211, 72);
            // 
            // radioButtonNever
            // 
            this.radioButtonNever.Location = new Point(4, 47);
            this.radioButtonNever.Name = "radioButtonNever";
            this.radioButtonNever.Size = new System.Drawing.Size(100, 20);
            this.radioButtonNever.TabIndex = 3;
            this.radioButtonNever.Text = "Never";
            // 
            // radioButtonAlways
            // 
            this.radioButtonAlways.Location = new Point(4, 25);
            this.radioButtonAlways.Name = "radioButtonAlways";
            this.radioButtonAlways.Size = new System.Drawing.Size(100, 20);
            this.radioButtonAlways.TabIndex = 2;
            this.radioButtonAlways.Text = "Always";
            // 
            // radioButtonIfFlagged
            // 
            this.radioButtonIfFlagged.Location = new Point(4, 2);
            this.radioButtonIfFlagged.Name = "radioButtonIfFlagged";
            this.radioButtonIfFlagged.Size = new System.Drawing.Size(205, 20);
            this.radioButtonIfFlagged.TabIndex = 1;
            this.radioButtonIfFlagged.Text = "If item is flagged as serialised";
            // 
            // checkBoxCalcTotItemQty
            // 
            this.checkBoxCalcTotItemQty.Location = new Point(13, 120);
            this.checkBoxCalcTotItemQty.Name = "checkBoxCalcTotItemQty";
            this.checkBoxCalcTotItemQty.Size = new System.Drawing.Size(199, 20);
            this.checkBoxCalcTotItemQty.TabIndex = 4;
            this.checkBoxCalcTotItemQty.Text = "Always show total item qty.";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new Point(34, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.Text = "(Turn off for speed)";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new Point(34, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 14);
            this.label4.Text = "(Turn off for speed)";
            // 
            // checkBoxStripLeadingZeros
            // 
            this.checkBoxStripLeadingZeros.Location = new Point(13, 150);
            this.checkBoxStripLeadingZeros.Name = "checkBoxStripLeadingZeros";
            this.checkBoxStripLeadingZeros.Size = new System.Drawing.Size(202, 20);
            this.checkBoxStripLeadingZeros.TabIndex = 5;
            this.checkBoxStripLeadingZeros.Text = "Strip leading zeros from";
            // 
            // label7
            // 
            this.label7.Location = new Point(35, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(153, 20);
            this.label7.Text = "barcodes";
            // 
            // checkBoxPlaySoundIfNOF
            // 
            this.checkBoxPlaySoundIfNOF.Location = new Point(34, 66);
            this.checkBoxPlaySoundIfNOF.Name = "checkBoxPlaySoundIfNOF";
            this.checkBoxPlaySoundIfNOF.Size = new System.Drawing.Size(178, 20);
            this.checkBoxPlaySoundIfNOF.TabIndex = 2;
            this.checkBoxPlaySoundIfNOF.Text = "Play sound if not on file";
            // 
            // textBoxScannerNb
            // 
            this.textBoxScannerNb.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBoxScannerNb.Location = new Point(100, 187);
            this.textBoxScannerNb.MaxLength = 2;
            this.textBoxScannerNb.Name = "textBoxScannerNb";
            this.textBoxScannerNb.Size = new System.Drawing.Size(35, 26);
            this.textBoxScannerNb.TabIndex = 12;
            this.textBoxScannerNb.Text = "99";
            // 
            // label8
            // 
            this.label8.Location = new Point(9, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.Text = "PDT Number";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.Controls.Add(this.comboBoxSearchField);
            this.tabPageSearch.Controls.Add(this.label9);
            this.tabPageSearch.Controls.Add(this.checkBoxEnableSecondarySearch);
            this.tabPageSearch.Location = new Point(4, 25);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.Size = new System.Drawing.Size(219, 220);
            this.tabPageSearch.Text = "Search";
            // 
            // checkBoxEnableSecondarySearch
            // 
            this.checkBoxEnableSecondarySearch.Location = new Point(13, 16);
            this.checkBoxEnableSecondarySearch.Name = "checkBoxEnableSecondarySearch";
            this.checkBoxEnableSecondarySearch.Size = new System.Drawing.Size(189, 18);
            this.checkBoxEnableSecondarySearch.TabIndex = 1;
            this.checkBoxEnableSecondarySearch.Text = "Enable Secondary Search";
            this.checkBoxEnableSecondarySearch.CheckStateChanged +=
                new System.EventHandler(this.checkBoxEnableSecondarySearch_CheckStateChanged);
            
            // 
            // label9
            // 
            this.label9.Location = new Point(5, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(211, 38);
            this.label9.Text = "If the item is not found in the barcode field, search on this field:";
            // 
            // comboBoxSearchField
            // 
            this.comboBoxSearchField.Location = new Point(14, 82);
            this.comboBoxSearchField.Name = "comboBoxSearchField";
            this.comboBoxSearchField.Size = new System.Drawing.Size(188, 23);
            this.comboBoxSearchField.TabIndex = 3;
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.Text = "Options";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOptions_KeyDown);
            this.panel1.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageGroupBy.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPageSerNbs.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
