/*
 * Checks that recipes and templates survive save, list, load, copy and delete, that key and gap
 * items keep their angles, that edges and keys are found in generated images, and that result sets
 * give the right verdicts and are written as CSV, JSON, MES and ATE files. Each test gets its own
 * instance, so the constructor makes a fresh temporary folder and Dispose deletes it along with
 * everything saved inside. Fill and AssertImagesBack work as a pair: images of distinct sizes and
 * single named items go in, and after a round trip their sizes and names are checked, not their
 * pixels. Results builds one ResultSet that several tests trim before checking it. Some tests set
 * shared singletons (ProjectManager.Instance, Domain.Instance, AppConfig.Instance) and leave them
 * set.
 */
using Keyboard_GAP.App;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.App.UI;
using Keyboard_GAP.Framework.DataStructure;
using LeBaiTu.Imaging.GDI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace Keyboard_GAP.Tests
{
    public class MaterialTests : IDisposable
    {
        /// <summary>
        /// The 32 hex digits of an "N" GUID make the folder name unique, so tests and runs never
        /// share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "kbgap-material-" + Guid.NewGuid().ToString("N"));

        public MaterialTests() => Directory.CreateDirectory(_folder);

        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// Only the size of these images is ever compared, so a different size for each image shows
        /// which one came back where after a reload.
        /// </summary>
        private static Bitmap Image(int width, int height) => new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

        /// <summary>
        /// A gap, a character and a label inspection, each with its image.
        /// </summary>
        private static void Fill(BindingList<GapInspection> gaps, BindingList<LabelInspection> characters, BindingList<LabelInspection> labels)
        {
            // The key and the gap item go in the same inspection, so one reload checks both item
            // lists along with the two images.
            var key = new KeyItem { Name = "Esc", Location = new PointF(10, 10), Width = 16, Height = 16 };
            gaps.Add(new GapInspection
            {
                Name = "Gap",
                LargeImage = Image(40, 30),
                TemplateImage = Image(20, 15),
                KeyItems = { key },
                GapItems = { new GapItem { Location = new PointF(3, 10), Width = 2, Height = 12, Direction = DirectionType.LeftRight } }
            });
            characters.Add(new LabelInspection { Name = "Keys", LabelImage = Image(12, 8), Items = { new LabelItem { Name = "A" } } });
            labels.Add(new LabelInspection { Name = "Label", LabelImage = Image(14, 6), Items = { new LabelItem { Name = "CE" } } });
        }

        /// <summary>
        /// Single also fails when a list holds more than one entry, so items doubled by a save and
        /// load are caught too.
        /// </summary>
        private static void AssertImagesBack(BindingList<GapInspection> gaps, BindingList<LabelInspection> characters, BindingList<LabelInspection> labels)
        {
            Assert.Equal(new Size(40, 30), gaps.Single().LargeImage.Size);
            Assert.Equal(new Size(20, 15), gaps.Single().TemplateImage.Size);
            Assert.Equal("Esc", gaps.Single().KeyItems.Single().Name);
            Assert.Equal(DirectionType.LeftRight, gaps.Single().GapItems.Single().Direction);
            Assert.Equal(new Size(12, 8), characters.Single().LabelImage.Size);
            Assert.Equal(new Size(14, 6), labels.Single().LabelImage.Size);
            Assert.Equal("CE", labels.Single().Items.Single().Name);
        }

        [Fact]
        public void GapMaterial_SavedListedLoadedCopiedDeleted()
        {
            var manager = new App.Material.ProjectManager { Folder = _folder };
            // Disposing the material before loading means the checks below read what was written
            // to the folder.
            using (var material = manager.NewProject("KB-1"))
            {
                // GetProjectList returns this list as the ReplaceMaterials text, which here is the
                // single entry KB-1A.
                material.ReplaceMaterialList.Add("KB-1A");
                Fill(material.GapInspections, material.CharacterInspections, material.LabelInspections);
                material.Save();
            }

            var info = manager.GetProjectList().Single();
            Assert.Equal("KB-1", info.Name);
            Assert.Equal("KB-1A", info.ReplaceMaterials);

            using (var loaded = manager.LoadProject("KB-1"))
            {
                AssertImagesBack(loaded.GapInspections, loaded.CharacterInspections, loaded.LabelInspections);
                // SaveAsCopy writes the project into the KB-2 folder, but the open project keeps
                // the name KB-1.
                loaded.SaveAsCopy(manager.GetProjectFolder("KB-2").FullName);
                Assert.Equal("KB-1", loaded.Name);
            }

            // Once the original is deleted, only the copy is listed, and it still loads with every
            // image, so the copy holds its own files.
            Assert.True(manager.DeleteProject("KB-1"));
            Assert.Equal(new[] { "KB-2" }, manager.GetProjectList().Select(x => x.Name));
            using var copy = manager.LoadProject("KB-2");
            AssertImagesBack(copy.GapInspections, copy.CharacterInspections, copy.LabelInspections);
        }

        [Fact]
        public void GapTemplate_SavedListedLoadedCopiedDeleted()
        {
            var manager = new TemplateManager { Folder = _folder };
            using (var template = manager.NewProject("TPL-1"))
            {
                Fill(template.GapInspections, template.CharacterInspections, template.LabelInspections);
                template.Save();
            }

            // A template with character inspections is listed as a keyboard template.
            Assert.Equal("Keyboard", manager.GetProjectList().Single().CpnType);

            using (var loaded = manager.LoadProject("TPL-1"))
            {
                AssertImagesBack(loaded.GapInspections, loaded.CharacterInspections, loaded.LabelInspections);
                loaded.SaveAsCopy(manager.GetProjectFolder("TPL-2").FullName);
            }

            Assert.True(manager.DeleteProject("TPL-1"));
            // Deleting a template that no longer exists returns false rather than throwing.
            Assert.False(manager.DeleteProject("TPL-1"));
            using var copy = manager.LoadProject("TPL-2");
            AssertImagesBack(copy.GapInspections, copy.CharacterInspections, copy.LabelInspections);
        }

        [Fact]
        public void KeyAndGapItem_CopyAndWriteBackKeepTheAngle()
        {
            // The angle read includes OffsetAngle; a copy, or a write of the read angle, keeps it.
            var key = new KeyItem { Angle = 5, OffsetAngle = 2 };
            var gap = new GapItem { Direction = DirectionType.Custom, Angle = 30, OffsetAngle = 5 };
            // The read angle is the stored angle plus OffsetAngle: 5 + 2 = 7 for the key and 30 +
            // 5 = 35 for the gap, and the clones read the same.
            Assert.Equal(7, key.Clone().Angle);
            Assert.Equal(35, gap.Clone().Angle);
            // Writing the read value back must store 5, not 7; otherwise the key would read 7 + 2
            // = 9.
            key.Angle = key.Angle;
            Assert.Equal(7, key.Angle);
        }

        [Fact]
        public void FormMain_ListsRecipesAndDomainKeepsThePickedOne()
        {
            // FormMain lists recipes from the shared ProjectManager.Instance, so the recipe is
            // saved in its folder; the folder stays set after the test.
            App.Material.ProjectManager.Instance.Folder = _folder;
            using (var material = App.Material.ProjectManager.Instance.NewProject("KB-9"))
            {
                Fill(material.GapInspections, material.CharacterInspections, material.LabelInspections);
                material.Save();
            }

            // Domain is shared between tests, so it is created only when no earlier test has done
            // so.
            if (Domain.Instance == null) Domain.Init();
            using var form = new FormMain();
            Assert.Equal(new object[] { "KB-9" }, form.MaterialBox.Items.Cast<object>());
            form.MaterialBox.SelectedIndex = 0;
            // The 40 by 30 image checked below is the one Fill saved, which shows the selected
            // recipe was loaded from the folder.
            Domain.Instance.SelectMaterial((string)form.MaterialBox.SelectedItem);
            Assert.Equal("KB-9", Domain.Instance.CurrentMaterial.Name);
            Assert.Equal(new Size(40, 30), Domain.Instance.CurrentMaterial.GapInspections[0].LargeImage.Size);

            // A new start restores the recipe, and the window shows it.
            Domain.Init();
            using var restarted = new FormMain();
            Assert.Equal("KB-9", restarted.MaterialBox.SelectedItem);
        }

        [Fact]
        public void GraspLineItem_FindsTheEdgeInItsScanDirection()
        {
            // White above y = 30 px, black below; 0.1 mm per pixel.
            using var bitmap = Image(60, 60);
            using (var g = Graphics.FromImage(bitmap)) g.FillRectangle(Brushes.White, 0, 0, 60, 30);
            using var data = bitmap.CloneData(true);
            // At 0.1 mm per pixel, the item at (3, 3) mm sits on pixel (30, 30), right on the
            // white-to-black edge.
            var item = new GraspLineItem { Location = new PointF(3, 3), Angle = 90, Width = 4, Height = 4, ConstrastThreshold = 50, ScanType = ScanTypeEnum.BrightToDark };

            item.Run(new DefaultViewTransformer(0.1f, data)).Wait();
            Assert.True(item.GraspSuccess);
            // 2.95 mm is 29.5 px at 0.1 mm per pixel, midway between the last white row (29) and
            // the first black row (30); equal start and end heights mean the fitted line runs
            // along the edge.
            Assert.Equal(2.95f, item.GetPoint().Y, 3);
            Assert.Equal(item.LineStartPoint.Y, item.LineEndPoint.Y, 3);

            // Scanning upwards meets a dark-to-bright edge, which BrightToDark does not take.
            item.Direction = ScanDirection.Reverse;
            item.Run(new DefaultViewTransformer(0.1f, data)).Wait();
            Assert.False(item.GraspSuccess);
        }

        [Fact]
        public void GapInspection_MaterialRun_MatchesKeysOnTheLargeImage()
        {
            if (Domain.Instance == null) Domain.Init();
            // This bitmap is not in a using block, as the inspection holds it as LargeImage until
            // it is disposed at the end of the test.
            var bitmap = Image(200, 100);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.White, 40, 30, 60, 40);
                g.FillRectangle(Brushes.Black, 60, 40, 10, 20);
            }

            // At PixelSize 0.1, the key at (7, 5) mm with a size of 8 by 6 mm is at (70, 50) px
            // and measures 80 by 60 px.
            var key = new KeyItem { Location = new PointF(7, 5), Width = 8, Height = 6 };
            // A key smaller than its insets (1 mm and 5 px a side) is not matched.
            var small = new KeyItem { Location = new PointF(15, 2), Width = 2, Height = 2 };
            var gap = new GapItem { Location = new PointF(4, 5) };
            var inspection = new GapInspection
            {
                PixelSize = 0.1f, LargeImage = bitmap, DefaultKeyMatchLimit = 0.9f,
                KeyItems = { key, small }, GapItems = { gap, new GapItem { Location = new PointF(15, 5) } }
            };
            // MaterialRun matches the keys on LargeImage and attaches gaps to them; the checks
            // below read both results.
            inspection.MaterialRun();
            Assert.Equal(1f, key.MatchRate.Value, 2);
            Assert.True(key.MatchRatePassed);
            // A key too small to be matched keeps a null MatchRate and still counts as passed.
            Assert.True(small.MatchRatePassed && small.MatchRate == null);
            // Only the gap at (4, 5) is attached to the key; the gap at (15, 5) is not.
            Assert.Equal(new[] { gap }, key.GapItems);
            bitmap.Dispose();
        }

        /// <summary>
        /// Key "K1" with two gaps (T measured and passed, B without result) and key "K2" with one
        /// failed gap (L).
        /// </summary>
        private static ResultSet Results()
        {
            // This is gap L's own range, with limits 1 − 0.2 = 0.80 and 1 + 0.3 = 1.30, the values
            // the CSV writes for L.
            var range = new ToleranceRange { Standard = 1f, ToleranceLowerLimit = 0.2f, ToleranceUpperLimit = 0.3f };
            var k1 = new KeyItem { Name = "K1", Location = new PointF(10, 10), Width = 10, Height = 10 };
            var k2 = new KeyItem { Name = "K2", Location = new PointF(30, 10), Width = 10, Height = 10 };
            // T has no range of its own, so it gets the default limits 0.90 and 1.10; the CSV
            // still writes it as PASSED with MaxValue 1.2, so the writers take the verdict from
            // the result and do not recompute it from the limits.
            var t = new GapItem { Location = new PointF(10, 6), Direction = DirectionType.TopBottom, Result = new GapItemResult { MaxValue = 1.2f, MinValue = 1.1f, GraspSuccess = true } };
            // B has no Result, so it counts as a gap without result.
            var b = new GapItem { Location = new PointF(10, 14), Direction = DirectionType.BottomTop };
            var l = new GapItem { Location = new PointF(26, 10), Direction = DirectionType.LeftRight, ToleranceRange = range, Result = new GapItemResult { MaxValue = 2f, MinValue = 1.5f, GraspSuccess = true, IsPassed = false } };
            // The same GapItem objects sit in the keys' lists and in the inspection's GapItems.
            k1.GapItems.AddRange(new[] { t, b });
            k2.GapItems.Add(l);
            var gap = new GapInspection
            {
                Name = "Gap",
                DefaultToleranceRange = new ToleranceRange { Standard = 1f, ToleranceLowerLimit = 0.1f, ToleranceUpperLimit = 0.1f },
                KeyItems = { k1, k2 },
                GapItems = { t, b, l }
            };
            // Result items are held apart from the keys: removing an item leaves its gap on the
            // key, which the CSV tests rely on.
            return new ResultSet
            {
                SerialNumber = "SN001",
                DateTime = new DateTime(2026, 1, 2, 3, 4, 5),
                GapEnabled = true,
                GapInspection = gap,
                KeyItems = { k1, k2 },
                Items = { new ResultItem(k1, t, 0), new ResultItem(k1, b, 1), new ResultItem(k2, l, 0) }
            };
        }

        [Fact]
        public void ResultSet_Verdicts()
        {
            var results = Results();
            // A gap without result fails, as does a failed gap.
            Assert.False(results.GapPassed);
            results.Items.RemoveAt(2);
            // Without L, only T and B are left, and B, which has no result, still fails the gaps.
            Assert.False(results.GapPassed);
            results.Items.RemoveAt(1);
            // With only T left, every enabled check passes.
            Assert.True(results.IsPassed);

            // The failed key match and the failed label inspection below count only once their
            // checks are enabled.
            results.KeyItems[0].MatchRatePassed = false;
            results.LabelItems.Add(new LabelItem());
            results.LabelInspection = new LabelInspection { MostInspectPassed = false };
            Assert.True(results.KeyboardPassed);
            Assert.True(results.LabelPassed);
            results.CharacterEnabled = results.LabelEnabled = true;
            Assert.False(results.KeyboardPassed);
            Assert.False(results.LabelPassed);
            Assert.False(results.IsPassed);

            // Disabled checks pass, whatever their lists hold.
            var disabled = Results();
            disabled.GapEnabled = false;
            // Gap is the only enabled check here, so turning it off passes the set despite B and
            // L.
            Assert.True(disabled.IsPassed);

            // A saved set, loaded again, has its names and verdicts back.
            var loaded = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultSet>(Newtonsoft.Json.JsonConvert.SerializeObject(results));
            // At this point results holds only item T, which is why the reloaded set passes its
            // gap check.
            Assert.Equal("K1", loaded.Items[0].Name);
            Assert.Equal("PASSED", loaded.Items[0].ResultText);
            Assert.True(loaded.GapPassed);
        }

        [Fact]
        public void CsvWriter_Write_HeaderOnceAndColumnsInPlace()
        {
            var results = Results();
            // Removing B's result item leaves B on K1, so after three leading columns K1 still
            // gets twelve header columns, six for T and six for B.
            results.Items.RemoveAt(1);
            Assert.True(CsvWriter.Instance.Write(results, new DirectoryInfo(_folder)).Success);
            // The second write appends a row without repeating the headers: three header lines
            // plus two rows make five lines.
            Assert.True(CsvWriter.Instance.Write(results, new DirectoryInfo(_folder)).Success);

            var lines = File.ReadAllLines(Path.Combine(_folder, "Gap.csv"));
            Assert.Equal(5, lines.Length);
            Assert.Equal(",,,\"K1\",,,,,,,,,,,,\"K2\",,,,,", lines[0]);
            Assert.Equal(",,,T,,,,,,B,,,,,,L,,,,,", lines[1]);
            var cells = lines[4].Split(',');
            Assert.Equal(lines[2].Split(',').Length, cells.Length);
            // T's cells are the limits 0.90 and 1.10 from the default range 1 ± 0.1, max 1.200,
            // min 1.100, their difference 0.100 and its verdict; the overall verdict is FAILED
            // because of L.
            Assert.Equal(new[] { "2026-01-02 03:04:05", "SN001", "FAILED", "0.90", "1.10", "1.200", "1.100", "0.100", "PASSED" }, cells.Take(9));
            // The gap without result item leaves its six cells empty, and K2's gap stays under its header.
            Assert.All(cells.Skip(9).Take(6), c => Assert.Equal("", c));
            // L uses its own range (0.80 to 1.30), and its difference is 2.000 − 1.500 = 0.500.
            Assert.Equal(new[] { "0.80", "1.30", "2.000", "1.500", "0.500", "FAILED" }, cells.Skip(15));
        }

        [Fact]
        public void CsvWriter_Write2_OverwritesWithKeyNamedHeaders()
        {
            var results = Results();
            // The gap without result item still takes its six cells.
            results.Items.RemoveAt(1);
            // Write2 replaces the file on every write, so two writes leave three header lines and
            // a single row.
            CsvWriter.Instance.Write2(results, new DirectoryInfo(_folder));
            Assert.True(CsvWriter.Instance.Write2(results, new DirectoryInfo(_folder)).Success);

            var lines = File.ReadAllLines(Path.Combine(_folder, "Gap.csv"));
            Assert.Equal(4, lines.Length);
            Assert.Equal(",,,K1-T,,,,,,K1-B,,,,,,K2-L,,,,,", lines[1]);
            Assert.Equal(lines[2].Split(',').Length, lines[3].Split(',').Length);
        }

        [Fact]
        public void CsvWriter_WriteJsonResult()
        {
            var results = Results();
            // One passed label item named CE gives the slim result its LabelCpn and a passed label
            // check.
            results.LabelInspection = new LabelInspection { Items = { new LabelItem { Name = "CE", HasResult = true, IsPassed = true } } };
            Assert.True(CsvWriter.Instance.WriteJsonResult(results, new DirectoryInfo(_folder)).Success);

            var slim = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultSlim>(File.ReadAllText(Path.Combine(_folder, "result.json")));
            Assert.Equal("CE", slim.LabelCpn);
            Assert.Equal("SN001", slim.SerialNumber);
            // The gap check fails on B and L.
            Assert.False(slim.GapPassed);
            // No character inspection counts as not passed.
            Assert.False(slim.KeyboardPassed);
            Assert.True(slim.LabelPassed);
            // A null set gives a failed result instead of an exception.
            Assert.False(CsvWriter.Instance.WriteJsonResult(null, new DirectoryInfo(_folder)).Success);
        }

        [Fact]
        public void CsvWriter_WriteUpwardData_AppendsMesRecordsToTheDailyFile()
        {
            // The daily file is written in a CSV subfolder of this shared HistoryPath and is named
            // after today's date, not the set's DateTime.
            AppConfig.Instance.HistoryPath = _folder;
            var results = Results();
            // With B gone from K1, the gaps left with results are T and L, so each write adds two
            // records: one header line plus two writes of two gives five lines.
            results.KeyItems[0].GapItems.RemoveAt(1);
            Assert.True(CsvWriter.Instance.WriteUpwardData(results).Success);
            Assert.True(CsvWriter.Instance.WriteUpwardData(results).Success);

            var lines = File.ReadAllLines(Path.Combine(_folder, "CSV", DateTime.Now.ToString("yyyyMMdd") + ".csv"));
            Assert.Equal(5, lines.Length);
            Assert.StartsWith("PPID,PROCESS_NAME,PROCESS_START_TIME,CTQ_NAME,CTQ_VALUE", lines[0]);
            Assert.StartsWith("SN001,KB-GAP-01,2026-01-02T03:04:05", lines[1]);
            // The value written is the gap's MinValue: 1.1 for T and 1.5 for L.
            Assert.Contains(",K1_T,1.1,", lines[1]);
            Assert.Contains(",K2_L,1.5,", lines[4]);
            Assert.EndsWith(",FAILED,KB-GAP-01", lines[4]);
        }

        [Fact]
        public void AteWriter_WritesSheetAndMarkerOnlyWithSecondPath()
        {
            // The sheet goes into ATELogPath and is named after the serial number.
            AppConfig.Instance.ATELogPath = Path.Combine(_folder, "ate");
            var results = Results();
            Assert.True(ATEWriter.Write(results).Success);
            Assert.Equal(new[] { "SN001", "4445", "Fail", "00000", "000000", "000000" }, File.ReadAllLines(Path.Combine(_folder, "ate", "SN001.txt")));

            var second = Path.Combine(_folder, "ate2");
            // With an empty second path, WriteTempFile creates no folder.
            AppConfig.Instance.ATELogPath2 = "";
            ATEWriter.WriteTempFile("SN001");
            Assert.False(Directory.Exists(second));
            AppConfig.Instance.ATELogPath2 = second;
            ATEWriter.WriteTempFile("SN001");
            // The marker's file name starts with a prefix that holds the serial number.
            Assert.StartsWith("KBGAP_L01_SN001_0000_", Path.GetFileName(Directory.GetFiles(second).Single()));
            // The shared config is reset so that other tests see no second path.
            AppConfig.Instance.ATELogPath2 = "";
        }
    }
}
