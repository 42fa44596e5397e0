/*
 * Builds SQL text by string concatenation and sends it through a SOAP client's FillDataSet1 on the
 * "FA" connection. Each method resets the ref result to 0 and sets it to 1 when the service call
 * throws. A failed call still returns a new empty DataSet, so result is the caller's main failure
 * signal. The label methods work as a read-then-write sequence: GetLabelQty reads QTY, and
 * UpdateLabelQty or DecOneLabelQty then writes back a value computed on the client from the
 * quantity passed in.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
//WebService

using System.Web;
using Keyboard_GAP.ServiceReference1;
using LeBaiTu.Log;
using Newtonsoft.Json;

namespace LabelerStation
{
    class SQLQuery
    {
        /// <summary>
        /// The client is built from the endpoint configuration named "DBConnectSoap", and each
        /// SQLQuery instance gets its own client.
        /// </summary>
        public Keyboard_GAP.ServiceReference1.DBConnectSoapClient WebDBConnect = new Keyboard_GAP.ServiceReference1.DBConnectSoapClient("DBConnectSoap");

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal; for example, A'B
        /// becomes A''B. A null value stays null and concatenates as an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value?.Replace("'", "''");
        }

        public System.Data.DataSet QueryUsn(ref string usn, ref Int16 result)
        {
            result = 0;
            string strSql = "select * from  sfcusn where usn ='" + Quote(usn) + "'";
            DataSet dststore = new DataSet();
            try
            {
                WebDBConnect.FillDataSet1("FA", strSql, "SFCUSN", ref dststore);

            }
            catch
            {
                // The empty DataSet created above is still returned, so callers must check result
                // rather than the returned object.
                result = 1;
            }
            return dststore;
        }

        public System.Data.DataSet QueryD2Items(string usn, ref Int16 result)
        {
            result = 0;
            DataSet dststore = new DataSet();
            
            string strSql = "SELECT USN,MODEL,CPN,COLOR FROM V_AUTOUCASE WHERE USN='" + Quote(usn) + "'";

            try
            {
                WebDBConnect.FillDataSet1("FA", strSql, "SFCUSN", ref dststore);

            }
            catch
            {
                result = 1;
            }
            return dststore;
        }

        public Boolean LineLabelExist(string line, string labelCPN, ref Int16 result)
        {
            result = 0; 
            string strSql = "SELECT CPN FROM SFCAUTOUCASECPN WHERE LINE= '" + Quote(line) + "' AND CPN= '" + Quote(labelCPN) + "'";
            DataSet dststore = new DataSet();
            try
            {
                WebDBConnect.FillDataSet1("FA", strSql, "SFCAUTOUCASECPN", ref dststore);
            }
            catch
            {
                result = 1;
            }
            // If the query failed or matched nothing, Tables[0] or Rows[0] throws, and the catch
            // returns false. The comparison ignores case through ToUpper, so "abc" matches a
            // stored "ABC".
            try{
                if (labelCPN.ToUpper() == dststore.Tables[0].Rows[0][0].ToString().ToUpper())
                {
                    dststore.Dispose();
                    return true;

                }
                else
                {
                    dststore.Dispose();
                    return false;
                }
            }catch
            {
                dststore.Dispose();
                return false;
            }
        }

        public DataSet AddNewLabel(string line, string labelCPN, int labelQty, ref Int16 result)
        {
            result = 0;
            // The quantity is written as a quoted literal; for example, 5 becomes '5'.
            string strSql = "INSERT INTO SFCAUTOUCASECPN(LINE,CPN,QTY) VALUES('" + Quote(line) + "','" + Quote(labelCPN) + "','" + labelQty.ToString() + "')";
            DataSet dststore = new DataSet();
            try
            {
                WebDBConnect.FillDataSet1("FA", strSql, "SFCAUTOUCASECPN", ref dststore);
            }
            catch
            {
                result = 1;
            }
            return dststore;

        }
        public int GetLabelQty(string line, string labelCPN, ref Int16 result)
        {
            result = 0;
            int oldQty = 0;
            string strSql = "SELECT QTY FROM SFCAUTOUCASECPN WHERE LINE='" + Quote(line) + "'AND CPN= '" + Quote(labelCPN) + "'";
            DataSet dststore = new DataSet();
            try
            {

                WebDBConnect.FillDataSet1("FA", strSql, "SFCAUTOUCASECPN", ref dststore);

            }
            catch
            {
                result = 1;
            }
            try
            {
                // Reads the first column of the first row. A missing table or row, or a DBNull
                // value, throws and falls to the catch below.
                oldQty = Convert.ToInt32(dststore.Tables[0].Rows[0][0]);
                dststore.Dispose();
                return oldQty;
            }
            catch
            {
                dststore.Dispose();
                // The same 10 is returned when the service call itself failed. Only result = 1
                // tells that case apart from a stored quantity of 10.
                return 10;//料号不存在不影响优先级
            }
        }

        public DataSet UpdateLabelQty(int oldQty,int addQty, string line, string labelCPN, ref Int16 result)
        {
            result = 0;

            // For example, oldQty 10 and addQty 5 write QTY '15' and stamp UPDATEDATE with the
            // database's sysdate.
            int newQty = addQty + oldQty;

            string strSql = "Update SFCAUTOUCASECPN SET QTY= '" + newQty.ToString() + "',UPDATEDATE = sysdate WHERE LINE= '" + Quote(line) + "' AND CPN= '" + Quote(labelCPN) + "'";
            DataSet dststore = new DataSet();
            try
            {
                WebDBConnect.FillDataSet1("FA", strSql, "SFCAUTOUCASECPN", ref dststore);
            }
            catch
            {
                result = 1;
            }
            return dststore;
        }

        public DataSet DecOneLabelQty(int oldQty, string line, string labelCPN, ref Int16 result)
        {
            result = 0;

            // There is no lower bound, so an oldQty of 0 writes -1.
            int newQty = oldQty - 1;

            string strSql = "Update SFCAUTOUCASECPN SET QTY= '" + newQty.ToString() + "',UPDATEDATE = sysdate WHERE LINE= '" + Quote(line) + "' AND CPN= '" + Quote(labelCPN) + "'";
            DataSet dststore = new DataSet();
            try
            {
                WebDBConnect.FillDataSet1("FA", strSql, "SFCAUTOUCASECPN", ref dststore);
            }
            catch
            {
                result = 1;
            }
            return dststore;
        }

    }
}
