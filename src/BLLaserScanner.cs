/*
 * Connects the Datalogic decoder to the application through two static fields shared by every
 * caller. Load opens a decode handle and attaches dcdEvent_Scanned to a decode event. Each scan is
 * read back through that same handle, stripped of trailing line breaks and raised through Scanned
 * with the symbology name. Unload stops listening and disposes the handle, and the trigger methods
 * switch the scan and volume keys between TRIGGER_OUT and DEFAULT.
 */
namespace BfficialLib
{
    using System;
using System.Text;
using System.Windows.Forms;
using Datalogic.API;

public static class BLLaserScanner2
{
	private static DecodeEvent dcdEvent;
	private static DecodeHandle hDcd;

	public static void Load()
	{	
		try
		{
			// create a decode handle
			hDcd = new DecodeHandle(DecodeDeviceCap.DLIIB);
		}
		catch (DecodeException)
		{
			MessageBox.Show("Exception loading barcode decoder.", "Decoder Error");
			// Returning here leaves dcdEvent null, so no scans are raised and Unload skips the
			// listener.
			return;
		}

		// create a decode event
		DecodeRequest Request = DecodeRequest.DLIBAR | DecodeRequest.DLICON;
		dcdEvent = new DecodeEvent(hDcd, Request);
		dcdEvent.Scanned += new DecodeScanned(dcdEvent_Scanned);
	}

	public static void Unload()
	{
		// The null checks let Unload run after a failed or missing Load.
		if(dcdEvent != null && dcdEvent.IsListening)
			dcdEvent.StopScanListener();
		if(hDcd != null) hDcd.Dispose();
	}

	public static void ScannerEnable()
	{
        //Enable All Triggers
        Device.SetTriggerType(Device.TriggerId.TRG_SCAN1, Device.TriggerInputType.TRIGGER_OUT);
        Device.SetTriggerType(Device.TriggerId.TRG_SCAN2, Device.TriggerInputType.TRIGGER_OUT);
        Device.SetTriggerType(Device.TriggerId.TRG_VOLUMEUP, Device.TriggerInputType.TRIGGER_OUT);
        Device.SetTriggerType(Device.TriggerId.TRG_VOLUMEDOWN, Device.TriggerInputType.TRIGGER_OUT);
	}

	public static void ScannerDisable()
	{
        //Disable All Triggers
        Device.SetTriggerType(Device.TriggerId.TRG_SCAN1, Device.TriggerInputType.DEFAULT);
        Device.SetTriggerType(Device.TriggerId.TRG_SCAN2, Device.TriggerInputType.DEFAULT);
        Device.SetTriggerType(Device.TriggerId.TRG_VOLUMEUP, Device.TriggerInputType.DEFAULT);
        Device.SetTriggerType(Device.TriggerId.TRG_VOLUMEDOWN, Device.TriggerInputType.DEFAULT);
	}

    public delegate void ScannedEventHandler(string BarcodeStr, string Symbology);
    public static event ScannedEventHandler Scanned;

    public static void OnScanned(string BarcodeStr, string Symbology)
    {
        // With no subscribers the decoded scan is simply dropped.
        if (Scanned != null)
        {
            Scanned(BarcodeStr, Symbology);
        }
    }

	public static void dcdEvent_Scanned(object sender, DecodeEventArgs e)
	{
		// display decoded barcode.
		CodeId iCodeID = CodeId.UNKNOWN;
        string strData = string.Empty;

        try
        {
            // get code string
            strData = hDcd.ReadString(e.RequestID, ref iCodeID);
            //remove trailing CR LF
            strData = strData.TrimEnd(new char[]{'\r','\n'});
        }
        catch (Exception)
        {
            MessageBox.Show("Error reading string!");
            return;
        }
        OnScanned(strData, iCodeID.ToString());
    }
}
}
