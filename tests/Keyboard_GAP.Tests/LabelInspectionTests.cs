/*
 * Tests legend (key character) and label inspection on synthetic board pictures. The constructor
 * ensures a domain exists, turns on extra-label checking, sends history to a temp folder, and
 * builds a template library there holding one label template, TPL-RL, then loads its features.
 * Board and Label draw template and test pictures with GDI transforms, and Inspection wraps each
 * pair in a LabelInspection with grasp lines and fixed offsets. The GapMaterial and GapTemplate
 * runs then set pass flags on the items, which the tests check against the drawn differences.
 * Dispose restores the template folder, reloads the config and deletes the temp folder.
 */
using Keyboard_GAP.App;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Data;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Material;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Keyboard_GAP.Tests
{
    /// <summary>
    /// Key legends and labels on generated board pictures (0.1 mm per pixel): a gray board at
    /// (40, 40) px, 320 x 220 px, on a dark background; keys A, B, C at (10, 10), (16, 10),
    /// (22, 10) mm, the label "CE" (80 x 40 px) at (26, 20) mm, its template in the template library.
    /// </summary>
    public class LabelInspectionTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "kbgap-label-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor redirects the folder, so Dispose can put it back.
        /// </summary>
        private readonly string _templateFolder = TemplateManager.Instance.Folder;
        /// <summary>
        /// The SKU's RL label names TPL-RL, the template built in the constructor; label items with
        /// CpnType "RL" are tied to it through this.
        /// </summary>
        private static readonly SkuItem Sku = new SkuItem { Labels = new[] { new CpnItem { CPNType = "RL", CPN = "TPL-RL" } } };

        public LabelInspectionTests()
        {
            // Initialises only when no domain exists yet and reuses one that does.
            if (Domain.Instance == null) Domain.Init();
            // These changes are made to the in-memory config only; the reload in Dispose discards
            // them.
            AppConfig.Instance.MorePostsInspect = true;
            AppConfig.Instance.HistoryPath = _folder;
            TemplateManager.Instance.Folder = Path.Combine(_folder, "Templates");
            using (var template = TemplateManager.Instance.NewProject("TPL-RL"))
            {
                // LabelImage is an 80 x 40 picture with the label drawn centred at (40, 20), so
                // the label fills it exactly.
                template.LabelInspections.Add(new LabelInspection
                {
                    Name = "CE", TemplateType = TemplateType.Label, PixelSize = 0.1f,
                    LabelImage = Draw(80, 40, g => Label(g, 40, 20, 80, 0)),
                    SubcoatItems = { new SubcoatItem { X = 6, Y = 2, Width = 4, Height = 4 } },
                    // Only the features of the left 6 mm are used to find extra labels.
                    FeatureItems = { new FeatureItem { X = 3, Y = 2, Width = 6, Height = 4 } },
                    Items = { new LabelItem { Name = "CE", CpnType = "RL" } }
                });
                template.Save();
            }
            // Loaded after Save so the library's features include the new template.
            TemplateManager.Instance.LoadFeature();
        }

        public void Dispose()
        {
            TemplateManager.Instance.Folder = _templateFolder;
            AppConfig.Load();
            Directory.Delete(_folder, true);
        }

        private static Brush Gray(int v) => new SolidBrush(Color.FromArgb(v, v, v));

        private static Bitmap Draw(int width, int height, Action<Graphics> draw)
        {
            var bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            using var g = Graphics.FromImage(bitmap);
            // The dark background of 30 keeps the board (180) and the label (50) apart from the
            // surround.
            g.Clear(Color.FromArgb(30, 30, 30));
            draw(g);
            return bitmap;
        }

        /// <summary>The board shifted by (dx, dy) px and turned by angle° about its corner; legends of keys A, B, C.</summary>
        private static Bitmap Board(float dx, float dy, float angle, string legends, Action<Graphics> labels) => Draw(400, 300, g =>
        {
            // Translating to the shifted corner, rotating, then translating back turns the board
            // about its corner (40, 40) px. Everything below, labels included, is then drawn in
            // unshifted board coordinates.
            g.TranslateTransform(40 + dx, 40 + dy);
            g.RotateTransform(angle);
            g.TranslateTransform(-40, -40);
            g.FillRectangle(Gray(180), 40, 40, 320, 220);
            for (int i = 0; i < 3; i++)
            {
                // Key centres lie at x 100, 160 and 220 px, y 100, which are 10, 16 and 22 mm at
                // 0.1 mm/px; each keycap is a dark 36 px square.
                int x = 100 + 60 * i, y = 100;
                g.FillRectangle(Gray(40), x - 18, y - 18, 36, 36);
                if (legends[i] == 'L') g.FillRectangles(Brushes.White, new[] { new Rectangle(x - 8, y - 10, 6, 20), new Rectangle(x - 8, y + 4, 18, 6) });
                if (legends[i] == 'T') g.FillRectangles(Brushes.White, new[] { new Rectangle(x - 10, y - 10, 20, 6), new Rectangle(x - 3, y - 10, 6, 20) });
            }
            // Drawn inside the board transform, so the labels move and turn with the board.
            labels(g);
        });

        /// <summary>A dark label with white print centred on (cx, cy), 40 px high; a width over 80 px adds label to the right.</summary>
        private static void Label(Graphics g, float cx, float cy, int width, float angle)
        {
            // Saving the graphics state keeps this label's translate and rotate from leaking into
            // later drawing while keeping the board's transform.
            var state = g.Save();
            g.TranslateTransform(cx, cy);
            g.RotateTransform(angle);
            // The body runs from −40 to width − 40 px. Width 80 is centred, while width 92 reaches
            // +52, adding 12 px on the right only. A centre of (260, 200) px is the item's (26,
            // 20) mm.
            g.FillRectangle(Gray(50), -40, -20, width, 40);
            // The third block covers x 16..32 and y −12..12 about the centre; the misprint test
            // paints over exactly this block.
            g.FillRectangles(Brushes.White, new[] { new Rectangle(-32, -12, 30, 8), new Rectangle(-32, 4, 42, 8), new Rectangle(16, -12, 16, 24) });
            g.Restore(state);
        }

        /// <summary>Grasp lines on the board's left and top edges (found at 3.95 mm on the template).</summary>
        private static LabelInspection Inspection(string name, TemplateType type, Bitmap template, Bitmap test, bool useCoordinateSystem, params LabelItem[] items)
        {
            // The board's left and top edges lie at 40 px, which is 4 mm. The offsets and
            // intersection are set to the 3.95 mm the grasp lines find on the template.
            // MaxOffsetDistance is 1 mm.
            var inspection = new LabelInspection
            {
                Name = name, Enable = true, TemplateType = type, PixelSize = 0.1f, MaxOffsetDistance = 1,
                LabelImage = template, LabelTestImage = test, UseCoordinateSystem = useCoordinateSystem,
                GraspLineItemX = new GraspLineItem { Location = new PointF(4, 15), Angle = 0, Width = 4, Height = 6 },
                GraspLineItemY = new GraspLineItem { Location = new PointF(20, 4), Angle = 90, Width = 4, Height = 6 },
                OffsetX = 3.95f, OffsetY = 3.95f, Intersection = new PointF(3.95f, 3.95f)
            };
            inspection.Items.AddRange(items);
            return inspection;
        }

        /// <summary>
        /// Boxes of 4 x 4 mm (40 px) at 10, 16 and 22 mm surround the 36 px keycaps.
        /// </summary>
        private static LabelItem[] Keys() => new[] { "A", "B", "C" }.Select((name, i) =>
            new LabelItem { Name = name, OriginLocation = new PointF(10 + 6 * i, 10), Width = 4, Height = 4 }).ToArray();

        /// <summary>
        /// The standard size is 80 x 40 px with ExceedingThreshold 3, so a measured width of 92 px
        /// is 12 px over the limit and fails. The 8 x 4 mm item at (26, 20) mm matches the label
        /// drawn at (260, 200) px.
        /// </summary>
        private static LabelItem LabelItem() => new LabelItem
        {
            Name = "CE", CpnType = "RL", OriginLocation = new PointF(26, 20), Width = 8, Height = 4, FuzzyLevel = null,
            IsInspectLabelDetail = true, IsOverlayInspect = true, StandardWidth = 80, StandardHeight = 40, ExceedingThreshold = 3,
            SubcoatDetailMatchRate = 0.9f, SubcoatDetailThresh = 64, SubcoatDetailRadius = 5
        };

        [Theory]
        [InlineData(false, true, false)]
        [InlineData(true, true, false)]
        [InlineData(true, false, true)]
        public async Task RunLabels_MatchingLegendAndLabelPass_MissingOrWrongLegendFails(bool useCoordinateSystem, bool withLabels, bool pixelInverse)
        {
            // Key B has no legend, key C the wrong one. Offset mode: the board moved by (6, 4) px;
            // coordinate-system mode: also turned by 1.5°; the last run (keys only) inverts the contrast.
            float angle = useCoordinateSystem ? 1.5f : 0;
            using var template = Board(0, 0, 0, "LLL", g => Label(g, 260, 200, 80, 0));
            using var test = Board(6, 4, angle, "L T", g => Label(g, 260, 200, 80, 0));
            // The same template and test pictures serve both the key run and the label run.
            var keys = Inspection("Keys", TemplateType.Keyboard, template, test, useCoordinateSystem, Keys());
            keys.PixelInverse = pixelInverse;
            var labels = withLabels ? Inspection("Labels", TemplateType.Label, template, test, useCoordinateSystem, LabelItem()) : null;
            using var material = new GapMaterial();

            await material.RunLabels(keys, labels, Sku);

            // Only key A has a matching legend: B is blank and C has "T" where the template has
            // "L".
            Assert.Equal(new[] { true, false, false }, keys.Items.Select(x => x.HasResult && x.IsPassed));
            Assert.Equal(new[] { true, false, false }, keys.Items.Select(x => x.MatchRatePassed));
            if (!withLabels) return;
            var label = labels.Items.Single();
            // OverlayValue is shown as the message if this fails.
            Assert.True(label.HasResult && label.IsPassed && label.IsFlawsPassed && label.IsOverlayPassed, label.OverlayValue);
            // A precision of 0 accepts any angle that rounds to 0, so in the turned run the 1.5°
            // turn must be taken up by the coordinate system.
            Assert.Equal(0, label.MatchAngle, 0);
            // The board moved 6 px (0.6 mm), yet the offset must stay within ±0.2, so the board
            // shift is removed from the label's offset.
            Assert.InRange(label.MatchOffset.X, -0.2, 0.2);
            var result = new ResultSet { LabelEnabled = true, LabelItems = labels.Items, LabelInspection = labels };
            Assert.True(result.LabelPassed && result.MostInspectPassed);
            Assert.Empty(material.MorePostsItems);
        }

        [Theory]
        [InlineData(15, 0, 80, false, false)]
        [InlineData(0, 4, 80, false, false)]
        [InlineData(0, 0, 92, false, false)]
        [InlineData(0, 0, 80, true, false)]
        [InlineData(0, 0, 80, false, true)]
        public async Task RunLabels_LabelShiftedTurnedOrWrongSizeOrSpottedOrExtraLabelFails(int shift, float angle, int width, bool extra, bool spot)
        {
            // Limits: 1 mm offset, 2° turn, 3 px size. The spot (6 x 6 px) is too small for the
            // label's detail compare, not for its inner region's; the extra label lies at (120, 200) px.
            // A template folder not saved yet (no meta.json) gives no features.
            Directory.CreateDirectory(Path.Combine(TemplateManager.Instance.Folder, "TPL-NEW"));
            // The library is reloaded with the new feature-less folder present, which must not
            // break the run.
            TemplateManager.Instance.LoadFeature();
            using var template = Board(0, 0, 0, "LLL", g => Label(g, 260, 200, 80, 0));
            using var test = Board(0, 0, 0, "LLL", g =>
            {
                // A shift of 15 px is 1.5 mm, over the 1 mm limit. An angle of 4° is over the 2°
                // limit. A width of 92 px is 12 px over the standard 80 px.
                Label(g, 260 + shift, 200, width, angle);
                if (extra) Label(g, 120, 200, 80, 0);
                // The spot lies 4..10 px right of and 18..12 px above the label centre, on the
                // dark label body.
                if (spot) g.FillRectangle(Brushes.White, 264, 182, 6, 6);
            });
            var labels = Inspection("Labels", TemplateType.Label, template, test, false, LabelItem());
            var label = labels.Items.Single();
            // Set after Inspection builds the object, so this run allows only 2° of turn.
            labels.MaxRotationAngle = 2;
            using var material = new GapMaterial();

            await material.RunLabels(null, labels, Sku);

            Assert.True(label.HasResult);
            Assert.Equal(shift == 0, label.MatchOffsetPassed);
            Assert.Equal(angle == 0, label.MatchAnglePassed);
            Assert.Equal(width == 80, label.IsOverlayPassed);
            Assert.Equal(!spot, label.IsFlawsPassed);
            Assert.Equal(shift == 0 && angle == 0 && width == 80 && !spot, label.IsPassed);
            Assert.Equal(!extra, labels.MostInspectPassed);
            // The extra label is reported at its drawn pixel centre.
            Assert.Equal(extra ? new[] { new PointF(120, 200) } : new PointF[0], material.MorePostsItems.Select(x => x.Location));
            // Every row has exactly one fault, so the result set fails in each case.
            Assert.False(new ResultSet { LabelEnabled = true, LabelItems = labels.Items, LabelInspection = labels }.IsPassed);

            // The display runs give their result objects.
            using var templateGray = template.CloneData(true).ToGray();
            using var testGray = test.CloneData(true).ToGray();
            // Calls the detail compare directly, outside the RunLabels run.
            var infos = material.LabelDetailDetection(templateGray, testGray, label, labels, Sku);
            Assert.Equal("CE", infos.Single().TemplateName);
            Assert.Equal(spot ? "NG" : "OK", infos.Single().DetailPassed);
            infos.ForEach(x => x.Dispose());
            using var overlay = await material.LabelOverlayDetection(templateGray, testGray, label, labels, Sku);
            // The measured width must be within 1 px of the drawn width.
            Assert.InRange(overlay.MeasureWidth, width - 1, width + 1);
            Assert.Equal(width == 80, label.IsOverlayPassed);
        }

        [Fact]
        public async Task LabelOverlayDetection_MisprintedLabelFails()
        {
            // The label lacks its right print block: its size is right, its match rate below the minimum.
            using var template = Board(0, 0, 0, "LLL", g => Label(g, 260, 200, 80, 0));
            // Painting label gray 50 over 276..292 x 188..212 px, which is the centre (260, 200)
            // plus 16..32 and −12..12, removes the third print block exactly.
            using var test = Board(0, 0, 0, "LLL", g => { Label(g, 260, 200, 80, 0); g.FillRectangle(Gray(50), 276, 188, 16, 24); });
            var labels = Inspection("Labels", TemplateType.Label, template, test, false, LabelItem());
            var label = labels.Items.Single();
            // No RunLabels locates the label here, so it is compared at its taught place.
            label.Location = label.OriginLocation;
            using var material = new GapMaterial();
            using var templateGray = template.CloneData(true).ToGray();
            using var testGray = test.CloneData(true).ToGray();

            using var overlay = await material.LabelOverlayDetection(templateGray, testGray, label, labels, Sku);

            Assert.True(label.IsOverlayPassed && label.MatchOffsetPassed);
            Assert.False(label.MatchRatePassed || label.IsPassed);
        }

        [Fact]
        public async Task GapTemplate_RunLabels_MatchesLegendsAndLabelOnGrayPictures()
        {
            // ToGrayBitmap disposes the colour board and returns a new gray bitmap, which the
            // using then owns.
            using var template = Board(0, 0, 0, "LLL", g => Label(g, 260, 200, 80, 0)).ToGrayBitmap();
            using var test = Board(6, 4, 0, "L T", g => Label(g, 260, 200, 80, 0)).ToGrayBitmap();
            var keys = Inspection("Keys", TemplateType.Keyboard, template, test, false, Keys());
            var labels = Inspection("Labels", TemplateType.Label, template, test, false, LabelItem());
            using var gapTemplate = new GapTemplate();

            await gapTemplate.RunLabels(keys, labels);

            Assert.Equal(new[] { true, false, false }, keys.Items.Select(x => x.HasResult && x.IsPassed));
            Assert.True(labels.Items.Single().IsPassed);
            // 26.6 is the taught 26 mm plus the 6 px (0.6 mm) board shift, and 20.4 is 20 mm plus
            // 4 px; Location is therefore the label centre.
            Assert.Equal(26.6, labels.Items.Single().Location.X, 2);
            Assert.Equal(20.4, labels.Items.Single().Location.Y, 2);
            // The label's areas grown by 1 mm a side, where it was found and where it was taught.
            Assert.Equal(new SizeF(10, 6), labels.Items.Single().GetExpandRect(1, 1).Size);
            // 26.6 − 8 / 2 − 1 = 21.6: the found centre minus half the 8 mm width minus the 1 mm
            // growth.
            Assert.Equal(21.6, labels.Items.Single().GetExpandRect(1, 1).X, 2);
            // Uses the taught centre (26, 20): 26 − 4 − 1 = 21 and 20 − 2 − 1 = 17, with size 8 +
            // 2 by 4 + 2 mm.
            Assert.Equal(new RectangleF(21, 17, 10, 6), labels.Items.Single().GetTemplateExpandRect(1, 1));
        }
    }

    internal static class GrayExtensions
    {
        /// <summary>
        /// Converts through the domain's Bgr2Gray, so Domain.Instance must already exist.
        /// </summary>
        public static LeBaiTu.Imaging.BitmapData ToGray(this LeBaiTu.Imaging.BitmapData data)
        {
            var gray = new LeBaiTu.Imaging.BitmapData(data.Width, data.Height, PixelFormatInfo.Gray_8U, true);
            Domain.Instance.Bgr2Gray(ImageChannel.Gray, data, gray);
            // Consumes its input: the source is disposed, and callers must not use it after the
            // call.
            data.Dispose();
            return gray;
        }

        public static Bitmap ToGrayBitmap(this Bitmap bitmap)
        {
            using var gray = bitmap.CloneData(true).ToGray();
            // The original bitmap is disposed, and the caller owns the returned gray bitmap.
            bitmap.Dispose();
            return gray.ToBitmap();
        }
    }
}
