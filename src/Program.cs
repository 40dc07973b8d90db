/*
 * Starts one screen from the first argument: "Options" runs FormOptions, a Defines.Func name runs
 * FormStocktake for that function, no argument runs it for StocktakeP, and any other word only
 * shows an error. Unload runs after each case.
 */
using System;
using System.Windows.Forms;

namespace StockLinkCE
{
    static class Program
    {
        // StockLinkCE.exe <function>: a Defines.Func name (none: StocktakeP) counts; Options sets the options //
        [STAThread]
        static void Main(string[] args)
        {
            BLCommon.BLLaserScanner Scanner = new BLCommon.BLLaserScanner();

            if (args.Length > 0 && args[0] == "Options")
            {
                Application.Run(new FormOptions("StockLinkCE"));
            }
            else if (args.Length > 0 && !Enum.IsDefined(typeof(Defines.Func), args[0]))
            {
                MessageBox.Show("Unknown function " + args[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                Defines.Func TheFunc = Defines.Func.StocktakeP;
                if (args.Length > 0) { TheFunc = (Defines.Func)Enum.Parse(typeof(Defines.Func), args[0]); }

                Application.Run(new FormStocktake(Scanner, TheFunc));
            }

            BfficialLib.BLLaserScanner2.Unload();
        }
    }
}
