using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace QuatedorFpTest.Tests
{
    /// <summary>ModuleFactory jallador: barcode rules, factory database checks and upload.</summary>
    public class DatabaseTests
    {
        private const string Settings = "TestOption.ModuleFactory=jallador\nScanCode.ScanCodeEnabled=1\nScanCode.BarCodeCheck=1\nScanCode.BarCodeLength=12\n" +
            "ScanCode.BarCodeHeadChar=QF\nDatabase.IsScanATestBEnabled=1\nDatabase.DetectPreviousStationEnabled=1\nDatabase.UploadToDatabaseEnabled=1\n";
        private static readonly string Db = Station.Dir + "UploadData.db";

        private static string Query(string sql, params string[] values)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Db))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return string.Join(";", cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void ChecksStopTheRunAndTheUploadLeavesRecordCsvAndBinding()
        {
            File.Delete(Db);
            File.Delete(Station.Dir + "TestResult/TestResult_FTFS01.csv");
            using (Station station = new Station(Settings))
            {
                Assert.Equal("result=Fail", station.Run("QF00001"));
                Assert.Contains("BarCodeLength mismatch!", station.Log);
                Assert.Equal("result=Fail", station.Run("XY0000000001"));
                Assert.Contains("BarCodeHeadChar mismatch!", station.Log);

                Assert.Equal("result=Fail", station.Run("QF0000000001"));
                Assert.Contains("Not scan A test B", station.Log);
                Assert.Contains("Detect previous station failed!", station.Log);
                Assert.Contains("No previous station record for QF0000000001", station.Log);

                Query("INSERT INTO PreviousStation VALUES(@p0, @p1)", "QF0000000001", "Pass");
                Station.Set(Station.Dir + "Module.ini", "Fail.GpioTest2=F03");
                Assert.Equal("result=Fail", station.Run("QF0000000001"));
                Assert.Contains("Detect previous station ok", station.Log);
                Assert.Contains("Insert database ok", station.Log);
                Assert.Contains("Save QRCode and ChipID ok", station.Log);
                Assert.Equal("QF0000000001|CHIP0001|Fail|F03", Query("SELECT Barcode || '|' || ChipId || '|' || TestResult || '|' || ErrInfo FROM TestRecord"));
                Assert.Equal(14, Query("SELECT EndTime FROM TestRecord").Length);
                Assert.Equal("CHIP0001", Query("SELECT ChipId FROM CodeBinding WHERE Barcode = @p0", "QF0000000001"));
                string[] csv = File.ReadAllLines(Station.Dir + "TestResult/TestResult_FTFS01.csv");
                Assert.Equal(2, csv.Length);
                Assert.StartsWith("QF0000000001,CHIP0001,Fail,F03,", csv[1]);

                // the same chip under another code is scan A test B
                Query("INSERT INTO PreviousStation VALUES(@p0, @p1)", "QF0000000002", "Pass");
                Assert.Equal("result=Fail", station.Run("QF0000000002"));
                Assert.Contains("Is scan A test B", station.Log);
                Assert.Contains("Chip ID CHIP0001 is bound to barcode QF0000000001", station.Log);
                Assert.DoesNotContain("Sensor initial", station.Log);

                Station.Set(Station.Dir + "Module.ini", "Fail.GpioTest2=");
                Assert.Equal("result=Pass", station.Run("QF0000000001"));
                Assert.Equal("2", Query("SELECT COUNT(*) FROM TestRecord"));
            }
        }
    }
}
