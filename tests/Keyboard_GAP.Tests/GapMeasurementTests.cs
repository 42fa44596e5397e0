using Keyboard_GAP.App;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.Framework.DataStructure;
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.ViewPorts;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using System;
using System.Drawing;
using System.Linq;
using Xunit;

namespace Keyboard_GAP.Tests
{
    public class GapMeasurementTests
    {
        private const float Px = 0.05f;

        private static Brush Gray(int level) => new SolidBrush(Color.FromArgb(level, level, level));

        /// <summary>
        /// A frame (gray 120) with two key openings (30) and bright keycaps (220), 0.05 mm/px. Key 1: gaps of
        /// 6 px, 14 px on its right, legend drawn by <paramref name="legend"/>; key 2 turned by 2 degrees.
        /// </summary>
        private static Bitmap Keyboard(Action<Graphics> legend)
        {
            var bitmap = new Bitmap(440, 220, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            using var g = Graphics.FromImage(bitmap);
            g.Clear(Color.FromArgb(120, 120, 120));
            g.FillRectangle(Gray(30), 30, 30, 160, 160);
            g.FillRectangle(Gray(220), 36, 36, 140, 148);
            legend(g);
            g.FillRectangle(Gray(30), 240, 30, 160, 160);
            g.TranslateTransform(320, 110);
            g.RotateTransform(2);
            g.FillRectangle(Gray(220), -74, -74, 148, 148);
            return bitmap;
        }

        private static void LegendL(Graphics g) => g.FillRectangles(Brushes.White, new[] { new Rectangle(80, 60, 16, 90), new Rectangle(80, 134, 60, 16) });

        /// <summary>
        /// The keys (key opening + 6 px) and their gaps L, R, T, B as the editor makes them: 18 px wide from
        /// the key's edge inwards, so each is centred on its gap; R is 24 px wide for its wider gap. Key 1's L
        /// gap is 18.5 px long and centred on a half pixel.
        /// </summary>
        private static GapInspection Inspection(Bitmap image)
        {
            var inspection = new GapInspection
            {
                PixelSize = Px, LargeImage = image, DefaultKeyMatchLimit = 0.8f,
                DefaultToleranceRange = new ToleranceRange { Standard = 0.3f, ToleranceLowerLimit = 0.1f, ToleranceUpperLimit = 0.1f }
            };
            foreach (var x in new[] { 5.5f, 16f })
            {
                inspection.KeyItems.Add(new KeyItem { Location = new PointF(x, 5.5f), Width = 8.6f, Height = 8.6f });
                inspection.GapItems.AddRange(new[]
                {
                    new GapItem { Location = new PointF(x - 3.85f, 5.5f), Direction = DirectionType.LeftRight, Width = 0.9f, Height = 5.6f },
                    new GapItem { Location = new PointF(x + 3.7f, 5.5f), Direction = DirectionType.RightLeft, Width = 1.2f, Height = 5.6f },
                    new GapItem { Location = new PointF(x, 1.65f), Direction = DirectionType.TopBottom, Width = 0.9f, Height = 5.6f },
                    new GapItem { Location = new PointF(x, 9.35f), Direction = DirectionType.BottomTop, Width = 0.9f, Height = 5.6f }
                });
            }

            inspection.GapItems[0].Location = new PointF(1.675f, 5.5f);
            inspection.GapItems[0].Width = 0.925f;

            // Key 2's gaps narrow to 4 px: their own anti-noise windows of 2 px keep the two edges apart.
            inspection.GapItems.Skip(4).ToList().ForEach(d => d.FrameAntiNoise = d.GapAntiNoise = 2);

            // Between the two keys: plain frame, no edge.
            inspection.GapItems.Add(new GapItem { Location = new PointF(10.75f, 5.5f), Direction = DirectionType.LeftRight, Width = 0.9f, Height = 5.6f });
            return inspection;
        }

        [Fact]
        public void MaterialRun_MeasuresTheGapsInEveryScanType()
        {
            if (Domain.Instance == null) Domain.Init();
            using var image = Keyboard(LegendL);
            var inspection = Inspection(image);
            var gaps = inspection.GapItems;
            foreach (var scanType in new[] { ScanTypeEnum.OutsideToInside, ScanTypeEnum.ForwardTwice, ScanTypeEnum.InsideToOutside, ScanTypeEnum.ReverseTwice })
            {
                inspection.ScanType = scanType;
                inspection.MaterialRun();
                foreach (var gap in new[] { gaps[0], gaps[2], gaps[3] })
                {
                    Assert.True(gap.Result.GraspSuccess && gap.Result.IsPassed, $"{scanType} {gap.PositionName}");
                    Assert.InRange(gap.Result.MinValue, 0.3f - Px / 4, gap.Result.MaxValue);
                    Assert.InRange(gap.Result.MaxValue, gap.Result.MinValue, 0.3f + Px / 4);
                }

                // The wide gap is found but out of tolerance; the gap without edges fails.
                Assert.True(gaps[1].Result.GraspSuccess, scanType.ToString());
                Assert.InRange(gaps[1].Result.MaxValue, 0.7f - Px / 4, 0.7f + Px / 4);
                Assert.False(gaps[1].Result.IsPassed);
                Assert.False(gaps[8].Result.GraspSuccess || gaps[8].Result.IsPassed);
                Assert.Equal("FAILED", gaps[8].ResultText);
            }

            // Key 2 turned by 2 degrees: its top gap widens along the key by tan 2° per unit of length.
            var top = gaps[6].Result;
            var length = Math.Abs(top.Line2[1].X - top.Line2[0].X);
            Assert.InRange(top.Slant, (float)Math.Tan(2 * Math.PI / 180) * length * Px - 0.02f, (float)Math.Tan(2 * Math.PI / 180) * length * Px + 0.02f);
            Assert.True(top.Slant > 0.1f && gaps[2].Result.Slant < Px);

            // With the NG offsets on, a failed gap is judged again with its values offset.
            inspection.EnableNgOffset = true;
            inspection.MaxValueOffset = inspection.MinValueOffset = -0.4f;
            inspection.MaterialRun();
            Assert.True(gaps[1].Result.IsPassed);
            Assert.InRange(gaps[0].Result.MinValue, 0.3f - Px / 4, 0.3f + Px / 4);
            Assert.False(gaps[8].Result.IsPassed);
        }

        [Fact]
        public void KeyMatchTest_PassesTheKeyAndFailsAnotherLegend()
        {
            if (Domain.Instance == null) Domain.Init();
            using var image = Keyboard(LegendL);
            var inspection = Inspection(image);
            inspection.MaterialRun();
            Assert.All(inspection.KeyItems, d => Assert.True(d.MatchRatePassed && d.MatchRate > 0.99f));

            // The same keyboard with a T on key 1.
            using var other = Keyboard(g => g.FillRectangles(Brushes.White, new[] { new Rectangle(70, 60, 80, 16), new Rectangle(102, 60, 16, 90) }));
            using var template = Gray(image);
            using var camImage = Gray(other);
            var key = inspection.KeyItems[0];
            key.KeyMatchTest(template, camImage, inspection);
            Assert.False(key.MatchRatePassed);
            Assert.True(key.MatchRate < 0.8f);
        }

        private static IBitmapData Gray(Bitmap bitmap)
        {
            using var bgr = bitmap.CloneData(true);
            var gray = new LeBaiTu.Imaging.BitmapData(bgr.Width, bgr.Height, PixelFormatInfo.Gray_8U, true);
            Domain.Instance.Bgr2Gray(ImageChannel.Gray, bgr, gray);
            return gray;
        }

        [Fact]
        public void GapItemObject_PaintsTheResultLines()
        {
            if (Domain.Instance == null) Domain.Init();
            using var image = Keyboard(LegendL);
            var inspection = Inspection(image);
            inspection.MaterialRun();

            // Result mode on a black picture at scale 1: a passed gap's edges in green, a failed one's in magenta.
            using var picture = new Bitmap(440, 220);
            using (var g = Graphics.FromImage(picture))
            {
                g.Clear(Color.Black);
                var context = new DisplayContext { Material = inspection, DisplayMode = DisplayMode.Result };
                var e = new PaintContext(g, new ScreenViewPort { Scale = 1 }, null);
                foreach (var gap in inspection.GapItems.Take(2))
                {
                    new GapItemObject(gap, context).Paint(e);
                }
            }

            bool Colored(PointF[] line, Color color) => Enumerable.Range(-1, 3).Any(dx => Enumerable.Range((int)Math.Min(line[0].Y, line[1].Y), (int)Math.Abs(line[1].Y - line[0].Y))
                .Any(y => picture.GetPixel((int)Math.Round(line[0].X) + dx, y).ToArgb() == color.ToArgb()));
            var gaps = inspection.GapItems;
            Assert.True(Colored(gaps[0].Result.Line1, Color.LimeGreen) && Colored(gaps[0].Result.Line2, Color.LimeGreen));
            Assert.True(Colored(gaps[1].Result.Line1, Color.Magenta) && Colored(gaps[1].Result.Line2, Color.Magenta));
        }
    }
}
