/*
 * Declares the entry points a managed program uses to call into the native UnitApi.dll: switching
 * radios, scanner, vibrator, backlight and buzzer on and off, changing power, keypad and display
 * settings, and reading identity and version data. Each call returns a bool for success. Values
 * are passed either by value or through an IntPtr. The marshaller passes only that address, so the
 * caller has to allocate the unmanaged memory, pass it in, read it back and free it afterwards.
 * The enums and the struct below supply the typed values that several of these calls take.
 */
using System;
using System.Runtime.InteropServices;

namespace UnitApi
{
    /// <summary>
    /// Holds only static extern declarations, with default (internal) access. With no MarshalAs
    /// attributes, every bool return and bool parameter is marshalled as a 4-byte Win32 BOOL, so
    /// any nonzero native result reads as true.
    /// </summary>
    class Functions
    {
        // Radio On/Off
        [DllImport("UnitApi.dll")]
        public static extern bool BTTurnon(bool bTurnOn);

        [DllImport("UnitApi.dll")]
        public static extern bool WLanTurnon(bool bTurnOn);

        [DllImport("UnitApi.dll")]
        public static extern bool ScannerTurnon(bool bTurnOn);

        [DllImport("UnitApi.dll")]
        public static extern bool VibratorTurnon(bool bTurnOn);

        /// <summary>
        /// Both backlight calls exchange their values through a caller-owned block of unmanaged
        /// memory. The managed side never sees its size or layout, so reads and writes through the
        /// pointer have to match what the native side expects.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool SetBacklightValues(IntPtr pValues);

        [DllImport("UnitApi.dll")]
        public static extern bool GetBacklightValues(IntPtr pValues);

        [DllImport("UnitApi.dll")]
        public static extern bool BacklightTurnOn(bool Enable);

        [DllImport("UnitApi.dll")]
        public static extern bool UseBackLightAlways(bool bUse);

        [DllImport("UnitApi.dll")]
        public static extern bool GetSuspendTimeout(IntPtr dwBatteryPowerOffMin, IntPtr dwExtPowerOffMin);
               
        /// <summary>
        /// The setter also takes pointers rather than plain numbers. To set a timeout, the caller
        /// first writes each minute value into unmanaged memory, for example with
        /// Marshal.WriteInt32, and then passes the two addresses.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool SetSuspendTimeout(IntPtr dwBatteryPowerOffMin, IntPtr dwExtPowerOffMin);
        
        [DllImport("UnitApi.dll")]
        public static extern bool EnablePowerButton(bool bEnable);

        /// <summary>
        /// Both arguments are raw bytes. A _LED_COLOR or _LED_CONTROL value has an int underlying
        /// type, so it needs an explicit cast to fit this signature.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool ScanLEDTurnOn(byte nLED, byte bStatus);

        [DllImport("UnitApi.dll")]
        public static extern bool WarmBoot();

        [DllImport("UnitApi.dll")]
        public static extern bool HideTaskBar(bool bHide);
        /// <summary>
        /// Unlike the later string getters, this one takes the buffer length as a uint rather than
        /// an int.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool GetModelName(IntPtr pName, uint dwNameLen);
        [DllImport("UnitApi.dll")]
        public static extern bool GetIPMMode(IntPtr pIPM_mode);

        /// <summary>
        /// The setter takes the enum by value, marshalled as a 4-byte int, while GetIPMMode writes
        /// through a pointer. Reading that mode back therefore means reading an int and casting it
        /// to _IPM_PRODUCT_OP.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool SetIPMMode(_IPM_PRODUCT_OP IPM_mode);

        /// <summary>
        /// The enum picks which piece of information is written into the buffer. No length travels
        /// with the pointer.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool GetSystemInfo(_SYSINFO_T sys_info, IntPtr pszBuffer);

        [DllImport("UnitApi.dll")]
        public static extern bool AutoDownloadMode();

        [DllImport("UnitApi.dll")]
        public static extern bool DisplayRotate(_DISPLAY_ANGLE_T angle);

        [DllImport("UnitApi.dll")]
        public static extern bool GetSystemInfoEx(IntPtr pSysInfo);

        [DllImport("UnitApi.dll")]
        public static extern bool SetSystemInfoEx(IntPtr pSysInfo);
        
        [DllImport("UnitApi.dll")]
        public static extern bool GetDeviceId(IntPtr pDeviceId);

        [DllImport("UnitApi.dll")]
        public static extern bool  GetUUID(IntPtr pUUID);

        [DllImport("UnitApi.dll")]
        public static extern bool GetKeyboardType(IntPtr pdwType);

        [DllImport("UnitApi.dll")]
        public static extern bool GetHardwareRevision(IntPtr pdwHwRevision);

        [DllImport("UnitApi.dll")]
        public static extern bool GetScannerType(IntPtr pdwType);

        [DllImport("UnitApi.dll")]
        public static extern bool GetBTData(IntPtr pbBtData);

        [DllImport("UnitApi.dll")]
        public static extern bool GetBootLoaderVerMajor(IntPtr pdwVersion);

