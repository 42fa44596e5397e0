/*
 * Writes result files for an external tester. Write overwrites a six-line text record named after
 * the serial number in ATELogPath. WriteTempFile leaves an empty, timestamped marker file in
 * ATELogPath2, but only when that path is set.
 */
using LeBaiTu.Common;
using System;
using System.IO;

namespace Keyboard_GAP.App.Core
{
    public class ATEWriter
    {
        public static ActionResult Write(ResultSet resultSet)
        {
            try
            {
                string dir = AppConfig.Instance.ATELogPath;
                Directory.CreateDirectory(dir);
                // A null serial number concatenates as empty, giving a file named just ".txt";
                // StreamWriter replaces any existing file with that name.
                string file = Path.Combine(dir, resultSet.SerialNumber + ".txt");
                bool passed = resultSet.IsPassed;

                using (var sw = new StreamWriter(file))
                {
                    sw.WriteLine(resultSet.SerialNumber ?? "");
                    sw.WriteLine("4445");
                    sw.WriteLine(passed ? "Pass" : "Fail");
                    sw.WriteLine("00000");
                    sw.WriteLine("000000");
                    // Write rather than WriteLine, so the file ends without a trailing newline.
                    sw.Write("000000");
                }
                return ActionResult.OK;

            }
            catch (Exception e)
            {
                return new ActionResult(-1, "写入文件失败", e);
            }
        }

        public static void WriteTempFile(string serialNumber)
        {
            string dir = AppConfig.Instance.ATELogPath2;
            if (string.IsNullOrEmpty(dir)) return;

            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, $"{AppConfig.Instance.MachineName}_{AppConfig.Instance.LineName}_{serialNumber}_0000_{DateTime.Now:yyyyMMddHHmmss}.temp1");
            // Create returns an open stream, and disposing it at once leaves an empty file; unlike
            // Write, this method lets exceptions reach the caller.
            File.Create(file).Dispose();
        }
    }
}
