/*
 * Gathers device-level calls for the Datalogic handheld behind static methods: keyboard input
 * state, beeps and wave sounds, model, serial, firmware and battery queries, starting the scanner
 * and WiFi setup programs, symbology configuration and reboots. Most methods forward one call to
 * the Device, Decode or Param classes, while the configuration methods chain many Param calls and
 * fold their results into one flag. The bool returns do not share one meaning: GetMACAddressString
 * returns true on success, while the symbology methods return true when any setting failed.
 */
namespace BfficialLib
{
    using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Datalogic.API;

public class DeviceSpecific
{
    /// <summary>
    /// Ends with a backslash so file names can be appended directly.
    /// </summary>
    public const string DataPath = "\\Flashdisk\\BLData\\";

	#region Scanner

	public static void ScannerEnable()
	{
	}

	public static void ScannerDisable()
	{
	}

	#endregion

	#region Keyboard

	public static void KeyboardAlphaModeOn()
	{
		uint state = 0;
		
		// The state passed holds only the RED_KEY_STATE bit, while KeyboardAlphaModeOff passes
		// zero with no bits set.
		state = state | Device.RED_KEY_STATE;

		Device.KeybdSetKeyInputState(state);

		
		return;
	}

	public static void KeyboardAlphaModeOff()
	{
		uint state = 0;

		Device.KeybdSetKeyInputState(state);
		return;
	}


	#endregion

	#region Sound

	public static void GoodBeep()
	{
		// Good, medium and bad feedback differ only in tone; all three use the fast beep time and
		// the same final flag.
		Device.PlayBeep(Device.BeepTone.HIGH_TONE, Device.BeepTime.FAST, true);
	}

	public static void BadBeep()
	{
		Device.PlayBeep(Device.BeepTone.LOW_TONE, Device.BeepTime.FAST, true);
	}

	public static void MediumBeep()
	{
		Device.PlayBeep(Device.BeepTone.MED_TONE, Device.BeepTime.FAST, true);
	}

	public static void DoErrorSound()
	{
		BLSound soundError = new BLSound("critical.wav");
		soundError.Play();
	}

	public static void DoWarningSound()
	{
		BLSound warning = new BLSound("exclam.wav");
		warning.Play();
	}

	public static void DoInfoSound()
	{
		BLSound info = new BLSound("asterisk.wav");
		info.Play();
	}

	public static void DoQuestionSound()
	{
		BLSound question = new BLSound("question.wav");
		question.Play();
	}


	#endregion

	#region Device

	public static bool GetDeviceModelName(out string DeviceModelName)
	{
		DeviceModelName = Device.GetModelName();
		return true;
	}

	public static bool GetDeviceModelNb(out string DeviceModelNb)
	{
		DeviceModelNb = "GetDeviceModelNb Function not implemented";
		return true;
	}

	public static bool GetSerialNumber(out string SerialNumber)
	{
		// The serial number is converted with ToString; this method, like GetDeviceModelName,
		// always returns true.
		SerialNumber = Device.GetSerialNumber().ToString();
		return true;
	}





	public static void GetWinImageVersion(out string WinImageVersion)
	{
		WinImageVersion = Device.GetFirmwareVersion();
	}





	public static void LaunchScannerConfigApp()
	{
        // Startup Process.
        Process pMcf = new Process();

        // Parameters to pass to exe.
        pMcf.StartInfo.Arguments = "scanner.cpl,1";

        // Exe application file name.
        pMcf.StartInfo.FileName = "\\Windows\\CTLPNL.exe";
        pMcf.Start();
        // Dispose releases only the local Process object; the started program keeps running and
        // this call returns without waiting.
        pMcf.Dispose();
	}

	public static int GetBatteryLevelPercent()
	{
		return Device.GetBatteryLevel();
	}

