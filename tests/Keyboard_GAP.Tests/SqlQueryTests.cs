/*
 * Runs LabelerStation's SQLQuery against a DBConnect web service hosted inside the test on a free
 * loopback port and backed by the database in Db. Each test gets a new port, a new service and a
 * new 12-character suffix, so the USNs and lines it inserts belong to it alone and repeated runs
 * do not collide. Calls report through the ref result: the tests expect 0 after a call that
 * reached the service and 1 when nothing is listening.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using LabelerStation;
using MySqlConnector;
using Xunit;

namespace Keyboard_GAP.Tests
{
    /// <summary>
    /// SQLQuery through the DBConnect stand-in on a free loopback port, against the MariaDB server that
    /// stubs/db/setup.sh starts. Each test works on rows of its own (unique USN, line).
    /// </summary>
    [Collection("Web services")]
    public sealed class SqlQueryTests : IDisposable
    {
        private const string Db = "Server=127.0.0.1;Port=3306;User ID=fa;Password=fa;Database=FA";
        /// <summary>
        /// The service listens at this root, and Query appends DBConnect.asmx to reach it.
        /// </summary>
        private readonly string url = "http://127.0.0.1:" + FreePort() + "/";
        private readonly DBConnect.WebService.DBConnect service;
        private readonly string unique = Guid.NewGuid().ToString("N").Substring(0, 12);
        /// <summary>
        /// It starts at -1, so an assertion of 0 shows that the call itself set it.
        /// </summary>
        private short result = -1;

        public SqlQueryTests()
        {
            // This runs before the service and any SQLQuery client are created, so the clients
            // find their endpoints.
            RestoreExeConfiguration();
            service = new DBConnect.WebService.DBConnect(url, Db);
        }

        public void Dispose() => service.Dispose();

        /// <summary>
        /// Under Mono the first SOAP web-service client (the MES tests) puts System.Web's configuration
        /// system in place of the exe's, which then finds no client endpoints: put the exe's back.
        /// </summary>
        private static void RestoreExeConfiguration()
        {
            // With ?. nothing happens where the private field or property does not exist, and
            // nothing is replaced when no old configuration was kept.
            var old = typeof(System.Web.Configuration.WebConfigurationManager)
                .GetField("oldConfig", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            if (old != null)
                typeof(System.Configuration.ConfigurationManager)
                    .GetProperty("ConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, old);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private SQLQuery Query(string address)
        {
            var query = new SQLQuery();
            query.WebDBConnect.Endpoint.Address = new EndpointAddress(address + "DBConnect.asmx");
            return query;
        }

        [Fact]
        public void QueryUsnAndD2Items_ReturnTheUnitsRows()
        {
            string usn = "U" + unique;
            using (var connection = new MySqlConnection(Db))
            {
                connection.Open();
                // One command inserts the unit and its view row, both under the same @usn
                // parameter.
                var insert = new MySqlCommand("INSERT INTO SFCUSN(USN) VALUES(@usn); INSERT INTO V_AUTOUCASE(USN,MODEL,CPN,COLOR) VALUES(@usn,'K100','CPN-1','BLACK')", connection);
                insert.Parameters.AddWithValue("@usn", usn);
                insert.ExecuteNonQuery();
            }
            var query = Query(url);

            var unit = query.QueryUsn(ref usn, ref result);
            Assert.Equal(0, result);
            Assert.Equal(usn, ((DataRow)Assert.Single(unit.Tables["SFCUSN"].Rows))["USN"]);

            var items = query.QueryD2Items(usn, ref result);
            var row = (DataRow)Assert.Single(items.Tables[0].Rows);
            // The columns come back in the order USN, MODEL, CPN, COLOR.
            Assert.Equal(new object[] { usn, "K100", "CPN-1", "BLACK" }, row.ItemArray);
        }

        [Fact]
        public void LabelStock_AddedThenCountedUpAndDown()
        {
            string line = "L" + unique;
            var query = Query(url);
            Assert.False(query.LineLabelExist(line, "LBL-9", ref result));
            Assert.Equal(0, result);

            query.AddNewLabel(line, "LBL-9", 5, ref result);
            // The lowercase lbl-9 is still found, so CPNs match whatever their case.
            Assert.True(query.LineLabelExist(line, "lbl-9", ref result));
            Assert.False(query.LineLabelExist(line, "LBL-8", ref result));
            Assert.Equal(5, query.GetLabelQty(line, "LBL-9", ref result));

            // UpdateLabelQty adds to the count it is given, 5 + 3 = 8; DecOneLabelQty then takes
            // one off 8, leaving 7.
            query.UpdateLabelQty(5, 3, line, "LBL-9", ref result);
            Assert.Equal(8, query.GetLabelQty(line, "LBL-9", ref result));
            query.DecOneLabelQty(8, line, "LBL-9", ref result);
            Assert.Equal(7, query.GetLabelQty(line, "LBL-9", ref result));
            Assert.Equal(0, result);
        }

        [Fact]
        public void GetLabelQty_UnknownCpnCountsAsTen()
        {
            // A CPN with no row reports 10, and the call still counts as successful.
            Assert.Equal(10, Query(url).GetLabelQty("L" + unique, "NO-SUCH-CPN", ref result));
            Assert.Equal(0, result);
        }

        [Fact]
        public void UnreachableService_GivesResultOne()
        {
            // A second free port with nothing behind it, so the calls cannot connect.
            var query = Query("http://127.0.0.1:" + FreePort() + "/");
            string usn = "U" + unique;
            // The failed query returns a DataSet with no tables and sets result to 1.
            Assert.Empty(query.QueryUsn(ref usn, ref result).Tables);
            Assert.Equal(1, result);
            // Reset to 0 so the next check shows that LineLabelExist sets 1 by itself.
            result = 0;
            Assert.False(query.LineLabelExist("L1", "LBL-9", ref result));
            Assert.Equal(1, result);
        }
    }
}
