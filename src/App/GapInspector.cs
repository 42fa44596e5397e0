/*
 * Runs one inspection per tray event once started. A lock-guarded flag drops events that arrive
 * mid-inspection. The gap inspection and the enabled character and label inspections each get a
 * freshly lit and stitched image. The shared ResultSet on Domain is cleared and refilled, the
 * results are written to files, and three verdicts go to the hardware service. Any exception ends
 * the cycle with all verdicts false; Start and Stop only attach or detach the tray handler, so
 * Inspect can also be called directly.
 */
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Data;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.Framework.Hardware.Cameras;
using LeBaiTu.Log;
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// The automatic inspection cycle: on each tray event the unit's serial number is taken from the
    /// barcode server, the current recipe's images are fetched and inspected, the results are written
    /// and the PLC is told the verdict.
    /// </summary>
    public class GapInspector
    {
        /// <summary>
        /// Guards only the check-and-set of IsInspecting; the inspection itself runs outside the
        /// lock.
        /// </summary>
        private readonly object _sync = new object();

        /// <summary>
        /// True while a unit is inspected.
        /// </summary>
        public bool IsInspecting { get; private set; }

        /// <summary>
        /// The serial number of the unit inspected last.
        /// </summary>
        public string SerialNumber { get; private set; }

        /// <summary>
        /// True while tray events start inspections.
        /// </summary>
        public bool IsRunning { get; private set; }

        /// <summary>
        /// The verdict of the unit inspected last.
        /// </summary>
        public bool LastPassed { get; private set; }

        /// <summary>
        /// Raised after each unit with its result.
        /// </summary>
        public event EventHandler<ResultSet> Inspected;

        public void Start()
        {
            // Repeated calls do nothing, so the handler is attached only once.
            if (IsRunning) return;
            Domain.Instance.HardwareService.TrayEvent += HardwareService_TrayEvent;
            IsRunning = true;
            MessageCenter.Instance.Send("自动检测已启动", MessageType.Info);
        }

        public void Stop()
        {
            if (!IsRunning) return;
            Domain.Instance.HardwareService.TrayEvent -= HardwareService_TrayEvent;
            IsRunning = false;
            MessageCenter.Instance.Send("自动检测已停止", MessageType.Info);
        }

        /// <summary>
        /// The tray index is ignored; every tray event inspects the current recipe.
        /// </summary>
        private void HardwareService_TrayEvent(object sender, int trayIndex) => Inspect();

        /// <summary>
        /// Inspects one unit; null when no recipe is chosen or a unit is already being inspected.
        /// </summary>
        public ResultSet Inspect()
        {
            // Claiming the flag under the lock makes an overlapping call return null at once
            // instead of sharing the ResultSet.
            lock (_sync)
            {
                if (IsInspecting) return null;
                IsInspecting = true;
            }

            var domain = Domain.Instance;
            try
            {
                var material = domain.CurrentMaterial;
                if (material == null)
                {
                    MessageCenter.Instance.Send("未选择机种", MessageType.Error);
                    domain.HardwareService.NoModel();
                    return null;
                }

                // An empty serial number is used when no barcode is read, which later also skips
                // the SKU lookup.
                SerialNumber = TcpServer.Instance.TryRead(out var barcode) ? barcode.Message : "";
                var resultSet = domain.ResultSet;
                // The same ResultSet object is reused for every unit, so an Inspected handler that
                // keeps it will see it cleared by the next cycle.
                resultSet.Clear();
                resultSet.StartWatch();
                resultSet.SerialNumber = SerialNumber;
                resultSet.DateTime = DateTime.Now;
                resultSet.Material = material;
                resultSet.CharacterEnabled = AppConfig.Instance.CharacterEnabled;
                resultSet.LabelEnabled = AppConfig.Instance.LabelEnabled;

                // Only the first gap inspection is run; without one, GapEnabled is false and no
                // gap image is fetched.
                var gapInspection = material.GapInspections.FirstOrDefault();
                resultSet.GapEnabled = gapInspection != null;
                resultSet.GapInspection = gapInspection;
                if (gapInspection != null)
                {
                    var image = FetchImage(gapInspection.LightState, gapInspection.TopLight, gapInspection.CameraParameters);
                    // The previous large image is disposed before the new one is stored, and
                    // resultSet refers to the same bitmap instance.
                    gapInspection.LargeImage?.Dispose();
                    gapInspection.LargeImage = image;
                    resultSet.LargeImage = image;
                    gapInspection.MaterialRun();
                    foreach (var keyItem in gapInspection.KeyItems)
                    {
                        resultSet.KeyItems.Add(keyItem);
                        // Each result item records its key, its gap and the gap's index within
                        // that key.
                        var gapItems = gapInspection.GetGapItems(keyItem);
                        for (int i = 0; i < gapItems.Length; i++)
                            resultSet.Items.Add(new ResultItem(keyItem, gapItems[i], i));
                    }
                }

                var character = material.CharacterInspections.FirstOrDefault(d => d.Enable);
                var label = material.LabelInspections.FirstOrDefault(d => d.Enable);
                resultSet.CharacterInspection = character;
                resultSet.LabelInspection = label;
                // Each enabled inspection gets its own capture using the lights of its first light
                // combination; if it has none, the lights stay as they were.
                foreach (var inspection in new[] { character, label }.Where(d => d != null))
                {
                    var image = FetchImage(inspection.LightCombinations.FirstOrDefault()?.Lights1, inspection.TopLight, inspection.CameraParameters);
                    inspection.LabelTestImage?.Dispose();
                    inspection.LabelTestImage = image;
                }
                if (character != null || label != null)
                {
                    // Blocks until both label runs finish; the SKU comes from the serial number.
                    material.RunLabels(character, label, GetSku(SerialNumber)).Wait();
                    if (label != null) resultSet.LabelItems.AddRange(label.Items);
                }

                resultSet.StopWatch();
                WriteResults(resultSet);

                // The character check counts only when it is enabled and an inspection ran. For
                // example, KeyboardPassed true, CharacterEnabled true and character.IsPassed false
                // gives false.
                bool characterPassed = resultSet.KeyboardPassed && (!resultSet.CharacterEnabled || (character?.IsPassed ?? true));
                // The tray output receives separate label, character and gap verdicts, while
                // LastPassed combines the overall verdict with the character one.
                domain.HardwareService.TrayOutWithResult(resultSet.LabelPassed && resultSet.MostInspectPassed, characterPassed, resultSet.GapPassed);
                bool passed = LastPassed = resultSet.IsPassed && characterPassed;
                MessageCenter.Instance.Send($"{SerialNumber} 检测{(passed ? "通过" : "不通过")}，用时{resultSet.CycleTime.TotalSeconds:F1}s",
                    passed ? MessageType.Success : MessageType.Error);
                Inspected?.Invoke(this, resultSet);
                return resultSet;
            }
            catch (Exception ex)
            {
                LoggerHelper.Error("自动检测失败", ex);
                MessageCenter.Instance.Send("自动检测失败：" + ex.Message, MessageType.Error);
                // On any failure the tray is released with all three verdicts false.
                domain.HardwareService.TrayOutWithResult(false, false, false);
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early null return, so the next tray event
                // can inspect again.
                IsInspecting = false;
            }
        }

        /// <summary>
        /// Sets the lights and stitches the camera slices into one image.
        /// </summary>
        private static Bitmap FetchImage(ChannelState[] lightStates, bool topLight, CameraParams[] cameraParams)
        {
            var domain = Domain.Instance;
            // Lights are set only when states are given, while the top light is always switched.
            if (lightStates != null) domain.LightController1.SetChannelStates(lightStates);
            domain.HardwareService.SwitchTopLight(topLight);
            var fetcher = new StitchFullImageFetcher { Fetcher = domain.CameraSliceImageFetcher };
            // A new stitcher is built for each capture and handed the current calibration, so a
            // recalibration applies to the next capture.
            fetcher.StitchModel.CalibrationData = domain.CalibrationData;
            var result = fetcher.FetchImage(lightStates, cameraParams);
            if (!result.Success) throw new InvalidOperationException("取图失败：" + result.Message);
            return result.Data;
        }

        private static SkuItem GetSku(string serialNumber)
        {
            if (string.IsNullOrEmpty(serialNumber)) return null;
            // The lookup uses the upper-cased serial number; a failure is reported as a warning
            // and yields null instead of aborting the cycle.
            var result = SFCtester.GetSKU(serialNumber.ToUpper());
            if (!result.Success) MessageCenter.Instance.Send($"{serialNumber} 获取料号失败：{result.Message}", MessageType.Warn);
            return result.Success ? result.Data : null;
        }

        /// <summary>
        /// CSV rows in the day's folder under HistoryPath, result.json in HistoryPath, the ATE files and
        /// the MES upload rows.
        /// </summary>
        private static void WriteResults(ResultSet resultSet)
        {
            var history = Directory.CreateDirectory(AppConfig.Instance.HistoryPath);
            // One subfolder per day, named from the result's own DateTime.
            var day = history.CreateSubdirectory(resultSet.DateTime.ToString("yyyyMMdd"));
            var results = new[]
            {
                resultSet.GapInspection != null ? CsvWriter.Instance.Write(resultSet, day) : null,
                CsvWriter.Instance.WriteJsonResult(resultSet, history),
                ATEWriter.Write(resultSet),
                resultSet.GapInspection != null ? CsvWriter.Instance.WriteUpwardData(resultSet) : null,
            };
            ATEWriter.WriteTempFile(resultSet.SerialNumber);
            foreach (var result in results.Where(d => d != null && !d.Success))
                MessageCenter.Instance.Send($"写入结果失败：{result.Message}", MessageType.Error);
        }
    }
}
