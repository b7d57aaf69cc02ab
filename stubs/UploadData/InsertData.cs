// Stand-in for the factory database client UploadData: the members the test station calls, stored
// with SQLite (Mono.Data.Sqlite) in UploadData.db in the program folder. Tables:
//   TestRecord(Barcode, ChipId, TestResult, ErrInfo, EndTime, Remark)  one row a test
//   CodeBinding(Barcode, ChipId)                                       scanned code to chip ID
//   PreviousStation(Barcode, TestResult)                               results of the station before
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace UploadData
{
    public class InsertData
    {
        private static readonly string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UploadData.db");

        private static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbPath + ";Version=3");
            conn.Open();
            Execute(conn, "CREATE TABLE IF NOT EXISTS TestRecord(Barcode TEXT, ChipId TEXT, TestResult TEXT, ErrInfo TEXT, EndTime TEXT, Remark TEXT);" +
                "CREATE TABLE IF NOT EXISTS CodeBinding(Barcode TEXT PRIMARY KEY, ChipId TEXT);" +
                "CREATE TABLE IF NOT EXISTS PreviousStation(Barcode TEXT, TestResult TEXT)");
            return conn;
        }

        private static object Execute(SqliteConnection conn, string sql, params object[] values)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        public bool insert(string barcode, string chipId, string testResult, string errInfo, string endTime, string flagFile, string remark)
        {
            try
            {
                using (SqliteConnection conn = Open())
                {
                    Execute(conn, "INSERT INTO TestRecord VALUES(@p0, @p1, @p2, @p3, @p4, @p5)", barcode, chipId, testResult, errInfo, endTime, remark);
                }
                string path = flagFile.Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (!File.Exists(path))
                {
                    File.AppendAllText(path, "Barcode,ChipId,TestResult,ErrInfo,EndTime,Remark\r\n");
                }
                File.AppendAllText(path, string.Join(",", barcode, chipId, testResult, errInfo, endTime, remark) + "\r\n");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool SaveQRCodeAndChipID(string barcode, string chipId, ref string errMsg)
        {
            try
            {
                using (SqliteConnection conn = Open())
                {
                    Execute(conn, "INSERT OR REPLACE INTO CodeBinding VALUES(@p0, @p1)", barcode, chipId);
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        public bool IsScanATestB(string barcode, string chipId, ref string errstr)
        {
            using (SqliteConnection conn = Open())
            {
                object other = Execute(conn, "SELECT ChipId FROM CodeBinding WHERE Barcode = @p0 AND ChipId <> @p1", barcode, chipId);
                if (other != null)
                {
                    errstr = string.Format("Barcode {0} is bound to chip ID {1}", barcode, other);
                    return true;
                }
                other = Execute(conn, "SELECT Barcode FROM CodeBinding WHERE ChipId = @p0 AND Barcode <> @p1", chipId, barcode);
                if (other != null)
                {
                    errstr = string.Format("Chip ID {0} is bound to barcode {1}", chipId, other);
                    return true;
                }
            }
            return false;
        }

        public bool DetectPreviousStation(string barcode, ref string errstr)
        {
            using (SqliteConnection conn = Open())
            {
                object result = Execute(conn, "SELECT TestResult FROM PreviousStation WHERE Barcode = @p0 ORDER BY rowid DESC LIMIT 1", barcode);
                if (result == null)
                {
                    errstr = string.Format("No previous station record for {0}", barcode);
                    return false;
                }
                if ((string)result != "Pass")
                {
                    errstr = string.Format("Previous station result of {0}: {1}", barcode, result);
                    return false;
                }
            }
            return true;
        }
    }
}
