/*
 * Turns the static scan event of BLLaserScanner2 into an instance event. Each scan it reports is
 * stored in BarcodeDataAsText and BarcodeTypeAsText, and then GoodRead is raised. Handlers read
 * the barcode from the scanner passed in the event args. Enable and Disable are passed straight
 * through.
 */
using System;
using BfficialLib;

namespace BLCommon
{
    public class GoodReadEventArgs : EventArgs
    {
        public BLLaserScanner TheScanner;

        public GoodReadEventArgs(BLLaserScanner Scanner)
        {
            TheScanner = Scanner;
        }
    }

    public delegate void GoodReadEventHandler(object sender, GoodReadEventArgs e);

    public class BLLaserScanner
    {
        public string BarcodeDataAsText = "";
        public string BarcodeTypeAsText = "";

        public event GoodReadEventHandler GoodRead;

        public BLLaserScanner()
        {
            BLLaserScanner2.Load();
            BLLaserScanner2.Scanned += new BLLaserScanner2.ScannedEventHandler(BLLaserScanner2_Scanned);
        }

        private void BLLaserScanner2_Scanned(string BarcodeStr, string Symbology)
        {
            BarcodeDataAsText = BarcodeStr;
            BarcodeTypeAsText = Symbology;

            // Subscribers are optional; with none, the scan is still kept in the two text fields.
            if (GoodRead != null)
            {
                GoodRead(this, new GoodReadEventArgs(this));
            }
        }

        public void Enable()
        {
            BLLaserScanner2.ScannerEnable();
        }

        public void Disable()
        {
            BLLaserScanner2.ScannerDisable();
        }
    }
}
