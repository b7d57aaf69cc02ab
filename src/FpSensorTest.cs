using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace BrareRen
{
    /// <summary>
    /// 传感器测试库 QuatedorFpTestApi 与 user32 的接口
    /// </summary>
    static unsafe class FpSensorTest
    {
        private const string FpDll = "QuatedorFpTestApi.dll";

        //程序所在目录, 以分隔符结尾
        public static readonly string CurrentPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr notificationFilter, int flags);
        [DllImport("user32.dll")]
        public static extern bool UnregisterDeviceNotification(IntPtr handle);

        [DllImport(FpDll)] public static extern void FP_SetLogger(IntPtr hWnd);
        [DllImport(FpDll)] public static extern void FP_SetWindowsHandle(IntPtr hWnd);
        [DllImport(FpDll)] public static extern void FP_DeleteLogger();
        [DllImport(FpDll)] public static extern void FP_ForceToCloseForm(int close);
        [DllImport(FpDll)] public static extern void FP_GetLibVersion(StringBuilder version);
        [DllImport(FpDll)] public static extern void FP_GetSensorSN(StringBuilder chipId);
        [DllImport(FpDll)] public static extern void FP_GetQRCode(string qrCode);
        [DllImport(FpDll)] public static extern void FP_UpdateConfigFilePath();
        [DllImport(FpDll)] public static extern bool FP_ConnectToUSBDevice(byte index);
        [DllImport(FpDll)] public static extern bool FP_DisconnectToUSBDevice(byte index);
        [DllImport(FpDll)] public static extern int FP_SensorInitial();
        [DllImport(FpDll)] public static extern bool FP_GetTestResultInfo(bool localResult);
        [DllImport(FpDll)] public static extern void FP_SaveBmpPicfile(byte* imageData, string filePath);

        [DllImport(FpDll)] public static extern bool FP_BurnFirmware(byte index);
        [DllImport(FpDll)] public static extern bool FP_SignatureVerifyTest(byte index);
        [DllImport(FpDll)] public static extern bool FP_GetFirmwareInfo(byte index);
        [DllImport(FpDll)] public static extern bool FP_IntResetTest(byte index);
        [DllImport(FpDll)] public static extern bool FP_GpioTest(byte index);
        [DllImport(FpDll)] public static extern bool FP_SensorCurrentTest(byte index);
        [DllImport(FpDll)] public static extern bool FP_SensorBadTest(byte index);
        [DllImport(FpDll)] public static extern bool FP_SensorFDTtest(byte index);
        [DllImport(FpDll)] public static extern bool FP_SensorComBTGTest(byte index);
        [DllImport(FpDll)] public static extern bool FP_ImgQualityTest();
        [DllImport(FpDll)] public static extern bool FP_IntTest();
        [DllImport(FpDll)] public static extern bool FP_ResetTest();
        [DllImport(FpDll)] public static extern bool FP_sensorbad_test();
        [DllImport(FpDll)] public static extern bool FP_SNRTest();
        [DllImport(FpDll)] public static extern bool FP_McuInfoTest();
    }
}
