/*
 * UpwardData is the shape of one CSV row, and its property names become the header columns written
 * by CsvHelper. The manager appends the records to one fixed path on each call, creating the
 * folder if needed.
 */
using CsvHelper.Configuration;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// 上传 MES 的一条测量记录（CSV 的一行）
    /// </summary>
    public class UpwardData
    {
        public string PPID { get; set; }
        public string PROCESS_NAME { get; set; }
        public string PROCESS_START_TIME { get; set; }
        public string CTQ_NAME { get; set; }
        /// <summary>
        /// Written with the invariant culture, so the decimal separator is always a point.
        /// </summary>
        public float CTQ_VALUE { get; set; }
        public string PROCESS_END_TIME { get; set; }
        public string COMMODITY_TYPE { get; set; }
        public string MFG_ASSY_LINE { get; set; }
        public string PROCESS_OUTCOME { get; set; }
        public string PROCESS_MACHINE_ID { get; set; }
    }

    /// <summary>
    /// 把 UpwardData 追加到一个 CSV 文件；文件新建时先写表头
    /// </summary>
    public class CsvUpwardDataManager
    {
        private readonly string _csvFilePath;

        public CsvUpwardDataManager(string csvFilePath)
        {
            _csvFilePath = csvFilePath;
        }

        public void AddRecords(List<UpwardData> records)
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(_csvFilePath));
            Directory.CreateDirectory(folder);
            // The header is decided before the writer creates the file. A file that already
            // exists, even an empty one, gets no header.
            var config = new CsvConfiguration(CultureInfo.InvariantCulture) { HasHeaderRecord = !File.Exists(_csvFilePath) };
            // Append mode. The UTF-8 byte order mark is written only when the stream starts at
            // position 0, so appending does not insert one in the middle of the file. The using
            // declarations dispose csv and then writer at the end of the method, which flushes the
            // rows.
            using var writer = new StreamWriter(_csvFilePath, true, new UTF8Encoding(true));
            using var csv = new CsvHelper.CsvWriter(writer, config);
            csv.WriteRecords(records);
        }
    }
}
