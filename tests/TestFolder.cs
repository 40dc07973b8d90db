/*
 * Gives each test an empty temporary current folder holding a parameters file and a PLU file at
 * the paths the program opens, and deletes it on Dispose. Tests run one at a time because the
 * whole process shares one current folder. Call, Find and AnswerMessageBoxes let tests use a
 * form's private handlers and controls and close its message boxes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// the tests share the current folder, where the device paths are
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StockLinkCE.Tests
{
    // a temporary current folder holding a parameters file and a PLU file under their device names
    public class TestFolder : IDisposable
    {
        public const string PLUFilename = @"\Backup\BLData\StockLink_Download.txt";
        public const string ParamsFilename = @"\Backup\BLData\StockLink_Parameters.txt";

        private readonly string OldFolder = Environment.CurrentDirectory;
        private readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public TestFolder()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;

            // eight user field names; FormOptions lists them after ItemCode.
            File.WriteAllText(ParamsFilename, "Location|Supplier|Colour|Size|Bin|Brand|Unit|Group\r\n");
            // records are sorted by barcode as strings, "00077" first; 222 appears twice, and only
            // 111 and 333 have a first user field.
            File.WriteAllText(PLUFilename,
                PLURecord("00077", "Z-1", "Zero", "N", "") +
                PLURecord("111", "A-1", "Alpha", "N", "LOC-A") +
                PLURecord("222", "B-1", "Bravo one", "N", "") +
                PLURecord("222", "B-2", "Bravo two", "Y", "") +
                PLURecord("333", "C-1", "Charlie", "N", "LOC-C") +
                PLURecord("444", "D-1", "Delta", "N", "") +
                PLURecord("555", "E-1", "Echo", "N", ""));
        }

        private static string PLURecord(string Barcode, string ItemCode, string Desc, string Serialised, string UserData1)
        {
            // left-aligned barcode 30, item code 50 and description 40, the flag, cost and sell in
            // 11 with two decimals, stock in 11 with three, then user field 1 in 30.
            string Record = String.Format("{0,-30}|{1,-50}|{2,-40}|{3}|{4,11:f2}|{5,11:f2}|{6,11:f3}|{7,-30}",
                Barcode, ItemCode, Desc, Serialised, 1.5, 2.95, 10, UserData1);
            // seven more blank user fields make eight, one for each name in the parameters file.
            for (int i = 2; i <= 8; i++) { Record += "|" + new string(' ', 30); }
            return Record + "\r\n";
        }

        // a screen's own handler, as the key or control would call it
        public static void Call(Form TheForm, string Handler, EventArgs e)
        {
            // handlers are looked up among private instance methods by name, with the form passed
            // as sender; a wrong name fails here.
            TheForm.GetType().GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheForm, new object[] { TheForm, e });
        }

        public static T Find<T>(Form TheForm, string Name) where T : Control
        {
            return (T)TheForm.Controls.Find(Name, true)[0];
        }

        // closes each message box as it opens, as the user would; dispose to stop
        public static IDisposable AnswerMessageBoxes()
        {
            // a Windows Forms timer ticks on the UI thread while a message box runs its own loop,
            // so it can close the box there.
            Timer Answer = new Timer();
            Answer.Interval = 50;
            Answer.Tick += delegate (object sender, EventArgs e)
            {
                foreach (Form Open in Application.OpenForms)
                {
                    // returns after one Close, since closing changes OpenForms while it is being
                    // enumerated.
                    if (Open.GetType().Name == "MessageBoxForm") { Open.Close(); return; }
                }
            };
            Answer.Start();
            return Answer;
        }

        public void Dispose()
        {
            // restored first, so the folder is no longer current when it is deleted.
            Environment.CurrentDirectory = OldFolder;
            Directory.Delete(Folder, true);
        }
    }
}
