/*
 * Runs fingerprint-sensor production tests from a window: the constructor reads INI options,
 * connects to the USB sensor and fills m_testDictionary with the enabled test items, and the start
 * button or Space starts ManualTest on a worker thread, or AutoTest_thread, which repeats it.
 * ManualTest runs the pre-test scan, MES or database checks, then sensor init, then each enabled
 * item through ExecuteTest or ExecuteMachineTest while it fills the ring progress. It ends by
 * writing FinalTestResult.txt and uploading the result. Custom window messages sent to the form's
 * handle, which is passed to the library through FP_SetLogger and FP_SetWindowsHandle, are handled
 * in DefWndProc. They become log lines, images, prompts and a one-second countdown, while WndProc
 * tracks USB arrival and removal. Flags such as m_bTesting, m_timeout and m_bAutoTestThreadOpen
 * are written from both the UI thread and the worker thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Timers;

namespace BrareRen
{
    public partial class maintestform : Form
    {
        //自动测试模式关键字
        public static Dictionary<string, bool> m_testDictionary = new Dictionary<string, bool>();

        //模式：手动/自动
        public static List<String> m_testModeList = new List<String>
        {
            "ManualTest", "AutoTest",
        };

        /// <summary>
        /// Picks the entry of m_testModeList (0 = ManualTest, 1 = AutoTest) that testbtn_Click and
        /// ManualTest compare by name. It is read from TestOption/TestMode, and any other value
        /// makes the list index throw. m_testDictionary above maps each key of the DTestItemName
        /// INI section to whether its value was exactly "1".
        /// </summary>
        public static int m_testModeIndex = 0;
        /// <summary>
        /// Config dialog created once and reused by Ctrl+S when m_toolType is 0.
        /// </summary>
        private quatedorfpconfig fpSensorConfig = new quatedorfpconfig();
        /// <summary>
        /// Config dialog used by Ctrl+S when m_toolType is any value other than 0.
        /// </summary>
        private quatedorfpMachineConfig fpMachineConfig = new quatedorfpMachineConfig();
        /// <summary>
        /// Countdown timer, started by WM_TIMER_START and stopped by WM_TIMER_END or by form
        /// closing. Its Elapsed handler ShowRecv runs on a thread-pool thread, not the UI thread.
        /// </summary>
        private System.Timers.Timer m_timer = new System.Timers.Timer();
        /// <summary>
        /// Seconds left on the countdown. WM_TIMER_START sets it from CountdownTime, and ShowRecv
        /// lowers it once per tick.
        /// </summary>
        private int m_currentTimeCount = 0;
        /// <summary>
        /// TestOption/ModuleFactory value, compared in lowercase to choose which scan-code, MES or
        /// database branch CheckBeforeTest and UploadToDatabase take. Any other value skips both.
        /// </summary>
        private string m_moduleFactory = "";
        /// <summary>
        /// MES user and equipment IDs taken from the login dialog, shown by the constructor or by
        /// Ctrl+E. They stay empty if the dialog is cancelled and are sent unchanged in MES calls.
        /// </summary>
        private string m_MesUserId = "";
        private string m_MesEqpId = "";
        /// <summary>
        /// Whether the scan-code box is shown and its text checked. ManualTest reads it from the
        /// INI again at the start of each run.
        /// </summary>
        private bool m_bScanCodeEnabled = false;
        /// <summary>
        /// TestOption/ToolType. The value 0 selects USB sensor mode: device notifications,
        /// ExecuteTest with index suffixes, and the connection wait in auto mode. Any other value
        /// routes items to ExecuteMachineTest.
        /// </summary>
        private int m_toolType = 0;
        private string m_libVersion = "";
        /// <summary>
        /// The single worker thread running ManualTest or AutoTest_thread. testbtn_Click starts no
        /// other while this one is not Stopped, and FormClosing aborts it.
        /// </summary>
        private Thread m_testThread = null;
        /// <summary>
        /// Countdown state. 0 means no countdown is pending or it ended with code 1 or 2, 1 means a
        /// countdown is running, and 2 means it ended with any other code. It picks the line
        /// written to FinalTestResult.txt for a failed or interrupted run.
        /// </summary>
        private byte m_timeout = 0;
        /// <summary>
        /// True while ManualTest is running. A ManualTest call made meanwhile returns at once, and
        /// FormClosing records a result line for the interrupted run.
        /// </summary>
        private bool m_bTesting = false;
        private bool m_bFinishTest = false;
        /// <summary>
        /// Whether the USB sensor is connected, per the last connect attempt or removal event.
        /// AutoTest_thread waits on it when m_toolType is 0.
        /// </summary>
        private bool m_bConnecting = false;
        /// <summary>
        /// Auto-test loop switch. The button toggles it, and the loop clears it itself on a fail
        /// stop or when the count is reached; form closing clears it too. The loop reads it only
        /// between runs.
        /// </summary>
        private bool m_bAutoTestThreadOpen = false;
        /// <summary>
        /// Handle returned by RegisterDeviceNotification. A nonzero value means the form is
        /// registered, so registration happens at most once.
        /// </summary>
        private IntPtr m_hDevNotify = IntPtr.Zero;
        /// <summary>
        /// Device interface class GUID used as the notification filter, so WM_DEVICECHANGE arrives
        /// for USB device arrival and removal.
        /// </summary>
        private static readonly Guid GuidDevinterfaceUSBDevice = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED"); // USB devices
        /// <summary>
        /// Equals DBT_DEVTYP_DEVICEINTERFACE, which marks the filter buffer as a device-interface
        /// structure.
        /// </summary>
        private const int DbtDevtypDeviceinterface = 5; // Device interface type. 
        /// <summary>
        /// Standard Windows message and event codes. WndProc reads the event code from WParam.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        /// <summary>
        /// The custom messages are WM_USER plus fixed offsets. The sender must use the same
        /// numbers, and DefWndProc dispatches on them.
        /// </summary>
        private const int WM_USER = 1024;
        private const int WM_SHOWLOG = WM_USER + 503;
        private const int WM_SHOW_PRESSINFO = WM_USER + 506;
        private const int WM_SHOW_TEST_IMAGE = WM_USER + 510;
        private const int WM_FW_VERSION = WM_USER + 516;
        private const int WM_SHOW_NGCODE = WM_USER + 517;
        private const int WM_SHOW_CLEAR = WM_USER + 518;
        private const int WM_TIMER_START = WM_USER + 519;
        private const int WM_TIMER_END = WM_USER + 520;
        private const int WM_CHECK_CLOSE_FORM = WM_USER + 521;
        private const int WM_AUTO_TEST_TIMES = WM_USER + 522;

        /// <summary>
        /// Managed layout of the device-interface broadcast filter: size, device type, reserved,
        /// class GUID, and one short for the start of the name field. Size receives the marshalled
        /// size of this layout.
        /// </summary>
        public struct DevBroadcastDeviceinterface
        {
            internal int Size;
            internal int DeviceType;
            internal int Reserved;
            internal Guid ClassGuid;
            internal short Name;
        }

        //注册usb消息
        public void RegisterUsbDeviceNotification(IntPtr windowHandle)
        {
            if (m_hDevNotify == IntPtr.Zero)
            {
                DevBroadcastDeviceinterface devBroadcastDeviceinterface = new DevBroadcastDeviceinterface
                {
                    DeviceType = DbtDevtypDeviceinterface,
                    Reserved = 0,
                    ClassGuid = GuidDevinterfaceUSBDevice,
                    Name = 0
                };

                // Size is taken from the marshalled layout because the filter is handed over as
                // unmanaged memory.
                devBroadcastDeviceinterface.Size = Marshal.SizeOf(devBroadcastDeviceinterface);
                IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(devBroadcastDeviceinterface.Size);
                Marshal.StructureToPtr(devBroadcastDeviceinterface, devBroadcastDeviceInterfaceBuffer, true);
                // Flag 0 asks for delivery to a window handle, so the events reach WndProc as
                // WM_DEVICECHANGE.
                m_hDevNotify = FpSensorTest.RegisterDeviceNotification(windowHandle, devBroadcastDeviceInterfaceBuffer, 0);
                // The filter is read only during the call, so its buffer is freed at once.
                Marshal.FreeHGlobal(devBroadcastDeviceInterfaceBuffer);
            }
        }

        //注销usb消息
        public void UnRegisterUsbDeviceNotification()
        {
            // Only a registered handle is released. m_hDevNotify keeps its value afterwards.
            if (m_hDevNotify != IntPtr.Zero)
            {
                FpSensorTest.UnregisterDeviceNotification(m_hDevNotify);
            }
        }

        /// <summary>
        /// Order matters here. Controls exist only after InitializeComponent. Reading Handle
        /// creates the window, so the library gets a valid handle before any test can start. The
        /// icon is loaded from transfer.ico relative to the current directory.
        /// </summary>
        public maintestform()
        {
            InitializeComponent();
            this.Icon = new Icon(@"transfer.ico");
            m_moduleFactory = GlobalFunc.ReadConfigString("TestOption", "ModuleFactory", "");

            // The MES login is asked for only with the MES factory value and MesOnlineEnabled
            // true. A cancelled dialog leaves both IDs empty.
            if (m_moduleFactory.ToLower() == "jalnotia")
            {
                bool mesOnlineEnabled = GlobalFunc.ReadConfigBool("MES", "MesOnlineEnabled", false);

                if (mesOnlineEnabled)
                {
                    MesUserInput userInput = new MesUserInput();
                    if (userInput.ShowDialog() == DialogResult.OK)
                    {
                        m_MesUserId = userInput.UserId;
                        m_MesEqpId = userInput.EqpId;
                    }
                }
            }

            //是否开启扫描框
            m_bScanCodeEnabled = GlobalFunc.ReadConfigBool("ScanCode", "ScanCodeEnabled", false);
            if (m_bScanCodeEnabled)
            {
                textBox_ScanCode.Show();
            }
            else
            {
                textBox_ScanCode.Hide();
            }
            FpSensorTest.FP_UpdateConfigFilePath();
            m_toolType = GlobalFunc.ReadConfigInt("TestOption", "ToolType", 0);
            m_testModeIndex = GlobalFunc.ReadConfigInt("TestOption", "TestMode", 0);

            List<GlobalFunc.IniSection> sectionList = new List<GlobalFunc.IniSection>();
            // Each key of DTestItemName becomes a test item, and only the value "1" enables it.
            // Dictionary.Add throws ArgumentException if the same key is added twice.
            GlobalFunc.ReadSection("DTestItemName", ref sectionList);
            foreach (GlobalFunc.IniSection section in sectionList)
            {
                if (section.value == "1")
                {
                    m_testDictionary.Add(section.keyname, true);
                }
                else
                {
                    m_testDictionary.Add(section.keyname, false);
                }
            }
            // These fonts and colours replace the designer ones: a blue item name, red prompts and
            // NG code, and a green firmware version.
            showtext.Font = new Font("Tahoma", 19, FontStyle.Bold);
            showtext.ForeColor = Color.FromArgb(0, 0, 250);
            pressInfo.Font = new Font("Tahoma", 20, FontStyle.Bold);
            pressInfo.ForeColor = Color.FromArgb(250, 0, 0);
            NGCodeText.Font = new Font("Tahoma", 16, FontStyle.Bold);
            NGCodeText.ForeColor = Color.FromArgb(250, 0, 0);
            fwInfo.Font = new Font("Tahoma", 25, FontStyle.Bold);
            fwInfo.ForeColor = Color.FromArgb(0, 150, 0);

            // The form's handle is passed to the library for logging and window messages. Reading
            // Handle creates the window if it does not exist yet.
            FpSensorTest.FP_SetLogger(Handle);
            FpSensorTest.FP_SetWindowsHandle(Handle);
            // Capacity 20 is the buffer size given to FP_GetLibVersion for the version text.
            StringBuilder libVersion = new StringBuilder(20);
            FpSensorTest.FP_GetLibVersion(libVersion);
            m_libVersion = libVersion.ToString();
            GlobalFunc.OutMsg(showinfo, "QuatedorFpTestApi lib version: " + m_libVersion, Color.FromArgb(0, 0, 0));

            string sensortype = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
            GlobalFunc.OutMsg(showinfo, "SensorType: " + sensortype, Color.FromArgb(0, 0, 0));

            // USB notifications and the first connect happen only for tool type 0. Other tool
            // types never set m_bConnecting.
            if (m_toolType == 0)
            {
                RegisterUsbDeviceNotification(Handle);
                if (FpSensorTest.FP_ConnectToUSBDevice(0))
                {
                    m_bConnecting = true;
                }
                else
                {
                    m_bConnecting = false;
                }
            }
            // The button image switches between skin\start.png and skin\stop.png under CurrentPath
            // to show whether a run is active.
            testbtn.Size = new Size(110, 110);
            testbtn.Load(FpSensorTest.CurrentPath + "skin\\start.png");

            //生成定时器
            m_timer.Interval = 1000;
            // ShowRecv is attached once here. The timer fires only between its Start and Stop
            // calls.
            m_timer.Elapsed += new System.Timers.ElapsedEventHandler(ShowRecv);

            // In AutoTest mode the loop starts on its own through a simulated button press, made
            // after the timer is wired.
            if (m_testModeIndex == 1)
            {
                testbtn_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Closing first stops the countdown, ends the auto loop and calls FP_ForceToCloseForm(1).
        /// It then decides what to record and how to end the worker thread.
        /// </summary>
        private void maintestform_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_timer.Stop();
            m_bAutoTestThreadOpen = false;
            FpSensorTest.FP_ForceToCloseForm(1);
            // An interrupted run gets a line chosen by m_timeout, as in ManualTest: 2 writes "Wait
            // timeout", 0 writes "result=Fail", and 1 (countdown still running) writes an empty
            // line.
            if (m_bTesting)
            {
                if (m_timeout == 2)
                {
                    GlobalFunc.AddContent("FinalTestResult.txt", "Wait timeout");
                }
                else if (m_timeout == 0)
                {
                    GlobalFunc.AddContent("FinalTestResult.txt", "result=Fail");
                }
                else
                {
                    GlobalFunc.AddContent("FinalTestResult.txt", "");
                }
            }
            // ThreadState is compared as text, so any state other than exactly Stopped, including
            // combined flags, counts as still running.
            if (m_testThread != null && m_testThread.ThreadState.ToString() != "Stopped")
            {
                // Join waits for the aborted worker to unwind before the logger and the USB
                // registration are released.
                m_testThread.Abort();
                m_testThread.Join();
                FpSensorTest.FP_DeleteLogger();
                UnRegisterUsbDeviceNotification();
                // If the worker ended the join in any state other than Aborted,
                // Environment.Exit(0) ends the process at once.
                if (m_testThread.ThreadState.ToString() != "Aborted")
                {
                    Environment.Exit(0);
                }
            }
            else
            {
                // With no live worker, the logger and USB registration are released directly.
                FpSensorTest.FP_DeleteLogger();
                UnRegisterUsbDeviceNotification();
            }
        }

        /// <summary>
        /// Maps a sensor item name, already stripped of its numeric suffix, to its library call.
        /// index goes to every call except ImgQualityTest. An unknown name shows a message box and
        /// returns false, which ManualTest treats as a failed item.
        /// </summary>
        public bool ExecuteTest(string testitemname, byte index)
        {
            bool flag = false;
            if (testitemname == "BurnFirmware")//传感器升级固件
            {
                flag = FpSensorTest.FP_BurnFirmware(index);
            }
            else if (testitemname == "SignVerifyTest")//数字签名验证
            {
                flag = FpSensorTest.FP_SignatureVerifyTest(index);
            }
            else if (testitemname == "GetFirmwareInfo")//获取传感器固件版本
            {
                flag = FpSensorTest.FP_GetFirmwareInfo(index);
            }
            else if (testitemname == "IntResetPinTest")//INT RST引脚测试
            {
                flag = FpSensorTest.FP_IntResetTest(index);
            }
            else if (testitemname == "GpioTest")//Gpio高低电平检测
            {
                flag = FpSensorTest.FP_GpioTest(index);
            }
            else if (testitemname == "CurrentTest")//传感器工作电流
            {
                flag = FpSensorTest.FP_SensorCurrentTest(index);
            }
            else if (testitemname == "SensorBadTest")//传感器是否损伤
            {
                flag = FpSensorTest.FP_SensorBadTest(index);
            }
            else if (testitemname == "SensorFDTtest")//活体检测
            {
                flag = FpSensorTest.FP_SensorFDTtest(index);
            }
            else if (testitemname == "FPBTGTest")//平板与sensor通信质量检测
            {
                flag = FpSensorTest.FP_SensorComBTGTest(index);
            }
            else if(testitemname == "ImgQualityTest")//图像质量数据
            {
                flag = FpSensorTest.FP_ImgQualityTest();
            }
            else
            {
                MessageBox.Show(string.Format("This test item({0}) is not supported temporarily!!", testitemname));
            }
            return flag;
        }

        /// <summary>
        /// Machine-tool counterpart of ExecuteTest, used when m_toolType is not 0. Names arrive
        /// unsplit, and index reaches only SecurityVerify. An unknown name shows a message box and
        /// returns false.
        /// </summary>
        public bool ExecuteMachineTest(string testitemname, byte index)
        {
            bool flag = false;
            if (testitemname == "SecurityVerify")//安全验证
            {
                flag = FpSensorTest.FP_SignatureVerifyTest(index);
            }
            else if (testitemname == "IntTest")//int 引脚
            {
                flag = FpSensorTest.FP_IntTest();
            }
            else if (testitemname == "ResetTest")//rst检测
            {
                flag = FpSensorTest.FP_ResetTest();
            }
            else if (testitemname == "SensorbadTest")//SensorBad
            {
                flag = FpSensorTest.FP_sensorbad_test();
            }
            else if (testitemname == "ImgQualityTest")//图像质量测试
            {
                flag = FpSensorTest.FP_ImgQualityTest();
            }
            else if (testitemname == "SNRTest")//信噪比检测
            {
                flag = FpSensorTest.FP_SNRTest();
            }
            else if (testitemname == "McuinfoTest")//MCU信息获取
            {
                flag = FpSensorTest.FP_McuInfoTest();
            }
            else
            {
                MessageBox.Show(string.Format("This test item({0}) is not supported temporarily!!", testitemname));
            }
            return flag;

        }

        /// <summary>
        /// Runs one full test on a worker thread: reset the display, run the pre-test checks, init
        /// the sensor, run the enabled items in dictionary order until the first failure, get the
        /// final verdict, upload, and write the result line. Label changes go through Invoke
        /// because this runs off the UI thread.
        /// </summary>
        private void ManualTest()
        {
            // A call during an active run returns with no effect. m_bTesting is cleared only at
            // the very end.
            if (m_bTesting)
                return;
            // m_timeout starts at 0, so a failed run logs "Wait timeout" only if this run's own
            // countdown ended that way.
            m_timeout = 0;
            m_bTesting = true;
            m_bFinishTest = false;
            circleProgramBar.Progress = 0;
            circleProgramBar.Testresult = true;
            circleProgramBar.TopColor = Color.FromArgb(109, 179, 63);

            // The old finger.bmp is deleted so an image from a previous run does not remain.
            string imagePath = FpSensorTest.CurrentPath + "SaveBmp\\finger.bmp";
            if (File.Exists(imagePath))
            {
                File.Delete(imagePath);
            }

            GlobalFunc.ClearMsg(showinfo);
            GlobalFunc.OutMsg(showinfo, "QuatedorFpTestApi lib version: " + m_libVersion, Color.FromArgb(0, 0, 0));

            string sensortype = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
            GlobalFunc.OutMsg(showinfo, "SensorType: " + sensortype, Color.FromArgb(0, 0, 0));

            // The scan option is read again so INI changes made since startup apply to this run.
            this.m_bScanCodeEnabled = GlobalFunc.ReadConfigBool("ScanCode", "ScanCodeEnabled", false);
            this.Invoke(new EventHandler((inner_Sender, inner_e) =>
            {
                showpic.Hide();
                this.NGCodeText.Text = "";
                this.pressInfo.Text = "";
                if (this.m_bScanCodeEnabled)
                {
                    this.textBox_ScanCode.Show();
                }
                else
                {
                    this.textBox_ScanCode.Hide();
                }
            }));

            GlobalFunc.OutMsg(showinfo, "\nStart test", Color.FromArgb(0, 0, 250), 15);

            //检测内容
            if (!CheckBeforeTest())
            {
                // A failed pre-check skips init and all items, fills the ring to 100 in red, and
                // skips the upload.
                circleProgramBar.Testresult = false;
                circleProgramBar.Progress = 100;
                circleProgramBar.TopColor = Color.FromArgb(250, 0, 0);
            }
            else
            {
                // testCount is the number of enabled items plus one step for sensor init, and
                // progress is item_id / testCount * 100, truncated. With 3 enabled items testCount
                // is 4, so init shows 25, then 50, 75 and 100. With 2 items it shows 33, 66 and
                // 100.
                int item_id = 1;
                int testCount = 1;
                foreach (var bValue in m_testDictionary.Values)
                {
                    if (bValue)
                    {
                        testCount++;
                    }
                }

                this.Invoke(new EventHandler((inner_Sender, inner_e) =>
                {
                    showtext.Text = "Sensorinitial";
                }));
                // FP_SensorInitial returning 0 counts as success. Any other value fails the run at
                // the first progress step.
                if (FpSensorTest.FP_SensorInitial() == 0)
                {
                    circleProgramBar.Progress = (int)((float)item_id / testCount * 100);
                    foreach (string testStr in m_testDictionary.Keys)
                    {
                        bool flag = false;
                        bool bflag = false;
                        m_testDictionary.TryGetValue(testStr, out bflag);
                        if (bflag)
                        {
                            this.Invoke(new EventHandler((inner_Sender, inner_e) =>
                            {
                                showpic.Hide();
                                pressInfo.Text = "";
                                showtext.Text = testStr;
                            }));
                            // item_id is raised before the item runs, so a failing item still
                            // moves the ring to its own step.
                            item_id++;
                            if (m_toolType == 0)
                            {
                                // The trailing digits of the key become the index. GpioTest2 gives
                                // name GpioTest and index 2, while CurrentTest gives index 0. A
                                // suffix above 255 makes byte.Parse throw OverflowException.
                                string testName = Regex.Replace(testStr, "[0-9]+$", "", RegexOptions.IgnoreCase);
                                string testIndex = Regex.Replace(testStr, testName, "", RegexOptions.IgnoreCase);
                                byte index = 0;
                                if (testIndex != "")
                                {
                                    index = byte.Parse(testIndex);
                                }
                                flag = ExecuteTest(testName, index);
                            }
                            else
                            {
                                flag = ExecuteMachineTest(testStr, 0);
                            }

                            if (flag)
                            {
                                circleProgramBar.Progress = (int)((float)item_id / testCount * 100);
                            }
                            else
                            {
                                circleProgramBar.Progress = (int)((float)item_id / testCount * 100);
                                circleProgramBar.Testresult = false;
                                circleProgramBar.TopColor = Color.FromArgb(250, 0, 0);
                                // The first failing item ends the loop, and later items do not
                                // run.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    circleProgramBar.Progress = (int)((float)item_id / testCount * 100);
                    circleProgramBar.Testresult = false;
                    circleProgramBar.TopColor = Color.FromArgb(250, 0, 0);
                    GlobalFunc.OutMsg(showinfo, "Sensorinitial NG", Color.FromArgb(250, 0, 0));
                }

                // The library receives the ring's pass/fail and returns its own verdict. A run
                // that passed every item is still marked failed if this returns false, with
                // ExitTestMode shown. The upload after this runs for passes and fails alike.
                bool FinalTestResult = FpSensorTest.FP_GetTestResultInfo(circleProgramBar.Testresult);
                if (circleProgramBar.Testresult && !FinalTestResult)
                {
                    circleProgramBar.Testresult = false;
                    circleProgramBar.TopColor = Color.FromArgb(250, 0, 0);
                    this.Invoke(new EventHandler((inner_Sender, inner_e) =>
                    {
                        showtext.Text = "ExitTestMode";
                    }));
                }
                //上传到数据库
                UploadToDatabase();
            }

            // One line per run is appended to FinalTestResult.txt. For a failure, m_timeout
            // separates a countdown timeout (2) from a plain failure (0), and 1 writes an empty
            // line.
            if (circleProgramBar.Testresult)
            {
                GlobalFunc.AddContent("FinalTestResult.txt", "result=Pass");
            }
            else
            {
                if (m_timeout == 2)
                {
                    GlobalFunc.AddContent("FinalTestResult.txt", "Wait timeout");
                }
                else if (m_timeout == 0)
                {
                    GlobalFunc.AddContent("FinalTestResult.txt", "result=Fail");
                }
                else
                {
                    GlobalFunc.AddContent("FinalTestResult.txt", "");
                }
            }
            // Only manual mode restores the start image and posts WM_CHECK_CLOSE_FORM after each
            // run. Auto mode does both once, when its loop ends.
            if (m_testModeList[m_testModeIndex] == "ManualTest")
            {
                this.Invoke(new EventHandler((inner_Sender, inner_e) =>
                {
                    this.pressInfo.Text = "";
                    this.testbtn.Load(FpSensorTest.CurrentPath + "skin\\start.png");
                    FpSensorTest.PostMessage(Handle, WM_CHECK_CLOSE_FORM, 0, 0);
                }));
            }
            // m_bTesting is cleared last, so any new ManualTest call is refused until the whole
            // run, upload included, is finished.
            m_bTesting = false;
            m_bFinishTest = true;
            // The scanned code is cleared for the next unit only when the scan box is in use.
            if (m_bScanCodeEnabled)
            {
                this.Invoke(new EventHandler((inner_Sender, inner_e) =>
                {
                    this.textBox_ScanCode.Text = "";
                }));
            }
        }

        /// <summary>
        /// Repeats ManualTest every 2 s until the switch is cleared, a run fails with
        /// AutoTestFailStop true (the default), or AutoTestCnt runs are done. AutoTestCnt 0 means
        /// no limit.
        /// </summary>
        private void AutoTest_thread()
        {
            int curTestCnt = 0;
            bool bStopWhenFail = GlobalFunc.ReadConfigBool("common", "AutoTestFailStop", true);
            int testCnt = GlobalFunc.ReadConfigInt("common", "AutoTestCnt", 0);
            this.Invoke(new EventHandler((inner_Sender, inner_e) =>
            {
                this.testbtn.Load(FpSensorTest.CurrentPath + "skin\\stop.png");
            }));
            while (m_bAutoTestThreadOpen)
            {

                // In USB tool mode the loop keeps spinning, without running a test or sleeping,
                // until WndProc reports a connection.
                if ((m_toolType == 0) && !m_bConnecting)
                {
                    continue;
                }
                ManualTest();
                curTestCnt++;
                // curTestCnt reaches the UI as the WParam of WM_AUTO_TEST_TIMES, which logs
                // "Current test times".
                this.Invoke(new EventHandler((inner_Sender, inner_e) =>
                {
                    FpSensorTest.PostMessage(Handle, WM_AUTO_TEST_TIMES, curTestCnt, 0);
                }));
                if (bStopWhenFail && !circleProgramBar.Testresult)
                {
                    m_bAutoTestThreadOpen = false;
                    break;
                }

                // Example: AutoTestCnt 3 counts down to 2, 1 and 0 after runs one to three, and
                // the loop stops after the third run. The fail stop is checked first, so it wins
                // over the count.
                if (testCnt > 0)
                {
                    testCnt--;
                    if (testCnt == 0)
                    {
                        m_bAutoTestThreadOpen = false;
                        break;
                    }
                }
                // A button press during a run clears the switch, and the loop sees it here only
                // after that run completes.
                if (!m_bAutoTestThreadOpen)
                {
                    break;
                }
                Thread.Sleep(2000);
            }
            // On exit the start image comes back and the close check runs once, for the last
            // result.
            this.Invoke(new EventHandler((inner_Sender, inner_e) =>
            {
                this.testbtn.Load(FpSensorTest.CurrentPath + "skin\\start.png");
                FpSensorTest.PostMessage(Handle, WM_CHECK_CLOSE_FORM, 0, 0);
            }));
        }

        /// <summary>
        /// In manual mode each press starts one ManualTest thread. In auto mode a press toggles the
        /// loop switch.
        /// </summary>
        private void testbtn_Click(object sender, EventArgs e)
        {
            if (m_testModeList[m_testModeIndex] == "ManualTest")
            {
                // A press during a run starts no second thread, so m_testThread stays the running
                // test that closing the form aborts.
                if (m_testThread != null && m_testThread.ThreadState.ToString() != "Stopped")
                {
                    return;
                }
                this.testbtn.Load(FpSensorTest.CurrentPath + "skin\\stop.png");
                m_testThread = new Thread(new ThreadStart(ManualTest));
                m_testThread.Start();
            }
            else if (m_testModeList[m_testModeIndex] == "AutoTest")
            {
                // First press: the switch turns on and the thread starts. Second press: the switch
                // turns off, a message shows, and the loop stops after its current run. A press
                // that turns it on while that thread is still alive turns it back off and asks the
                // user to wait.
                m_bAutoTestThreadOpen = !m_bAutoTestThreadOpen;
                if (!m_bAutoTestThreadOpen)
                {
                    MessageBox.Show("Closing AutoTest mode...");
                }
                if (m_bAutoTestThreadOpen)
                {
                    if (m_testThread != null && m_testThread.ThreadState.ToString() != "Stopped")
                    {
                        m_bAutoTestThreadOpen = false;
                        MessageBox.Show("Wait for AutoTest mode to exit...");
                    }
                    else
                    {
                        m_testThread = new Thread(new ThreadStart(AutoTest_thread));
                        m_testThread.Start();
                    }

                }
            }
            else
            {
                MessageBox.Show(string.Format("This test mode({0}) is not supported temporarily!!", m_testModeList[m_testModeIndex]));
            }
        }

        /// <summary>
        /// base.WndProc runs first, so the form's own handling, including DefWndProc dispatch of
        /// the custom messages, happens before the USB check.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_DEVICECHANGE)
            {
                switch (m.WParam.ToInt32())
                {
                    // Arrival of any USB device interface retries the connect to device 0, and the
                    // result sets m_bConnecting.
                    case DBT_DEVICEARRIVAL:
                        if (FpSensorTest.FP_ConnectToUSBDevice(0))
                        {
                            m_bConnecting = true;
                        }
                        else
                        {
                            m_bConnecting = false;
                        }
                        break;
                    // Removal of any USB device disconnects device 0 and marks it unconnected.
                    case DBT_DEVICEREMOVECOMPLETE:
                        FpSensorTest.FP_DisconnectToUSBDevice(0);
                        m_bConnecting = false;
                        if (m_bFinishTest)
                        {
                            m_bFinishTest = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Ctrl+S opens the config dialog for the tool type and redraws the log header on OK. Space
        /// presses the test button. Ctrl+E repeats the MES login. Every key except Space also
        /// reaches the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                bool flag = false;
                if (m_toolType == 0)
                {
                    if (fpSensorConfig.ShowDialog() == DialogResult.OK)
                    {
                        flag = true;
                    }
                }
                else
                {
                    if (fpMachineConfig.ShowDialog() == DialogResult.OK)
                    {
                        flag = true;
                    }
                }

                if (flag)
                {
                    GlobalFunc.ClearMsg(showinfo);
                    GlobalFunc.OutMsg(showinfo, "QuatedorFpTestApi lib version: " + m_libVersion, Color.FromArgb(0, 0, 0));

                    string sensortype = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
                    GlobalFunc.OutMsg(showinfo, "SensorType: " + sensortype, Color.FromArgb(0, 0, 0));

                }
            }

            // Returning true marks Space as handled, so it never reaches the focused control, the
            // scan box included.
            if (keyData == Keys.Space)
            {
                testbtn_Click(new object(), new System.EventArgs());
                return true;
            }

            //重新登录MES
            if (keyData == (Keys.E | Keys.Control))
            {
                if (m_moduleFactory.ToLower() == "jalnotia")
                {
                    bool mesEnabled = GlobalFunc.ReadConfigBool("MES", "MesOnlineEnabled", false);

                    if (mesEnabled)
                    {
                        MesUserInput userInput = new MesUserInput();
                        if (userInput.ShowDialog() == DialogResult.OK)
                        {
                            m_MesUserId = userInput.UserId;
                            m_MesEqpId = userInput.EqpId;
                        }
                    }
                }
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Custom messages for the form's handle arrive here. Each case reads its data from WParam
        /// or LParam and updates controls on the UI thread, and codes not listed go to the base
        /// handler.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_SHOWLOG:
                    {
                        // WParam points to a block that starts with a pointer to a UTF-16 string.
                        // The red, green and blue bytes of the log colour follow at offset 8.
                        string msg = Marshal.PtrToStringUni(Marshal.ReadIntPtr(m.WParam));
                        IntPtr ptrcol = m.WParam + 8;
                        int r = Marshal.ReadByte(ptrcol);
                        int g = Marshal.ReadByte(ptrcol, 1);
                        int b = Marshal.ReadByte(ptrcol, 2);

                        GlobalFunc.OutMsg(showinfo, msg, Color.FromArgb(r, g, b));
                        break;
                    }

                // WParam points to image data that FP_SaveBmpPicfile writes to SaveBmp\finger.bmp
                // under CurrentPath, creating the folder first if needed. The file is then read
                // back and shown. The unsafe block needs unsafe code to be allowed at build time.
                case WM_SHOW_TEST_IMAGE:
                    {
                        pressInfo.Text = "";
                        showpic.Show();
                        string ImageFilePath = FpSensorTest.CurrentPath + "SaveBmp";
                        if (!Directory.Exists(ImageFilePath))
                        {
                            Directory.CreateDirectory(ImageFilePath);
                        }
                        ImageFilePath += "\\finger.bmp";

                        unsafe
                        {
                            byte* dataPtr = (byte*)m.WParam.ToPointer();
                            FpSensorTest.FP_SaveBmpPicfile(dataPtr, ImageFilePath);
                        }

                        System.IO.FileStream fs = new System.IO.FileStream(ImageFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        // An image from a stream needs that stream while it lives, so a copy is
                        // shown and the stream can be closed. The previous image is released.
                        Image previous = showpic.Image;
                        using (Image image = System.Drawing.Image.FromStream(fs))
                        {
                            showpic.Image = new Bitmap(image);
                        }
                        if (previous != null)
                        {
                            previous.Dispose();
                        }
                        fs.Close();
                        fs.Dispose();

                        break;
                    }

                case WM_SHOW_NGCODE:
                    {
                        // WParam points to a UTF-16 NG code. UploadToDatabase later sends this
                        // label's text as the fail code.
                        NGCodeText.Text = Marshal.PtrToStringUni(m.WParam);
                        break;
                    }

                case WM_SHOW_PRESSINFO:
                    {
                        // LParam carries the text. Blank or space-only text clears the label, and
                        // any other text is replaced by the fixed "Press for test" prompt.
                        string pressText = Marshal.PtrToStringUni(m.LParam);
                        pressInfo.Text = pressText;
                        if (pressText.Trim(new char[] { ' ' }) != "")
                        {
                            pressInfo.Text = "Press for test";
                        }
                        break;
                    }

                case WM_TIMER_START:
                    {
                        // Countdown start: m_timeout 1 marks it as running. CountdownTime is read
                        // from MachineSetting\TestSet{SensorType}.ini under CurrentPath, default
                        // 6. WParam 1 asks the operator to release the button, any other value to
                        // press it. The label's last line is the countdown that ShowRecv rewrites
                        // each second.
                        m_timeout = 1;
                        string sensortype = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
                        string strIniPath = String.Format(@"\MachineSetting\TestSet{0}.ini", sensortype);
                        strIniPath = FpSensorTest.CurrentPath + strIniPath;
                        m_currentTimeCount = GlobalFunc.ReadConfigInt_(strIniPath, "TestOption", "CountdownTime", 6);
                        if (m.WParam.ToInt32() == 1)
                        {
                            pressInfo.Text = "Release button";
                        }
                        else
                        {
                            pressInfo.Text = "Press for test";
                        }
                        string countdown = string.Format("\nCount down: {0}s", m_currentTimeCount);
                        pressInfo.Text += countdown;
                        m_timer.Start();
                        break;
                    }

                case WM_TIMER_END:
                    {
                        // WParam 1 or 2 ends the countdown normally, and 1 also shows "Hold on!!".
                        // Any other value sets m_timeout to 2, so a failed run logs "Wait
                        // timeout".
                        m_timer.Stop();
                        int flag = m.WParam.ToInt32();
                        if (flag == 1)
                        {
                            m_timeout = 0;
                            pressInfo.Text = "Hold on!!";
                        }
                        else if (flag == 2)
                        {
                            m_timeout = 0;
                        }
                        else
                        {
                            m_timeout = 2;
                        }
                        break;
                    }

                case WM_CHECK_CLOSE_FORM:
                    {
                        // The whole log is appended to testLog.txt before the auto-close check,
                        // which may close the form.
                        GlobalFunc.AddContent("testLog.txt", showinfo.Text);
                        CheckToCloseForm();
                        break;
                    }

                case WM_AUTO_TEST_TIMES:
                    {
                        // WParam is the run count itself, not a pointer.
                        GlobalFunc.OutMsg(showinfo, "Current test times: " + m.WParam.ToString(), Color.FromArgb(0, 0, 250), 15);
                        break;
                    }

                case WM_FW_VERSION:
                    {
                        // WParam points to the UTF-16 firmware version text.
                        fwInfo.Text = "FW: " + Marshal.PtrToStringUni(m.WParam);
                        break;
                    }

                case WM_SHOW_CLEAR:
                    {
                        // Resets the display as at the start of ManualTest, and also clears the
                        // firmware and item labels. Test flags are left unchanged.
                        circleProgramBar.Progress = 0;
                        circleProgramBar.Testresult = true;
                        circleProgramBar.TopColor = Color.FromArgb(109, 179, 63);

                        showpic.Hide();
                        this.NGCodeText.Text = "";
                        this.pressInfo.Text = "";
                        this.fwInfo.Text = "";

                        this.showtext.Text = "";

                        GlobalFunc.ClearMsg(showinfo);
                        GlobalFunc.OutMsg(showinfo, "QuatedorFpTestApi lib version: " + m_libVersion, Color.FromArgb(0, 0, 0));

                        string sensortype = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
                        GlobalFunc.OutMsg(showinfo, "SensorType: " + sensortype, Color.FromArgb(0, 0, 0));
                    }
                    break;

                default:
                    // Unlisted messages must reach the base handler, or default window behaviour
                    // is lost.
                    base.DefWndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Runs on a timer thread. It captures the current countdown line, lowers the count, then
        /// on the UI thread cuts the old line's length off the end of the label and appends the new
        /// line. Example: count 10 shows the 16-character "\nCount down: 10s", which is cut and
        /// replaced by the 15-character 9s line. The label changes only when its text is longer
        /// than the old line, and nothing here stops at zero.
        /// </summary>
        public void ShowRecv(object source, ElapsedEventArgs e)
        {
            string countdown = string.Format("\nCount down: {0}s", m_currentTimeCount);
            m_currentTimeCount--;
            this.Invoke(new EventHandler((inner_Sender, inner_e) =>
            {
                if (pressInfo.Text.Length > countdown.Length)
                {
                    pressInfo.Text = pressInfo.Text.Remove(pressInfo.Text.Length - countdown.Length, countdown.Length);
                    countdown = string.Format("\nCount down: {0}s", m_currentTimeCount);
                    pressInfo.Text += countdown;
                }
            }));
        }

        /// <summary>
        /// With AutoAppExit and FailAutoAppExit both true, the form closes after any run.
        /// AutoAppExit alone closes only after a pass, FailAutoAppExit alone only after a fail, and
        /// neither keeps the window open. Close runs maintestform_FormClosing.
        /// </summary>
        public void CheckToCloseForm()
        {
            bool autoExit = GlobalFunc.ReadConfigBool("common", "AutoAppExit", false);
            bool failAutoExit = GlobalFunc.ReadConfigBool("common", "FailAutoAppExit", false);
            if (autoExit && failAutoExit)
            {
                Close();
            }
            else if (autoExit && circleProgramBar.Testresult)
            {
                Close();
            }
            else if (failAutoExit && !circleProgramBar.Testresult)
            {
                Close();
            }

        }

        /// <summary>
        /// Asks the MES service whether the scanned serial number may be tested at StepId, using
        /// the login IDs. An empty MesUrl fails without any call. The outcome and the service's
        /// error text go to the log.
        /// </summary>
        public bool CheckSerialNumber()
        {
            string stepId = GlobalFunc.ReadConfigString("MES", "StepId", "");
            string serialNumber = textBox_ScanCode.Text;
            string mesUrl = GlobalFunc.ReadConfigString("MES", "MesUrl", "");

            if (mesUrl == "")
            {
                GlobalFunc.OutMsg(showinfo, "MesUrl is empty!", Color.FromArgb(250, 0, 0));
                return false;
            }
            MesOnlineNetDll.CheckSnParam checkSnParam = new MesOnlineNetDll.CheckSnParam { UserId = m_MesUserId, EqpId = m_MesEqpId, StepId = stepId, SerialNumber = serialNumber };

            //ErrMsg
            string errMsg = string.Empty;
            GlobalFunc.OutMsg(showinfo, "Check serial number, please wait ...", Color.FromArgb(0, 0, 0));
            MesOnlineNetDll.MesHelper mesHelper = new MesOnlineNetDll.MesHelper(mesUrl);
            MesOnlineNetDll.MesRespType respType = mesHelper.CheckSerialNum(checkSnParam, ref errMsg);
            if (respType == MesOnlineNetDll.MesRespType.Success)
            {
                GlobalFunc.OutMsg(showinfo, "Check serial number success!", Color.FromArgb(0, 150, 0));
                return true;
            }
            else
            {
                GlobalFunc.OutMsg(showinfo, "Check serial number failed!", Color.FromArgb(250, 0, 0));
                GlobalFunc.OutMsg(showinfo, errMsg, Color.FromArgb(250, 0, 0));
                return false;
            }
        }

        /// <summary>
        /// Gate run before sensor init. Any false result fails the run and skips the upload, and
        /// other factory values always pass.
        /// </summary>
        public bool CheckBeforeTest()
        {
            if (m_moduleFactory.ToLower() == "jalnotia")
            {
                bool scanCodeCheck = GlobalFunc.ReadConfigBool("ScanCode", "SNCheck", false);
                string scanCodeFilter = GlobalFunc.ReadConfigString("ScanCode", "SNFilter", "");
                int scanCodeLength = GlobalFunc.ReadConfigInt("ScanCode", "SNLength", 0);
                // Example: SNLength 12 with SNFilter AB accepts only a 12-character scan that
                // starts with AB. With the default length 0, only an empty scan passes.
                if (m_bScanCodeEnabled && scanCodeCheck)
                {
                    // The scanned code is handed to the library before it is checked.
                    FpSensorTest.FP_GetQRCode(textBox_ScanCode.Text);
                    string scanCode = textBox_ScanCode.Text;
                    if (scanCode.Length != scanCodeLength)
                    {
                        GlobalFunc.OutMsg(showinfo, "SNLength mismatch!", Color.FromArgb(250, 0, 0));
                        return false;
                    }
                    if (scanCodeFilter != "")
                    {
                        string headString = scanCode.Substring(0, scanCodeFilter.Length);
                        if (headString != scanCodeFilter)
                        {
                            GlobalFunc.OutMsg(showinfo, "SNFilter mismatch!", Color.FromArgb(250, 0, 0));
                            return false;
                        }
                    }

                }

                // The MES serial check runs whenever MES is on, even with scanning off, and then
                // sends whatever text the box holds.
                bool isMesCheck = GlobalFunc.ReadConfigBool("MES", "MesOnlineEnabled", false);
                if (isMesCheck)
                {
                    if (!CheckSerialNumber())
                    {
                        return false;
                    }
                }
            }
            else if (m_moduleFactory.ToLower() == "jallador")
            {
                // This factory uses the BarCode keys with the same length and prefix rules.
                bool scanCodeCheck = GlobalFunc.ReadConfigBool("ScanCode", "BarCodeCheck", false);
                string scanCodeFilter = GlobalFunc.ReadConfigString("ScanCode", "BarCodeHeadChar", "");
                int scanCodeLength = GlobalFunc.ReadConfigInt("ScanCode", "BarCodeLength", 0);
                if (m_bScanCodeEnabled && scanCodeCheck)
                {
                    FpSensorTest.FP_GetQRCode(textBox_ScanCode.Text);
                    string scanCode = textBox_ScanCode.Text;
                    if (scanCode.Length != scanCodeLength)
                    {
                        GlobalFunc.OutMsg(showinfo, "BarCodeLength mismatch!", Color.FromArgb(250, 0, 0));
                        return false;
                    }
                    if (scanCodeFilter != "")
                    {
                        string headString = scanCode.Substring(0, scanCodeFilter.Length);
                        if (headString != scanCodeFilter)
                        {
                            GlobalFunc.OutMsg(showinfo, "BarCodeHeadChar mismatch!", Color.FromArgb(250, 0, 0));
                            return false;
                        }
                    }

                }

                string errstr = "";
                UploadData.InsertData insertdata = new UploadData.InsertData();
                bool bScanATestBEnabled = GlobalFunc.ReadConfigBool("Database", "IsScanATestBEnabled", false);
                // A true result from IsScanATestB, given the scanned code and the chip ID read
                // from the sensor, fails the run with the message returned in errstr.
                if (bScanATestBEnabled)
                {
                    StringBuilder chipId = new StringBuilder(50);
                    FpSensorTest.FP_GetSensorSN(chipId);
                    string chipIdstr = chipId.ToString();
                    GlobalFunc.OutMsg(showinfo, "Check whether is scan A test B, please wait ...", Color.FromArgb(0, 0, 0));
                    if (insertdata.IsScanATestB(textBox_ScanCode.Text, chipIdstr, ref errstr))
                    {
                        GlobalFunc.OutMsg(showinfo, "Is scan A test B", Color.FromArgb(250, 0, 0));
                        GlobalFunc.OutMsg(showinfo, errstr, Color.FromArgb(250, 0, 0));
                        return false;
                    }
                    else
                    {
                        GlobalFunc.OutMsg(showinfo, "Not scan A test B", Color.FromArgb(0, 150, 0));
                    }
                }
                bool bDetectPreviousStationEnabled = GlobalFunc.ReadConfigBool("Database", "DetectPreviousStationEnabled", false);
                // The previous-station check must return true for the run to continue. False fails
                // the run with its error text.
                if (bDetectPreviousStationEnabled)
                {
                    GlobalFunc.OutMsg(showinfo, "\nDetect previous station, please wait ...", Color.FromArgb(0, 0, 0));
                    if (insertdata.DetectPreviousStation(textBox_ScanCode.Text, ref errstr))
                    {
                        GlobalFunc.OutMsg(showinfo, "Detect previous station ok", Color.FromArgb(0, 150, 0));
                    }
                    else
                    {
                        GlobalFunc.OutMsg(showinfo, "Detect previous station failed!", Color.FromArgb(250, 0, 0));
                        GlobalFunc.OutMsg(showinfo, errstr, Color.FromArgb(250, 0, 0));
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sends out the finished result after a run that passed CheckBeforeTest. Upload failures
        /// are only logged and never change the test result.
        /// </summary>
        public void UploadToDatabase()
        {
            if (m_moduleFactory.ToLower() == "jalnotia")
            {
                bool mesOnlineEnabled = GlobalFunc.ReadConfigBool("MES", "MesOnlineEnabled", false);

                //mes线上
                if (mesOnlineEnabled)
                {
                    GlobalFunc.OutMsg(showinfo, "\nStart to upload to MES", Color.FromArgb(0, 0, 0));
                    //数据准备
                    string stepId = GlobalFunc.ReadConfigString("MES", "StepId", "");
                    string serialNumber = textBox_ScanCode.Text;
                    StringBuilder chipId = new StringBuilder(50);
                    FpSensorTest.FP_GetSensorSN(chipId);
                    string chipIdString = chipId.ToString();
                    string testStepId = GlobalFunc.ReadConfigString("MES", "TestStepId", "");
                    // Pass state and fail code come from the ring and the NG label, so this must
                    // run after ManualTest has set the final verdict.
                    var IsPass = circleProgramBar.Testresult;
                    // The MAC address sent is that of the first network adapter found.
                    string macAddress = GetMacByNetworkInterface();
                    string failBin = NGCodeText.Text;
                    string fixtureId = GlobalFunc.ReadConfigString("MES", "FixtureId", "");
                    string mesUrl = GlobalFunc.ReadConfigString("MES", "MesUrl", "");
                    MesOnlineNetDll.UploadMesParam uploadMesParam = new MesOnlineNetDll.UploadMesParam
                    {
                        UserId = m_MesUserId,
                        EqpId = m_MesEqpId,
                        StepId = stepId,
                        SerialNumber = serialNumber,
                        ChipId = chipIdString,
                        TestStepId = testStepId,
                        IsPass = IsPass,
                        MacAddress = macAddress,
                        FailBin = failBin,
                        FixtureId = fixtureId
                    };
                    uploadMesParam.AddCallbackItem("name", "value");
                    string errMsg = string.Empty;
                    GlobalFunc.OutMsg(showinfo, "Upload to Mes, please wait ...", Color.FromArgb(0, 0, 0));
                    MesOnlineNetDll.MesHelper mesHelper = new MesOnlineNetDll.MesHelper(mesUrl);
                    MesOnlineNetDll.MesRespType respType = mesHelper.UploadToMes(uploadMesParam, ref errMsg);
                    if (respType == MesOnlineNetDll.MesRespType.Success)
                    {
                        GlobalFunc.OutMsg(showinfo, "Upload to Mes success!", Color.FromArgb(0, 150, 0));

                    }
                    else
                    {
                        GlobalFunc.OutMsg(showinfo, "Upload to Mes failed!", Color.FromArgb(250, 0, 0));
                        GlobalFunc.OutMsg(showinfo, errMsg, Color.FromArgb(250, 0, 0));
                    }
                }
            }
            else if (m_moduleFactory.ToLower() == "jallador")
            {
                // The database insert and the QR-code/chip-ID save run one after the other, and a
                // failed insert does not stop the save.
                bool istouploadToDatabase = GlobalFunc.ReadConfigBool("Database", "UploadToDatabaseEnabled", false);

                //向数据库上传数据
                if (istouploadToDatabase)
                {
                    GlobalFunc.OutMsg(showinfo, "\nStart to upload to database", Color.FromArgb(0, 0, 0));
                    UploadData.InsertData uploadData = new UploadData.InsertData();
                    string barcode = textBox_ScanCode.Text;
                    StringBuilder chipId = new StringBuilder(50);
                    FpSensorTest.FP_GetSensorSN(chipId);
                    string chipIdstr = chipId.ToString();
                    string testResult = circleProgramBar.Testresult ? "Pass" : "Fail";
                    string errInfo = NGCodeText.Text;
                    // End time is local time as 14 digits, year to second, with no separators.
                    string endTime = DateTime.Now.ToString("yyyyMMddHHmmss");

                    string sensortype = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
                    // The CSV path is built per sensor type under TestResult.
                    string TestFlagfileName = string.Format(FpSensorTest.CurrentPath + @"TestResult\TestResult_FT{0}.csv", sensortype);

                    GlobalFunc.OutMsg(showinfo, "Insert database, please wait ...", Color.FromArgb(0, 0, 0));

                    if (uploadData.insert(barcode, chipIdstr, testResult, errInfo, endTime, TestFlagfileName, ""))
                    {
                        GlobalFunc.OutMsg(showinfo, "Insert database ok", Color.FromArgb(0, 150, 0));
                    }
                    else
                    {
                        GlobalFunc.OutMsg(showinfo, "Insert database failed!", Color.FromArgb(250, 0, 0));
                    }

                    string errMsg = "";

                    GlobalFunc.OutMsg(showinfo, "Save QRCode and ChipID, please wait ...", Color.FromArgb(0, 0, 0));
                    if (uploadData.SaveQRCodeAndChipID(barcode, chipIdstr, ref errMsg))
                    {
                        GlobalFunc.OutMsg(showinfo, "Save QRCode and ChipID ok", Color.FromArgb(0, 150, 0));
                    }
                    else
                    {
                        GlobalFunc.OutMsg(showinfo, "Save QRCode and ChipID failed!", Color.FromArgb(250, 0, 0));
                        GlobalFunc.OutMsg(showinfo, errMsg, Color.FromArgb(250, 0, 0));
                    }
                }
            }
        }

        ///获取网卡MAC地址
        public static string GetMacByNetworkInterface()
        {
            // Collects the MAC of every adapter as hex digits without separators and returns the
            // first in GetAllNetworkInterfaces order. An empty adapter list makes the index throw.
            List<String> macAddress = new List<String>();
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nics)
            {
                macAddress.Add(adapter.GetPhysicalAddress().ToString());
            }
            return macAddress[0];
        }

    }
}
