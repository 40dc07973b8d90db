// Stand-in for the Datalogic terminal's scanner API (Datalogic.API), a device that can't be had here.
// Only the members that src/BLLaserScanner.cs calls. Each line on standard input is one scan;
// no symbology is decoded, so every scan reads as CodeId.UNKNOWN. The triggers are the terminal's keys:
// there are none here, so setting their type does nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Datalogic.API
{
    public enum DecodeDeviceCap { DLIIB }

    [Flags]
    public enum DecodeRequest { DLIBAR = 1, DLICON = 2 }

    public enum CodeId { UNKNOWN }

    public class DecodeException : Exception { }

    public class DecodeEventArgs : EventArgs
    {
        public int RequestID;
    }

    public delegate void DecodeScanned(object sender, DecodeEventArgs e);

    public class DecodeHandle : IDisposable
    {
        internal readonly Dictionary<int, string> Reads = new Dictionary<int, string>();

        public DecodeHandle(DecodeDeviceCap Cap) { }

        public string ReadString(int RequestID, ref CodeId Code)
        {
            string Data = Reads[RequestID];
            Reads.Remove(RequestID);
            Code = CodeId.UNKNOWN;
            return Data;
        }

        public void Dispose() { Reads.Clear(); }
    }

    public class DecodeEvent
    {
        private readonly DecodeHandle Handle;
        private readonly Queue<string> Lines = new Queue<string>();
        private readonly System.Windows.Forms.Timer Poll = new System.Windows.Forms.Timer();
        private int LastRequestID;
        private bool Listening = true;

        public event DecodeScanned Scanned;

        public DecodeEvent(DecodeHandle TheHandle, DecodeRequest Request)
        {
            Handle = TheHandle;

            // read standard input on a background thread; raise Scanned on this (the screens') thread
            TextReader Input = Console.In;
            Thread Reader = new Thread(delegate () { ReadInput(Input); });
            Reader.IsBackground = true;
            Reader.Start();

            Poll.Interval = 50;
            Poll.Tick += new EventHandler(Poll_Tick);
            Poll.Start();
        }

        public bool IsListening { get { return Listening; } }

        public void StopScanListener() { Listening = false; Poll.Stop(); }

        private void ReadInput(TextReader Input)
        {
            string Line;
            while ((Line = Input.ReadLine()) != null)
            {
                lock (Lines) { Lines.Enqueue(Line); }
            }
        }

        private void Poll_Tick(object sender, EventArgs e)
        {
            string Line;
            lock (Lines)
            {
                if (Lines.Count == 0) { return; }
                Line = Lines.Dequeue();
            }

            LastRequestID++;
            Handle.Reads[LastRequestID] = Line;

            DecodeEventArgs Args = new DecodeEventArgs();
            Args.RequestID = LastRequestID;

            // the next scan waits until this one is handled, dialogs it opens included
            Poll.Stop();
            if (Scanned != null) { Scanned(this, Args); }
            if (Listening) { Poll.Start(); }
        }
    }

    public static class Device
    {
        public enum TriggerId { TRG_SCAN1, TRG_SCAN2, TRG_VOLUMEUP, TRG_VOLUMEDOWN }

        public enum TriggerInputType { DEFAULT, TRIGGER_OUT }

        public static void SetTriggerType(TriggerId Trigger, TriggerInputType InputType) { }
    }
}
