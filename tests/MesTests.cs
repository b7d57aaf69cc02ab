/*
 * Drives the station's MES flow under the jalnotia module factory, with the shared Settings lines
 * written ahead of each test's own lines. Open posts the main window through OpenLater and answers
 * the login dialog that the window's start shows. It then waits for Form, which is set only once
 * Show returns. One test checks the serial, stops on a failure and reads the upload records from a
 * local python server. The other cancels the login, uses a port nothing listens on, and checks the
 * scan-code rules and the unreachable or empty MES URL.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BrareRen;
using Newtonsoft.Json.Linq;
using Xunit;

namespace QuatedorFpTest.Tests
{
    /// <summary>ModuleFactory jalnotia: scan-code rules, MES login, serial check and upload.</summary>
    public class MesTests
    {
        /// <summary>
        /// Each line is "Section.Key=value" for Station.Set. With SNLength 12 and SNFilter QF,
        /// "QF0000000001" passes both rules, "QF00000001" has 10 characters and fails the length,
        /// and "XY0000000001" has 12 characters but fails the filter.
        /// </summary>
        private const string Settings = "TestOption.ModuleFactory=jalnotia\nMES.MesOnlineEnabled=1\nMES.StepId=FT\nMES.TestStepId=FT01\nMES.FixtureId=FX01\n" +
            "ScanCode.ScanCodeEnabled=1\nScanCode.SNCheck=1\nScanCode.SNLength=12\nScanCode.SNFilter=QF\n";

        /// <summary>
        /// Binding port 0 lets the system pick a free loopback port, and stopping the listener
        /// releases that port again.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Opens the station; the login dialog at its start is answered with the IDs, or cancelled.</summary>
        private static Station Open(string settings, string userId)
        {
            // open: false keeps the constructor from showing the window through the blocking
            // Ui.Do. The test thread would then wait on a dialog that only it can answer.
            Station station = new Station(Settings + settings, open: false);
            station.OpenLater();
            Login(userId);
            // Form is assigned in the posted lambda after Show returns, so this wait ends only
            // after the login dialog is closed.
            Ui.WaitFor(() => station.Form != null);
            return station;
        }

        private static void Login(string userId)
        {
            MesUserInput login = Ui.OpenForm<MesUserInput>();
            Ui.Do(() =>
            {
                Ui.Field<TextBox>(login, "textBox_UserId").Text = userId;
                Ui.Field<TextBox>(login, "textBox_EqpId").Text = "EQ7";
                // A null user id cancels the dialog, and any other value confirms it with the
                // equipment id EQ7, which the upload check expects.
                Ui.Field<Button>(login, userId == null ? "cancel" : "ok").PerformClick();
            });
        }

        [Fact]
        public void CheckPassesOrStopsTheRunAndTheUploadCarriesTheResult()
        {
            int port = FreePort();
            string uploads = Station.Dir + "uploads.jsonl";
            // Deleting the file first lets Single() below prove that this run wrote exactly one
            // record.
            File.Delete(uploads);
            using (Process server = Process.Start(new ProcessStartInfo("python3", string.Format("mes_server.py {0} QF0000000001 {1}", port, uploads)) { UseShellExecute = false }))
            using (Station station = Open("MES.MesUrl=http://127.0.0.1:" + port, "OP1"))
            {
                try
                {
                    // The server process may not be listening yet, so each poll opens a
                    // connection, closes it at once, and treats SocketException as not ready.
                    Ui.WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
                    // The simulated module fails GpioTest2 with F03, which must come back as the
                    // FailBin of the upload.
                    Station.Set(Station.Dir + "Module.ini", "Fail.GpioTest2=F03");
                    Assert.Equal("result=Fail", station.Run("QF0000000001"));
                    Assert.Contains("Check serial number success!", station.Log);
                    Assert.Contains("GpioTest2: FAIL", station.Log);
                    Assert.Contains("Upload to Mes success!", station.Log);
                    JObject upload = JObject.Parse(File.ReadAllLines(uploads).Single());
                    Assert.Equal("OP1", (string)upload["UserId"]);
                    Assert.Equal("EQ7", (string)upload["EqpId"]);
                    Assert.Equal("QF0000000001", (string)upload["SerialNumber"]);
                    Assert.Equal("CHIP0001", (string)upload["ChipId"]);
                    Assert.Equal("FT01", (string)upload["TestStepId"]);
                    Assert.False((bool)upload["IsPass"]);
                    Assert.Equal("F03", (string)upload["FailBin"]);
                    Assert.Equal("FX01", (string)upload["FixtureId"]);
                    // The expected MAC comes from the program's own lookup, so the assertion holds
                    // on any host.
                    Assert.Equal(maintestform.GetMacByNetworkInterface(), (string)upload["MacAddress"]);
                    Assert.Equal("value", (string)upload["CallbackItems"]["name"]);

                    // an unknown serial stops the run before any item, and nothing is uploaded
                    Station.Set(Station.Dir + "Module.ini", "Fail.GpioTest2=");
                    Assert.Equal("result=Fail", station.Run("QF0000000002"));
                    Assert.Contains("Check serial number failed!", station.Log);
                    Assert.Contains("Serial number QF0000000002 is not released", station.Log);
                    Assert.DoesNotContain("Sensor initial", station.Log);
                    // Still one line, so the stopped run uploaded nothing.
                    Assert.Single(File.ReadAllLines(uploads));

                    // Ctrl+E logs in again
                    station.Key(Keys.Control | Keys.E);
                    // The Ctrl+E key is posted, not invoked, so this thread is free to answer the
                    // login dialog it opens.
                    Login("OP2");
                    Assert.Equal("result=Pass", station.Run("QF0000000001"));
                    // Last() takes the newest record, the one written by the OP2 run.
                    upload = JObject.Parse(File.ReadAllLines(uploads).Last());
                    Assert.Equal("OP2", (string)upload["UserId"]);
                    Assert.True((bool)upload["IsPass"]);
                }
                finally
                {
                    // The server is killed in finally, so it stops even when an assertion throws,
                    // before the station is disposed.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void ScanCodeRulesAndUnreachableMes()
        {
            // Nothing listens on a fresh free port, and the null user id cancels the login.
            using (Station station = Open("MES.MesUrl=http://127.0.0.1:" + FreePort(), null))
            {
                // After the cancelled login, the user id field holds an empty string.
                Assert.Equal("", station.Field<string>("m_MesUserId"));
                Assert.Equal("result=Fail", station.Run("QF00000001"));
                Assert.Contains("SNLength mismatch!", station.Log);
                Assert.Equal("result=Fail", station.Run("XY0000000001"));
                Assert.Contains("SNFilter mismatch!", station.Log);
                Assert.Contains("QR code: XY0000000001", station.Log);
                // This code passes both scan rules, so the run reaches the serial check and fails
                // on the refused connection.
                Assert.Equal("result=Fail", station.Run("QF0000000001"));
                Assert.Contains("Check serial number failed!", station.Log);
                Assert.Contains("refused", station.Log.ToLower());

                // Blanking MesUrl in the program's config makes the next run stop with its own
                // message instead of a connection error.
                GlobalFunc.WriteConfigString("MES", "MesUrl", "");
                Assert.Equal("result=Fail", station.Run("QF0000000001"));
                Assert.Contains("MesUrl is empty!", station.Log);
            }
        }
    }
}
