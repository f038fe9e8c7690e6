using System;
using System.Runtime.InteropServices;

namespace ConsoleApplication16 
{
    /// <summary>
    /// Holds the layout of the device status block and the entry points imported from DppApi.dll;
    /// every handle argument is the pointer returned by OpenDppApi.
    /// </summary>
    class forDLL
    {

        /// <summary>
        /// Offsets and total Size must match the native status structure byte for byte; moving one
        /// field changes how every later field is read.
        /// </summary>
        [StructLayout(LayoutKind.Explicit,Size=82)]
        internal struct _DPP_STATUS
        {
            [ FieldOffset(0) ]
            public double FPGA;
            [ FieldOffset(8) ]
            public double SerialNumber;
            [ FieldOffset(16) ]
            public double Firmware;
            [ FieldOffset(24) ]
            public byte StatDevInd;
            [ FieldOffset(25) ]
            public byte BootStatus;
            [ FieldOffset(26) ]
            public byte PwrBtnConfig;
            [ FieldOffset(27) ]
            public byte SwConfigRcvd;
            [ FieldOffset(28) ]
            public byte SetFastThreshDone;
            [ FieldOffset(29) ]
            public byte SetSlowThreshDone;
            [ FieldOffset(30) ]
            public byte SetInputOffsetDone;
            [ FieldOffset(31) ]
            public double BoardTemp;
            [ FieldOffset(39) ]
            public double HVMonitor;
            [ FieldOffset(47) ]
            public double TECMonitor;
            [ FieldOffset(55) ]
            public double FastCount;
            [ FieldOffset(63) ]
            public double SlowCount;
            [ FieldOffset(71) ]
            public double AccumulationTime;
            [ FieldOffset(79) ]
            public byte StatMcaEnabled;
            [ FieldOffset(80) ]
            public byte MCSDone;
            [ FieldOffset(81) ]
            public byte PresetCountExpired;
        }

        //DPP Type List
		
        public const byte DPPNONE = 0;
        /// <summary>
        /// Device type codes; one of these is passed as the DeviceType argument of
        /// GetConfigFromFile.
        /// </summary>
        public const byte DPPDP4 = 1;
        public const byte DPPPX4 = 2;
        public const byte DPPDP4EMUL = 3;
        public const byte DPPDP5 = 4;

        /***** Start DPPAPI DLL Import ******/
        [DllImport("DppApi.dll")]
        public static extern unsafe void* OpenDppApi(); //DppApi *OpenDppApi ()
        [DllImport("DppApi.dll")]
        public static extern unsafe int OpenUSBDevice(void* OpenDppApi); //long OpenUSBDevice (DppApi *OpenDppApi)
        [DllImport("DppApi.dll")]
        public static extern unsafe void GetStatusStruct(void* OpenDppApi, bool b, ref _DPP_STATUS status); //void GetStatusStruct (DppApi *OpenDppApi, bool FromTheDpp, _DPP_STATUS *Status)
        [DllImport("DppApi.dll")]
        public static extern unsafe void SendConfigToDpp(void* OpenDppApi); //void SendConfigToDpp (DppApi *OpenDppApi)
        [DllImport("DppApi.dll")]
        public static extern unsafe void CloseUSBDevice(void* OpenDppApi); //void CloseUSBDevice (DppApi *OpenDppApi)
        [DllImport("DppApi.dll")]
        public static extern unsafe void CloseDppApi(void* OpenDppApi); //void CloseDppApi (DppApi *OpenDppApi)
        [DllImport("DppApi.dll")]
        public static extern unsafe void PauseDppData(void* OpenDppApi, bool b); //void PauseDppData (DppApi *OpenDppApi, bool Pause)
        /// <summary>
        /// The native side writes text into the caller's byte buffer; lenOfString is the most it
        /// may write, so it must not exceed the array length.
        /// </summary>
        [DllImport("DppApi.dll")]
        public static extern unsafe void GetStatusString(void* OpenDppApi, int b, byte[] status, int lenOfString); //void GetStatusString (DppApi *OpenDppApi, int Style, char *Status, int MaxLen)
        /// <summary>
        /// Fills DataBuffer with spectrum counts and returns the number of channels, so the buffer
        /// must hold the largest channel count the device can report.
        /// </summary>
        [DllImport("DppApi.dll")]
        public static extern unsafe int GetDppData(void* OpenDppApi, Int32[] DataBuffer); //long GetDppData (DppApi *OpenDppApi, unsigned long *DataBuffer)
        [DllImport("DppApi.dll")]
        public static extern unsafe void GetConfigFromDpp(void* OpenDppApi); //void GetConfigFromDpp (DppApi *OpenDppApi)
        [DllImport("DppApi.dll")]
        public static extern unsafe void GetConfigString(void* OpenDppApi, byte[] Config, int lenOfString); //void GetConfigString (DppApi *OpenDppApi, char *Config, int MAXDATA)
        /// <summary>
        /// The file path is passed as raw bytes with an explicit length, not as a managed string.
        /// </summary>
        [DllImport("DppApi.dll")]
        public static extern unsafe void GetConfigFromFile(void* OpenDppApi, byte[] file, int lenFile,byte deviceType); //void GetConfigFromFile (DppApi *OpenDppApi, char *szCfgFile, int len,unsigned char DeviceType)

        /***** End DPPAPI DLL Import ******/
    }
}
