/*
 * A label that, once Start runs its timer, sets its text on each tick: " ABC" while Caps Lock is
 * on and " 123" while it is off. Stop freezes the last text. AlphaModeOff forces " 123" until the
 * next tick. On Unix the lock state comes from the X server through libX11; elsewhere it comes
 * from Control.IsKeyLocked.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KBDStatusLabelLib
{
    public enum TerminalTypes { tt_Unknown };

    // shows the keyboard's input mode while started; a tt_Unknown terminal is a PC keyboard: Caps Lock is its alpha mode //
    public class KBDStatusLabel : System.Windows.Forms.Label
    {
        private System.Windows.Forms.Timer StatusTimer = new System.Windows.Forms.Timer();

        public TerminalTypes TerminalType;

        public KBDStatusLabel()
        {
            StatusTimer.Tick += new EventHandler(StatusTimer_Tick);
        }

        /// <summary>
        /// The tick period in milliseconds; a Windows Forms timer starts at 100 ms unless this is
        /// set.
        /// </summary>
        public int TimerIntervalMS
        {
            get { return StatusTimer.Interval; }
            set { StatusTimer.Interval = value; }
        }

        // Mono's X11 driver answers IsKeyLocked with false, so there the X server's Caps Lock indicator is asked //
        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr DisplayName);

        [DllImport("libX11")]
        private static extern int XkbGetIndicatorState(IntPtr Display, uint DeviceSpec, out uint State);

        private const uint XkbUseCoreKbd = 0x0100;
        /// <summary>
        /// One display connection, opened on the first Unix check and then reused by every label on
        /// later ticks, since it is static.
        /// </summary>
        private static IntPtr XDisplay = IntPtr.Zero;

        private static bool IsCapsLockOn()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) { return Control.IsKeyLocked(Keys.CapsLock); }

            uint State = 0;
            if (XDisplay == IntPtr.Zero) { XDisplay = XOpenDisplay(IntPtr.Zero); }
            XkbGetIndicatorState(XDisplay, XkbUseCoreKbd, out State);
            // Bit 0 is the first XKB indicator, which is read here as Caps Lock.
            return (State & 1) != 0;
        }

        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            if (IsCapsLockOn()) { Text = " ABC"; }
            else { Text = " 123"; }
        }

        public void Start()
        {
            StatusTimer.Start();
        }

        public void Stop()
        {
            StatusTimer.Stop();
        }

        public void AlphaModeOff()
        {
            Text = " 123";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { StatusTimer.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
