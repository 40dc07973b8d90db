/*
 * The PLUFile is shared with the caller. The constructor walks forward from the file's current
 * record while the barcode matches, then rereads the first match. So list row n is record
 * FirstRecordNb + n, which holds only because equal barcodes sit next to each other. Escape or X
 * close with that first record still current.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StockLinkCE;

namespace BLCommon
{
    // lists the items that share the current item's barcode; the one chosen becomes the current record //
    public class FormSelectFromDuplicates : System.Windows.Forms.Form
    {
        private PLUFile ThePLUFile;
        private long FirstRecordNb;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelBarcode;
        private System.Windows.Forms.ListBox listBoxItems;

        public FormSelectFromDuplicates(PLUFile PLU)
        {
            InitializeComponent();

            ThePLUFile = PLU;
            FirstRecordNb = ThePLUFile.CurrRecordNb;

            string Barcode = ThePLUFile.CurrPLURec.Barcode;
            labelBarcode.Text = Barcode;

            // The loop also stops at the end of the file, where ReadRecord returns false. E.g. a
            // first record of 40 with matching barcodes at 40, 41 and 42 gives three rows, and the
            // loop stops when record 43 differs.
            for (long RecordNb = FirstRecordNb; ThePLUFile.ReadRecord(RecordNb) && (ThePLUFile.CurrPLURec.Barcode == Barcode); RecordNb++)
            {
                listBoxItems.Items.Add(ThePLUFile.CurrPLURec.ItemCode + "  " + ThePLUFile.CurrPLURec.Description);
            }

            // The walk left the first non-matching record current, so this puts the file back on
            // the first match before the caller sees it.
            ThePLUFile.ReadRecord(FirstRecordNb);
            listBoxItems.SelectedIndex = 0;
        }

        private void SelectItem()
        {
            ThePLUFile.ReadRecord(FirstRecordNb + listBoxItems.SelectedIndex);
            Close();
        }

        private void listBoxItems_Click(object sender, System.EventArgs e)
        {
            SelectItem();
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FormSelectFromDuplicates_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelectItem();
            }
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.listBoxItems = new System.Windows.Forms.ListBox();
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
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTitle.Location = new Point(4, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(201, 16);
            this.labelTitle.Text = "Select Item";
            // 
            // labelBarcode
            // 
            this.labelBarcode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelBarcode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelBarcode.Location = new Point(4, 30);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Size = new System.Drawing.Size(232, 20);
            this.labelBarcode.Text = "labelBarcode";
            // 
            // listBoxItems
            // 
            this.listBoxItems.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.listBoxItems.Location = new Point(4, 56);
            this.listBoxItems.Name = "listBoxItems";
            this.listBoxItems.Size = new System.Drawing.Size(232, 260);
            this.listBoxItems.TabIndex = 0;
            this.listBoxItems.Click += new System.EventHandler(this.listBoxItems_Click);
            // 
            // FormSelectFromDuplicates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.listBoxItems);
            this.Controls.Add(this.labelBarcode);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectFromDuplicates";
            this.Text = "Select Item";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectFromDuplicates_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
