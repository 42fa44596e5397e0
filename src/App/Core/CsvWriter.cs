/*
 * Turns a ResultSet into files: per-inspection CSV tables, a small result.json summary, and daily
 * records passed to CsvUpwardDataManager. In the tables, three fixed columns are followed by a
 * six-column block per gap item, and the header and data loops walk the keycaps and gap items in
 * the same order so the blocks line up. File errors come back as an ActionResult with code -1.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.App.UI;
using LeBaiTu.AppUtils;
using LeBaiTu.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;

namespace Keyboard_GAP.App.Core
{
    public class CsvWriter
    {
        public static CsvWriter Instance { get; } = new CsvWriter();

        // 使用带 BOM 的 UTF-8，避免在Excel里出现乱码
        private static readonly Encoding Encoding = new UTF8Encoding(true);

        public ActionResult Write(ResultSet resultSet, DirectoryInfo folder)
        {
            var gap = resultSet.GapInspection;
            var keyItems = gap.KeyItems;

            string file = Path.Combine(folder.FullName, gap.Name + ".csv");

            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();

            // Headers are written only when the file does not yet exist, so later results append a
            // single data row; a deleted file gets its headers again.
            if (File.Exists(file) == false)
            {
                // The two leading commas leave the time, serial and result columns blank in the
                // first two header rows.
                sb.Append($",,");
                sb1.Append($",,");
                sb2.Append("检测时间,条码,检测结果");
                foreach (var keycap in keyItems)
                {
                    sb.Append($",{Escape(keycap.Name)}");
                    var resultGap = gap.GetGapItems(keycap);
                    for (int i = 0; i < resultGap.Length; i++)
                    {
                        var item = resultGap[i];
                        // The keycap name already filled the first cell of its first block, so
                        // that block needs five more commas and later blocks six; a keycap with
                        // two gap items adds ",A,,,,," then ",,,,,,", twelve cells.
                        sb.Append(i == 0 ? $",,,,," : $",,,,,,");
                        sb1.Append($",{item.PositionName},,,,,");
                        sb2.Append(",间距下限,间距上限,最大间距,最小间距,倾斜,结果");
                    }
                }

                // The three header rows are built separately and joined here, so each row spans
                // all keycaps before the next begins.
                sb.Append(System.Environment.NewLine);
                sb.Append(sb1);
                sb.Append(System.Environment.NewLine);
                sb.Append(sb2);
                sb.Append(System.Environment.NewLine);
            }

            sb.Append($"{resultSet.DateTime:yyyy-MM-dd HH:mm:ss},{resultSet.SerialNumber},{(resultSet.IsPassed ? "PASSED" : "FAILED")}");
            foreach (var keycap in keyItems)
            {
                var resultGap = gap.GetGapItems(keycap);
                for (int i = 0; i < resultGap.Length; i++)
                {
                    var gapItem = resultGap[i];
                    // Results are matched to the gap item with ==, taking the first match; column
                    // order comes from the inspection, not from resultSet.Items.
                    var result = resultSet.Items.FirstOrDefault(d => d.GapItem == gapItem);
                    // A gap item without a result still emits six empty cells so later blocks stay
                    // under their headers.
                    if (result != null)
                    {
                        var range = gap.GetGapToleranceRange(gapItem);
                        // Limits use two decimals and measurements three, e.g. 0.1 becomes 0.10
                        // and 0.4567 becomes 0.457.
                        sb.Append($",{range.GetLower():f2},{range.GetUpper():f2},{result.Max:f3},{result.Min:f3},{result.Slant:f3},{result.ResultText}");
                    }
                    else
                        sb.Append(",,,,,,");
                }
            }
            sb.Append(System.Environment.NewLine);

            // Only the file write is guarded; an exception while building the rows reaches the
            // caller.
            try
            {
                // The BOM is written only when the file starts out empty, so appended rows do not
                // repeat it.
                File.AppendAllText(file, sb.ToString(), Encoding);
            }
            catch (Exception e)
            {
                return new ActionResult(-1, "写入文件失败", e);
            }
            return ActionResult.OK;
        }

        /// <summary>
        /// Quotes keep a comma inside a keycap name within one cell; null becomes an empty cell.
        /// </summary>
        private string Escape(string text)
        {
            if (text is null) return "";
            return "\"" + text + "\"";
        }

        /// <summary>
        /// Same layout as Write, but always writes all three header rows plus the one data row and
        /// replaces the file, so it holds only the latest result.
        /// </summary>
        public ActionResult Write2(ResultSet resultSet, DirectoryInfo folder)
        {
            var gap = resultSet.GapInspection;
            var keyItems = gap.KeyItems.ToArray();   // 保持枚举顺序

            string file = Path.Combine(folder.FullName, gap.Name + ".csv");

            var sb = new StringBuilder();
            var sb1 = new StringBuilder();
            var sb2 = new StringBuilder();

            sb.Append($",,");
            sb1.Append($",,");
            sb2.Append("检测时间,条码,检测结果");
            foreach (var keycap in keyItems)
            {
                sb.Append($",{Escape(keycap.Name)}");
                var resultGap = gap.GetGapItems(keycap);
                for (int i = 0; i < resultGap.Length; i++)
                {
                    var item = resultGap[i];
                    sb.Append(i == 0 ? $",,,,," : $",,,,,,");
                    // Here the second header row prefixes each position with its keycap name, as
                    // Name-Position.
                    sb1.Append($",{keycap.Name}-{item.PositionName},,,,,");
                    // Under the 点1 and 点2 labels the data row still carries Max then Min, as in
                    // Write.
                    sb2.Append(",间距下限,间距上限,点1,点2,倾斜,结果");
                }
            }

            sb.Append(System.Environment.NewLine);
            sb.Append(sb1);
            sb.Append(System.Environment.NewLine);
            sb.Append(sb2);
            sb.Append(System.Environment.NewLine);
            sb.Append($"{resultSet.DateTime:yyyy-MM-dd HH:mm:ss},{resultSet.SerialNumber},{(resultSet.IsPassed ? "PASSED" : "FAILED")}");
            foreach (var keycap in keyItems)
            {
                var resultGap = gap.GetGapItems(keycap);
                for (int i = 0; i < resultGap.Length; i++)
                {
                    var gapItem = resultGap[i];
                    var result = resultSet.Items.FirstOrDefault(d => d.GapItem == gapItem);
                    if (result != null)
                    {
                        var range = gap.GetGapToleranceRange(gapItem);
                        sb.Append($",{range.GetLower():f2},{range.GetUpper():f2},{result.Max:f3},{result.Min:f3},{result.Slant:f3},{result.ResultText}");
                    }
                    else
                        sb.Append(",,,,,,");
                }
            }
            sb.Append(System.Environment.NewLine);


            try
            {
                File.WriteAllText(file, sb.ToString(), Encoding);
            }
            catch (Exception e)
            {
                return new ActionResult(-1, "写入文件失败", e);
            }
            return ActionResult.OK;
        }



        public ActionResult WriteJsonResult(ResultSet resultSet, DirectoryInfo folder)
        {
            try
            {
                if (resultSet == null) return new ActionResult(-1, "无结果");
                // A missing character or label inspection counts as not passed, and a missing
                // label inspection leaves LabelCpn null.
                ResultSlim resultSlim = new ResultSlim()
                {
                    LabelCpn = resultSet.LabelInspection?.LabelName,
                    SerialNumber = resultSet.SerialNumber,
                    GapPassed = resultSet.GapPassed,
                    KeyboardPassed = resultSet.CharacterInspection?.IsPassed == true,
                    LabelPassed = resultSet.LabelInspection?.IsPassed == true
                };
                // Replaces result.json on every call; this WriteAllText overload writes UTF-8
                // without a BOM.
                File.WriteAllText(Path.Combine(folder.FullName, $"result.json"), JsonConvert.SerializeObject(resultSlim));
            }
            catch (Exception e)
            {
                return new ActionResult(-1, "写入文件失败", e);
            }
            return ActionResult.OK;
        }

        public ActionResult WriteUpwardData(ResultSet resultSet)
        {
            try
            {
                if (resultSet == null) return new ActionResult(-1, "无结果");
                // The name uses today's date, not the result's, so one daily file collects every
                // result written that day.
                string fileName = DateTime.Now.ToString("yyyyMMdd") + ".csv";
                // Both times carry the UTC offset through zzz; the start comes from the result,
                // the end is the moment of writing.
                string StartTimeOffset = resultSet.DateTime.ToString("yyyy-MM-ddTHH:mm:sszzz");
                string EndTimeOffset = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                string file = Path.Combine(AppConfig.Instance.HistoryPath, "CSV", fileName);
                CsvUpwardDataManager csvUpward = new CsvUpwardDataManager(file);
                List<UpwardData> list_upwardData = new List<UpwardData>();
                foreach (var Keycap in resultSet.KeyItems)
                {
                    foreach (var item in Keycap.GapItems)
                    {
                        // One record per gap item of each keycap; the CTQ and commodity fields get
                        // the same keycap_position name.
                        UpwardData upwardData = new UpwardData()
                        {
                            PPID = resultSet.SerialNumber,
                            PROCESS_NAME = AppConfig.Instance.MachineId,
                            PROCESS_START_TIME = StartTimeOffset,
                            CTQ_NAME = $"{Keycap.Name}_{item.PositionName}",
                            CTQ_VALUE = item.MinValue.Value,
                            PROCESS_END_TIME = EndTimeOffset,
                            COMMODITY_TYPE = $"{Keycap.Name}_{item.PositionName}",
                            MFG_ASSY_LINE = AppConfig.Instance.Line,
                            PROCESS_OUTCOME = item.ResultText,
                            PROCESS_MACHINE_ID = AppConfig.Instance.MachineId
                        };
                        list_upwardData.Add(upwardData);
                    }
                }
                // Records are collected first and added in one call, so an exception inside the
                // loops adds none of them.
                csvUpward.AddRecords(list_upwardData);
            }
            catch (Exception e)
            {
                return new ActionResult(-1, "写入文件失败", e);
            }
            return ActionResult.OK;
        }

    }
}
