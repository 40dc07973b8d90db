/*
 * Asks for the identifier of a count, typed or scanned, and turns it into the path of that count's
 * user file; GetIdentifierFromFilename reverses the same format. GetUserFilename stores the
 * function, sets the title and blocks in ShowDialog. Load hooks the scanner's GoodRead and Closed
 * unhooks it. Enter, OK and a good read all go through DoOK, which validates, builds UserFilename
 * and closes with OK; Escape, Cancel and X go through DoCancel, which leaves "".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StockLinkCE;

namespace BLCommon
{
    // asks for the identifier (location or batch) of a count; each identifier has its own user file //
    public class FormSelectUserFile : System.Windows.Forms.Form
    {
        /// <summary>
        /// only Load and Closed use it, so a form built with null, as RuleTests does, can still
        /// call GetIdentifierFromFilename but must not be shown.
        /// </summary>
        private BLLaserScanner BarcodeScanner;
        private Defines.Func TheFunc;
        /// <summary>
        /// a cancel resets it to "", so GetUserFilename returns "" even after an earlier OK on the
        /// same form.
        /// </summary>
        private string UserFilename = "";

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelPrompt;
        private System.Windows.Forms.TextBox textBoxIdentifier;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button BtnOk;

        public FormSelectUserFile(BLLaserScanner TheScanner)
        {
            InitializeComponent();

            BarcodeScanner = TheScanner;
        }

        /// <summary>
        /// spaces are removed from the function's name, so a name "A B" gives
        /// \Backup\BLData\StockLink_AB_; DoOK and GetIdentifierFromFilename both use it, so the two
        /// formats stay in step.
        /// </summary>
        private static string GetFilenamePrefix(Defines.Func CurrFunc)
        {
            return @"\Backup\BLData\StockLink_" + Defines.GetFuncNameByFunc(CurrFunc).Replace(" ", "") + "_";
        }

        public string GetUserFilename(Defines.Func CurrFunc)
        {
            TheFunc = CurrFunc;
            labelTitle.Text = Defines.GetFuncNameByFunc(CurrFunc);

            ShowDialog();

            return UserFilename;
        }

        /// <summary>
        /// "\Backup\BLData\StockLink_Count1_SHELF 4.txt" for StocktakeP gives "SHELF 4"; a path of
        /// another function, or "", gives "".
        /// </summary>
        public string GetIdentifierFromFilename(string Filename, Defines.Func CurrFunc)
        {
            string Prefix = GetFilenamePrefix(CurrFunc);

            if (!Filename.StartsWith(Prefix) || !Filename.EndsWith(".txt")) { return ""; }

            return Filename.Substring(Prefix.Length, Filename.Length - Prefix.Length - ".txt".Length);
        }

        private void DoOK()
        {
            string Identifier = textBoxIdentifier.Text.Trim();

            // the identifier is part of a filename in \Backup\BLData: no folders //
            if (Identifier.Length == 0 || Identifier.IndexOfAny(new char[] { '\\', '/' }) >= 0)
            {
                MessageBox.Show("Enter or scan an identifier", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                textBoxIdentifier.Focus();
                return;
            }

            // identifier "T" for StocktakeP gives \Backup\BLData\StockLink_Count1_T.txt, the file
            // JobTests reads back.
            UserFilename = GetFilenamePrefix(TheFunc) + Identifier + ".txt";
            // setting DialogResult on a modal form closes it and lets ShowDialog in
            // GetUserFilename return.
            this.DialogResult = DialogResult.OK;
        }

        private void DoCancel()
        {
            UserFilename = "";
            this.DialogResult = DialogResult.Cancel;
        }

        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            DoOK();
        }

        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            DoCancel();
        }

        private void FormSelectUserFile_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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

        private void FormSelectUserFile_Load(object sender, System.EventArgs e)
        {
            // hooked here and unhooked in Closed, so a scanner shared with other screens stops
            // calling this form once it closes.
            BarcodeScanner.GoodRead += new GoodReadEventHandler(BarcodeScanner_GoodRead);
            BarcodeScanner.Enable();
            textBoxIdentifier.Focus();
        }

        private void FormSelectUserFile_Closed(object sender, System.EventArgs e)
        {
            BarcodeScanner.GoodRead -= new GoodReadEventHandler(BarcodeScanner_GoodRead);
        }

        public void BarcodeScanner_GoodRead(object sender, GoodReadEventArgs e)
        {
            // a scan replaces what was typed and is submitted at once; an empty scan or one
            // holding a slash gets the same error as typed text.
            textBoxIdentifier.Text = e.TheScanner.BarcodeDataAsText;
            DoOK();
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelPrompt = new System.Windows.Forms.Label();
            this.textBoxIdentifier = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.BtnOk = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 24);
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonClose.Location = new Point(219, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(21, 20);
            this.buttonClose.TabStop = false;
            this.buttonClose.Text = "X";
            this.buttonClose.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTitle.Location = new Point(4, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(201, 16);
            this.labelTitle.Text = "Select User File";
            // 
            // labelPrompt
            // 
            this.labelPrompt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.labelPrompt.Location = new Point(4, 40);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new System.Drawing.Size(232, 40);
            this.labelPrompt.Text = "Enter or scan the location or batch of this count";
            // 
            // textBoxIdentifier
            // 
            this.textBoxIdentifier.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.textBoxIdentifier.Location = new Point(3, 84);
            this.textBoxIdentifier.MaxLength = 30;
            this.textBoxIdentifier.Name = "textBoxIdentifier";
            this.textBoxIdentifier.Size = new System.Drawing.Size(232, 29);
            this.textBoxIdentifier.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new Point(3, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 32);
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Esc - Cancel";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOk
            // 
            this.BtnOk.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.BtnOk.Location = new Point(128, 285);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(109, 32);
            this.BtnOk.TabStop = false;
            this.BtnOk.Text = "Ent - OK";
            this.BtnOk.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // FormSelectUserFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.textBoxIdentifier);
            this.Controls.Add(this.labelPrompt);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectUserFile";
            this.Text = "Select User File";
            this.Load += new System.EventHandler(this.FormSelectUserFile_Load);
            this.Closed += new System.EventHandler(this.FormSelectUserFile_Closed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectUserFile_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