	public static bool SetScannerToVeldeNiaDefaults()
	{

	// err only accumulates, so every setting is still attempted after an earlier one fails, and
	// the returned value is true when at least one call returned false.
	bool err = false;

    // disable regular wedge
    if (!Decode.SetWedge(WedgeType.NONE, false))
		{
			err = true;
		}

    // disable symbology wedge
    if (!Decode.SetWedge(WedgeType.SYMBOLOGY, false))
		{
			err = true;
		}

    // disable ascii wedge
    if (!Decode.SetWedge(WedgeType.ASCII, false))
		{
			err = true;
		}

    // disable manual identification
    if (!Decode.SetWedge(WedgeType.MANUAL_IDENTIFICATION, false))
		{
			err = true;
		}

		// disable codabar
		if (!Param.SetCodabarEnable(0))
		{
			err = true;
		}

		// enable Code128
		if (!Param.SetCode128Enable(1))
		{
			err = true;
		}

		// disable code128 gs1-128
		if (!Param.SetCode128EnableGS1_128(0))
		{
			err = true;
		}

		// enable Code39
		if (!Param.SetCode39Enable(1))
		{
			err = true;
		}

		// disable Code93
		if (!Param.SetCode93Enable(0))
		{
			err = true;
		}

		// enable EAN13
		if (!Param.SetEAN13Enable(1))
		{
			err = true;
		}

		// Transmit EAN13 check character
		if (!Param.SetEAN13SendCheck(1))
		{
			err = true;
		}

		// enable EAN8
		if (!Param.SetEAN8Enable(1))
		{
			err = true;
		}

		// Transmit EAN8 check character
		if (!Param.SetEAN8SendCheck(1))
		{
			err = true;
		}

		// Enable GS1_14 - GS1 Databar Omni
		if (!Param.SetGS1_14Enable(1))
		{
			err = true;
		}

		// Enable GS1 Databar Expanded
		if (!Param.SetGS1ExpEnable(1))
		{
			err = true;
		}

		// enable GS1 Databar Limited/2D
		if (!Param.SetGS1LimitEnable(1))
		{
			err = true;
		}

		// Disable I2of5/Inter
		if (!Param.SetI25Enable(0))
		{
			err = true;
		}

		// Disable MSI
		if (!Param.SetMSIEnable(0))
		{
			err = true;
		}

		// Disable Pharmacode 39/TriOptic
		if (!Param.SetPharma39Enable(0))
		{
			err = true;
		}

		// Disable Standard 25
		if (!Param.SetS25Enable(0))
		{
			err = true;
		}

		// enable UPCA
		if (!Param.SetUPCAEnable(1))
		{
			err = true;
		}

		// Transmit UPCA check character
		if (!Param.SetUPCASendCheck(1))
		{
			err = true;
		}

		// enable UPCE
		if (!Param.SetUPCE0Enable(1))
		{
			err = true;
		}

		// Transmit UPCE check character
		if (!Param.SetUPCESendCheck(1))
		{
			err = true;
		}

		// The outcome is shown to the user here in addition to being returned.
		if (err)
		{
			System.Windows.Forms.MessageBox.Show("Error Occurred setting scanner defaults", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
		}
		else
		{
			System.Windows.Forms.MessageBox.Show("Scanner configured ok.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}

		return err;
	}

	public static bool EnableGS1128Symbology()
	{
		// Enables plain Code128 and then its GS1-128 variant; true means one of the two calls
		// failed. SetScannerToVeldeNiaDefaults turns GS1-128 off, so calling this afterward turns
		// it back on.
		bool err = false;

		if (!Param.SetCode128Enable(1))
		{
			err=true;
		}

		if (!Param.SetCode128EnableGS1_128(1))
		{
			err=true;
		}

		return err;
	}

	public static bool GetMACAddressString(out string MACAddrStr)
	{
		MACAddrStr = "";
		bool err = false;

		// Make sure WiFi is on first
		byte [] MACAddr = new byte[13];
		String address = String.Empty;

		MACAddrStr = "Error";

		// Here err holds the WiFi power status, and true means the radio is on.
		err = Device.GetWiFiPowerStatus();
		if (err)
		{
			// The out parameter replaces the 13-byte buffer allocated above with whatever array
			// the call returns.
			Device.WiFiGetMacAddress(out MACAddr);
			for(int i = 0; i < MACAddr.Length; i++)
			{
				// Each byte becomes two lowercase hex digits plus a colon, so bytes 0A and FF give
				// "0a:ff:", and the Remove below drops the final colon to give "0a:ff".
				address += String.Format("{0:x2}:", MACAddr[i]);
			}
			address = address.Remove(address.Length - 1, 1);
			MACAddrStr = address;
			return true;
		}
		else
		{
			// Wifi isn't turned on, we can't get to the MAC
			MACAddrStr = "WiFi not enabled";
			return false;
		}

	}

	public static void LaunchWiFiConfigApp()
	{
        // Startup Process.
        Process pWiFi = new Process();

        // Parameters to pass to exe.
        pWiFi.StartInfo.Arguments = "";

        // Exe application file name.
        pWiFi.StartInfo.FileName = "\\Windows\\SCU.exe";
        pWiFi.Start();
        pWiFi.Dispose();
	}

    public static void  WarmBoot()
    {
        // The three reboot methods differ only in the BootType passed to Device.Reset.
        Device.Reset(Device.BootType.WARM_REBOOT);
    }

    public static void ColdBoot()
    {
        Device.Reset(Device.BootType.COLD_REBOOT);
    }

    public static void CleanBoot()
    {
        Device.Reset(Device.BootType.CLEAN_REBOOT);
    }

	#endregion
}
}