        [DllImport("UnitApi.dll")]
        public static extern bool GetBootLoaderVerMinor(IntPtr pdwVersion);

        /// <summary>
        /// Each text getter in this group takes a buffer pointer together with an int length. The
        /// caller sets that length to match the buffer it allocated.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool GetBootLoaderVerSuffix(IntPtr pszSuffix, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetBootLoaderVerDate(IntPtr pszDate, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetBootLoaderVerTime(IntPtr pszTime, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetCPLDVer(IntPtr pCPLDVer);

        [DllImport("UnitApi.dll")]
        public static extern bool GetMFGDate(IntPtr pszMfgData, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetMFGModelNum(IntPtr pdwModelNum);

        [DllImport("UnitApi.dll")]
        public static extern bool GetMFGSerialNum(IntPtr pszMfgSerialNum, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetMFGPartNum(IntPtr pszPartNum, int szLen); 

        [DllImport("UnitApi.dll")]
        public static extern bool GetConfigNum(IntPtr pszConfigNum, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetKernelVerMajor(IntPtr pdwVersion);

        [DllImport("UnitApi.dll")]
        public static extern bool  GetKernelVerMinor(IntPtr pdwVersion);

        [DllImport("UnitApi.dll")]
        public static extern bool  GetKernelVerSuffix(IntPtr pszSuffix, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool  GetKernelVerDate(IntPtr pszDate, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool  GetKernelVerTime(IntPtr pszTime, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool RebootSystem();

        [DllImport("UnitApi.dll")]
        public static extern bool GetLicenseKey(IntPtr pdwLicenseKey); 

        [DllImport("UnitApi.dll")]
        public static extern bool GetSbootVerMajor(IntPtr pdwVer);
        
        [DllImport("UnitApi.dll")]
        public static extern bool GetSbootVerMinor(IntPtr pdwVer);

        [DllImport("UnitApi.dll")]
        public static extern bool GetSbootVerSuffix(IntPtr pszSuffix, int szLen); 

        [DllImport("UnitApi.dll")]
        public static extern bool GetSbootVerDate(IntPtr pszDate, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetSbootVerTime(IntPtr pszTime, int szLen); 

        /// <summary>
        /// The uint mask is passed straight through to the native side. The radio type comes back
        /// through the pointer.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool QueryRadioType(uint mask, IntPtr pdwType);

        [DllImport("UnitApi.dll")]
        public static extern bool GetHardwareState(IntPtr pdwState);

        [DllImport("UnitApi.dll")]
        public static extern bool GetUnitApiVer(IntPtr pszVersion);

        [DllImport("UnitApi.dll")]
        public static extern bool TouchPannelControl(bool bEnable);

        [DllImport("UnitApi.dll")]
        public static extern bool VibratorOn_wDelay(UInt32 ms);

        [DllImport("UnitApi.dll")]
        public static extern bool GetKeypadInputMode(IntPtr dwInputMode);

        /// <summary>
        /// The parameter is a plain UInt32, so a _KEYPAD_MODE value must be cast, for example
        /// KEYMODE_OEMFUNC becomes 8.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool SetKeypadInputMode(UInt32 dwInputMode);

        [DllImport("UnitApi.dll")]
        public static extern bool SetKeyEnable(UInt32 vkey, bool enable); 

        [DllImport("UnitApi.dll")]
        public static extern bool SetKeyEnableAll(bool enable); 

        [DllImport("UnitApi.dll")]
        public static extern bool GetKeyEnable(UInt32 vkey, IntPtr pEnabled);

        /// <summary>
        /// These two calls take managed strings rather than pointers. The marshaller converts each
        /// string to a native copy for the duration of the call.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool SetProgrammableKey(string wcsKeyName, string wcsUserAction, string wcsDefaultAction); 

        [DllImport("UnitApi.dll")]
        public static extern bool GetProgrammableKey(string wcsKeyName, string wcsUserAction, string wcsDefaultAction);

        [DllImport("UnitApi.dll")]
        public static extern bool GetEbootVerMajor(IntPtr pdwVersion);

        [DllImport("UnitApi.dll")]
        public static extern bool GetEbootVerMinor(IntPtr pdwVersion);

        [DllImport("UnitApi.dll")]
        public static extern bool GetEbootVerSuffix(IntPtr pszSuffix, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetEbootVerDate(IntPtr pszDate, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetEbootVerTime(IntPtr pszTime, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetIplVerMajor(IntPtr pdwVer);

        [DllImport("UnitApi.dll")]
        public static extern bool GetIplVerMinor(IntPtr pdwVer);

        [DllImport("UnitApi.dll")]
        public static extern bool GetIplVerSuffix(IntPtr pszSuffix, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetIplVerDate(IntPtr pszDate, int szLen);

        [DllImport("UnitApi.dll")]
        public static extern bool GetIplVerTime(IntPtr pszTime, int szLen);

        /// <summary>
        /// The source and volume enums pass by value as ints. BUZZER_SOURCE_ALL, which is 3, is a
        /// value of its own and not a combination of flags.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool SetBuzzerVolume(_BUZZER_SOURCE source, _BUZZER_VOLUME volume);

        [DllImport("UnitApi.dll")]
        public static extern bool GetBuzzerVolume(IntPtr source);

        /// <summary>
        /// The scale selects the tone, the volume its level, and playtime is an unsigned count
        /// handed straight to the native side.
        /// </summary>
        [DllImport("UnitApi.dll")]
        public static extern bool PlayBuzzer(_BUZZER_VOLUME volume, _BUZZER_SCALE scale, uint playtime); 
    }
}

/// <summary>
/// The sequential layout puts the fields at offsets 0, 4, 6 and 8, giving 16 bytes with no padding.
/// </summary>
struct UUID
{
    public UInt32 Data1;
    public UInt16 Data2;
    public UInt16 Data3;
    /// <summary>
    /// The last eight bytes are kept as one 64-bit integer instead of a byte array, so this struct
    /// stays blittable.
    /// </summary>
    public UInt64 Data4;
}

/// <summary>
/// The members take the default values 0 through 10, and GetSystemInfo passes them as ints.
/// Inserting or reordering members would shift every number after that point.
/// </summary>
enum _SYSINFO_T
{
    SYSINFO_MODELNAME,
    SYSINFO_BOOTVER,
    SYSINFO_OSVER,
    SYSINFO_SERIALNO,
    SYSINFO_WLAN_MODULE_NAME,
    SYSINFO_WLAN_DRIVER_VER,
    SYSINFO_WLAN_FIRMWARE_VER,
    SYSINFO_WLAN_MAC_ADDRESS,
    SYSINFO_BT_MODULE_NAME,
    SYSINFO_BT_MAC_ADDRESS,         
    SYSINFO_SCANNER_MODULE_NAME
}

enum _LED_COLOR
{
    LED_RED,
    LED_BLUE,
    LED_GREEN
}

enum _LED_CONTROL
{
    LED_OFF,
    LED_ON,
    LED_BLINK
}

/// <summary>
/// The values are 0, 1, 2 and 4, not consecutive. Casting an index such as 3 to this enum gives a
/// value that has no named member.
/// </summary>
enum _DISPLAY_ANGLE_T
{
    ANGLE_0 = 0,
    ANGLE_90 = 1,
    ANGLE_180 = 2,
    ANGLE_270 = 4
}

enum _IPM_PRODUCT_OP
{
    IPM_OP_AUTO = 0,
    IPM_OP_104MHZ,
    IPM_OP_416MHZ,
    IPM_OP_624MHZ,
    /// <summary>
    /// Left implicit, this member is 4, the number of members before it, so it counts the modes
    /// rather than naming one.
    /// </summary>
    IPM_OP_COUNT
}

/// <summary>
/// The numbers are set explicitly and have gaps: 4 to 6 are not defined.
/// </summary>
enum _KEYPAD_MODE
{
    KEYMODE_NUMERIC = 1,
    KEYMODE_LOWER = 2,
    KEYMODE_UPPER = 3,
    KEYMODE_OEMCONTROL = 7,
    KEYMODE_OEMFUNC = 8
}

enum _BUZZER_VOLUME
{
    BUZZER_VOLUME_MUTE,
    BUZZER_VOLUME_SOFT,
    BUZZER_VOLUME_LOUD
}

enum _BUZZER_SOURCE
{
    BUZZER_SOURCE_SYSTEM,
    BUZZER_SOURCE_SCAN, 
    /// <summary>
    /// Holds the slot for 2, so that BUZZER_SOURCE_ALL can be set explicitly to 3.
    /// </summary>
    BUZZER_RESERVED,
    BUZZER_SOURCE_ALL = 3
}

/// <summary>
/// The values run from 0 for no tone up to 22 for BUZZER_SCALE_C7, with seven notes for each octave
/// from 4 to 6. For example, BUZZER_SCALE_A5 is 13.
/// </summary>
enum _BUZZER_SCALE { 
    BUZZER_SCALE_NONE,
    BUZZER_SCALE_C4, 
    BUZZER_SCALE_D4,
    BUZZER_SCALE_E4,
    BUZZER_SCALE_F4,
    BUZZER_SCALE_G4,
    BUZZER_SCALE_A4,
    BUZZER_SCALE_B4,
    BUZZER_SCALE_C5, 
    BUZZER_SCALE_D5,
    BUZZER_SCALE_E5,
    BUZZER_SCALE_F5,
    BUZZER_SCALE_G5,
    BUZZER_SCALE_A5,
    BUZZER_SCALE_B5,
    BUZZER_SCALE_C6, 
    BUZZER_SCALE_D6,
    BUZZER_SCALE_E6,
    BUZZER_SCALE_F6,
    BUZZER_SCALE_G6,
    BUZZER_SCALE_A6,
    BUZZER_SCALE_B6,
    BUZZER_SCALE_C7
}
