/*
 * Holds a saved inspection template made of gap, character and label inspections. It runs label
 * and character matching against test images and keeps each inspection's bitmaps in step with the
 * project folder on save, load, clone and dispose. RunLabels first measures how far each test
 * image has shifted by finding two reference lines. It then moves every item by that shift and
 * matches each item on its own task through SingleRunLabel, which writes offset, angle, rate,
 * matched image and flaws back onto the item. OnSaving writes the bitmaps as .bmp files, OnLoading
 * reads them back, and Clone copies them across by matching inspection names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Core.Project;
using LeBaiTu.Imaging;
using LeBaiTu.AlgorithmLib.Library.Match;
using LeBaiTu.EasyCanvas;
using LeBaiTu.Imaging.GDI;
using PictureProcessCaller;
using Keyboard_GAP.App.UI;

namespace Keyboard_GAP.App.Material
{
    public class GapTemplate : ProjectBase, IGapMaterial, IDisposable
    {
        /// <summary>
        /// Reading always returns the project folder's name; a value set here goes to the base Name
        /// and is not what this getter returns.
        /// </summary>
        public override string Name
        {
            get => ProjectFolder.Name;
            set => base.Name = value;
        }

        public TemplateType TemplateType { get; set; }

        /// <summary>
        /// Returns without touching any item unless both inspections have a reference image and a
        /// test image. Both shifts are measured before any item runs, and Task.WaitAll returns only
        /// after every item task has finished.
        /// </summary>
        public async Task RunLabels(LabelInspection characterInspection, LabelInspection labelInspection)
        {
            if (characterInspection.LabelImage == null || labelInspection.LabelImage == null) return;
            if (characterInspection.LabelTestImage == null || labelInspection.LabelTestImage == null) return;
            foreach (var keyItem in characterInspection.Items)
            {
                keyItem.Clear();
            }
            foreach (var labelItem in labelInspection.Items)
            {
                labelItem.Clear();
            }

            // The test images are cloned once and shared by all item tasks. The in-place DLL
            // filters in SingleRunLabel act on the sub-images that each task cuts out and
            // disposes.
            using var labelTestFull = labelInspection.LabelTestImage.CloneData(true);
            using var keyTestFull = characterInspection.LabelTestImage.CloneData(true);
            // Label and keyboard shifts are measured separately, each against its own inspection's
            // reference lines. For example, an OriginLocation of (200, 80) with a shift of (3.5,
            // -1) moves the item to (203.5, 79).
            var labelOffset = await GraspLine(labelInspection, labelTestFull);
            var keyboardOffset = await GraspLine(characterInspection, keyTestFull);

            using var labelTemplateFull = labelInspection.LabelImage.CloneData(true);
            using var keyTemplateFull = characterInspection.LabelImage.CloneData(true);
            var tasks = new List<Task>();
            foreach (var labelItem in labelInspection.Items)
            {
                // A C# foreach variable is fresh for each iteration, so each task captures its own
                // item.
                tasks.Add(Task.Run(() =>
                {
                    labelItem.Location = labelItem.OriginLocation.OffsetPoint(labelOffset);
                    SingleRunLabel(labelTemplateFull, labelTestFull, labelItem, labelInspection);
                }));
            }

            foreach (var keyItem in characterInspection.Items)
            {
                tasks.Add(Task.Run(() =>
                {
                    keyItem.Location = keyItem.OriginLocation.OffsetPoint(keyboardOffset);
                    SingleRunLabel(keyTemplateFull, keyTestFull, keyItem, characterInspection);
                }));
            }

            Task.WaitAll(tasks.ToArray());
        }

        /// <summary>
        /// Runs clones of the stored line items, so the inspection's own GraspLineItemX and
        /// GraspLineItemY keep their configured state.
        /// </summary>
        private async Task<PointF> GraspLine(LabelInspection labelInspection, IBitmapData labelTestFull)
        {
            var graspLineItemX = (GraspLineItem)labelInspection.GraspLineItemX.Clone();
            var graspLineItemY = (GraspLineItem)labelInspection.GraspLineItemY.Clone();
            var offsetXDifference = 0f;
            var offsetYDifference = 0f;

            await graspLineItemX.Run(new DefaultViewTransformer(labelInspection.PixelSize, labelTestFull, false));
            await graspLineItemY.Run(new DefaultViewTransformer(labelInspection.PixelSize, labelTestFull, false));

            // The shift is applied only when both lines are found; if either fails, the result
            // stays (0, 0) and items are matched at their original locations. For example, a
            // stored OffsetX of 120 and an X line found at 123.5 give a shift of 3.5 along X.
            if (graspLineItemX.GraspSuccess && graspLineItemY.GraspSuccess)
            {
                var offsetX = graspLineItemX.GetPoint().X;
                offsetXDifference = offsetX - labelInspection.OffsetX;
                var offsetY = graspLineItemY.GetPoint().Y;
                offsetYDifference = offsetY - labelInspection.OffsetY;
            }

            return new PointF(offsetXDifference, offsetYDifference);
        }

        /// <summary>
        /// Matches one item's template patch inside a search window of the camera image and records
        /// the pass results on the item. It returns without setting HasResult when the search
        /// window or the inner detail area is empty, and in the unnamed-item case below.
        /// </summary>
        public void SingleRunLabel(IBitmapData template, IBitmapData camImage, LabelItem item,
            LabelInspection labelInspection)
        {
            var pixelSize = labelInspection.PixelSize;
            // Each setting on the item overrides the inspection-wide value only when it is not
            // null.
            var matchAcc = item.MatchAcc ?? labelInspection.MatchAcc;
            var ignoreBorder = item.IgnoreBorder ?? labelInspection.IgnoreBorder;
            var detailMatchRate = item.DetailMatchRate ?? labelInspection.DetailMatchRate;
            var detailThresh = item.DetailThresh ?? labelInspection.DetailThresh;
            var detailRadius = item.DetailRadius ?? labelInspection.DetailRadius;

            var rect = template.GetRectangle();

            // The search window is the item rectangle widened by MaxOffsetDistance + 1. It is then
            // rounded and clipped to the template image's bounds before being cut from the camera
            // image.
            var expandedRect = item.GetExpandRect(labelInspection.MaxOffsetDistance + 1,
                labelInspection.MaxOffsetDistance + 1, pixelSize).RoundRectangleF();
            expandedRect.Intersect(rect);
            if (expandedRect.IsEmpty) return;

            using var camSubImage = camImage.CloneData(expandedRect.ToRect(), true);
            // The template patch is cut around the centre of the template rectangle and rotated by
            // the item's angle. Its size comes from GetTemplateRect with the ignore border.
            var templateRectF = item.GetTemplateRect(pixelSize, ignoreBorder);
            var templateCenter = templateRectF.GetCenterF();
            using var templateSubImage = template.GetSubExtTo((int)templateCenter.X, (int)templateCenter.Y,
                item.Angle, (int)templateRectF.Width, (int)templateRectF.Height, nameof(SingleRunLabel));

            MatchItem bestItem = null;
            IBitmapData matchedImageWithExpandMargin = null;

            if (item.IsAutoGen)
            {
                PictureProcessArithm.DllInterface.MaxValueGrayDll(templateSubImage.Scan0, templateSubImage.Width, templateSubImage.Stride,
                    templateSubImage.Height, 2);
                PictureProcessArithm.DllInterface.MaxValueGrayDll(camSubImage.Scan0, camSubImage.Width, camSubImage.Stride,
                    camSubImage.Height, 2);
                if (item.FuzzyLevel != null)
                {
                    PictureProcessArithm.DllInterface.GaussianBlurFastDll(templateSubImage.Scan0, templateSubImage.Width,
                        templateSubImage.Stride, templateSubImage.Height, (float)item.FuzzyLevel);
                    PictureProcessArithm.DllInterface.GaussianBlurFastDll(camSubImage.Scan0, camSubImage.Width, camSubImage.Stride,
                        camSubImage.Height, (float)item.FuzzyLevel);
                }

                var centerX = 0;
                var centerY = 0;
                var matchRate = 0f;
                DllInterface.findMarkDll(camSubImage.Scan0, camSubImage.Width, camSubImage.Stride, camSubImage.Height,
                    templateSubImage.Scan0, templateSubImage.Width, templateSubImage.Stride,
                    templateSubImage.Height, matchAcc, matchAcc, false, false, false, ref centerX, ref centerY,
                    ref matchRate);
                // findMarkDll reports the centre in camSubImage coordinates, and the window's own
                // centre in those coordinates is half its size, so the difference is the shift
                // from the expected spot. For a 100 x 60 window the local centre is (50, 30), and
                // a match at (53, 28) gives an offset of (3, -2) pixels.
                var expandedCenterPt = expandedRect.GetCenterF()
                    .OffsetPoint(-expandedRect.X, -expandedRect.Y);
                // findMarkDll's last out value is the match score; this path measures no angle
                // and stores 0 for it.
                bestItem = new MatchItem(centerX - expandedCenterPt.X, centerY - expandedCenterPt.Y, 0, matchRate);
                // The matched patch is cut at the found centre with no rotation and at the
                // template patch's size; the inner-area cut below uses the same rectangle on both
                // patches.
                matchedImageWithExpandMargin = camSubImage.GetSubExtTo(centerX, centerY, 0, templateSubImage.Width,
                    templateSubImage.Height, nameof(SingleRunLabel));
            }
            else
            {
                if (item.FuzzyLevel != null)
                {
                    PictureProcessArithm.DllInterface.GaussianBlurFastDll(templateSubImage.Scan0, templateSubImage.Width,
                        templateSubImage.Stride, templateSubImage.Height, (float)item.FuzzyLevel);
                    PictureProcessArithm.DllInterface.GaussianBlurFastDll(camSubImage.Scan0, camSubImage.Width, camSubImage.Stride,
                        camSubImage.Height, (float)item.FuzzyLevel);
                }

                // The result array is read as groups of four floats: x, y, angle and rate. With
                // itemCount fixed at 1, only the first group is used.
                var resultArray = new float[1024];
                DllInterface.findMarkWithSmallAngleDll(camSubImage.Scan0, camSubImage.Width, camSubImage.Stride,
                    camSubImage.Height, templateSubImage.Scan0, templateSubImage.Width,
                    templateSubImage.Stride, templateSubImage.Height, matchAcc, matchAcc, false, false, false,
                    resultArray);
                var itemCount = 1;

                var expandedCenterPt = expandedRect.GetCenterF()
                    .OffsetPoint(-expandedRect.X, -expandedRect.Y);

                var lstMatchItems = new List<MatchItem>();
                for (var i = 0; i < itemCount; i++)
                {
                    var offsetX = resultArray[4 * i + 0] - expandedCenterPt.X;
                    var offsetY = resultArray[4 * i + 1] - expandedCenterPt.Y;
                    var angle = resultArray[4 * i + 2];
                    var matchRate = resultArray[4 * i + 3];
                    lstMatchItems.Add(new MatchItem(offsetX, offsetY, angle, matchRate));
                }

                if (lstMatchItems.Count < 1)
                {
                    item.HasResult = true;
                    item.MatchRate = 0;
                    return;
                }

                bestItem = lstMatchItems.OrderByDescending(d => d.MatchRate).First();
                // The patch is cut at the first result's position and rotated by its angle,
                // matching the single entry read above.
                matchedImageWithExpandMargin = camSubImage.GetSubExtTo((int)resultArray[0], (int)resultArray[1],
                    resultArray[2], templateSubImage.Width, templateSubImage.Height, nameof(SingleRunLabel));
            }
            // The matched image is only copied below, so it is released when the method ends.
            using var matchedImage = matchedImageWithExpandMargin;

            // When the item already holds an image of the same size, its pixels are overwritten in
            // place. Otherwise, including when it holds none (a null size never equals a real
            // one), the old image is disposed and replaced with a clone, because matchedImage is
            // disposed when this method ends.
            if (item.MatchedImage?.GetSize() == matchedImageWithExpandMargin.GetSize())
            {
                matchedImageWithExpandMargin.CopyPixelsTo(item.MatchedImage);
            }
            else
            {
                item.MatchedImage?.Dispose();
                item.MatchedImage = matchedImageWithExpandMargin.CloneData(true);
            }

            item.MatchAngle = bestItem.Angle - item.Angle;
            item.MatchAnglePassed = Math.Abs(item.MatchAngle) <= labelInspection.MaxRotationAngle;

            // Pixel offsets are scaled by pixelSize before the limit test. With pixelSize 0.05,
            // the (3, -2) offset above becomes (0.15, -0.1) and passes a MaxOffsetDistance of 5.
            var matchOffset = new PointF(bestItem.OffsetX * pixelSize, bestItem.OffsetY * pixelSize);
            item.MatchOffset = matchOffset;
            item.MatchOffsetPassed = Math.Abs(matchOffset.X) <= labelInspection.MaxOffsetDistance &&
                                     Math.Abs(matchOffset.Y) <= labelInspection.MaxOffsetDistance;
            item.MatchRate = bestItem.MatchRate;
            item.MatchRatePassed = bestItem.MatchRate >= labelInspection.MinMatchRate;
            item.IsPassed = item.MatchRatePassed && item.MatchAnglePassed && item.MatchOffsetPassed;
            if (item.IsInspectLabelDetail)
            {
                if (string.IsNullOrEmpty(item.Name) && !item.IsAutoGen)
                {
                    item.Clear();
                    item.MatchRatePassed = true;
                    item.MatchAnglePassed = true;
                    item.MatchOffsetPassed = true;
                    item.IsPassed = true;
                    item.MatchRate = 1;
                    return;
                }

                // The ignore border is converted to whole pixels and trimmed from every side of
                // both patches: 0.5 / 0.05 gives 10, so a 120 x 80 patch leaves a 100 x 60 inner
                // area. If the border covers the whole patch, no detail result is written.
                var innerBorder = (int)(ignoreBorder / pixelSize);
                var innerRect = new Rect(innerBorder, innerBorder, templateSubImage.Width - innerBorder - innerBorder,
                    templateSubImage.Height - innerBorder - innerBorder);
                if (innerRect.Width < 1 || innerRect.Height < 1) return;
                using var innerTemplateSubImage = templateSubImage.CloneData(innerRect, true);
                using var innerMatchedImageWithoutExpandMargin =
                    matchedImageWithExpandMargin.CloneData(innerRect, true);

                // The three arrays are given a capacity of 256, and the call returns the defect
                // count that the loop below reads.
                var maxCount = 256;
                var xArr = new int[maxCount];
                var yArr = new int[maxCount];
                var dArr = new float[maxCount];
                var findDefectCount = DllInterface.comparePictureDetailDll(innerTemplateSubImage.Scan0,
                    innerMatchedImageWithoutExpandMargin.Scan0,
                    IntPtr.Zero, innerMatchedImageWithoutExpandMargin.Width, innerMatchedImageWithoutExpandMargin.Stride,
                    innerMatchedImageWithoutExpandMargin.Height, detailMatchRate,
                    detailThresh, detailRadius, detailRadius, true, xArr, yArr, dArr, maxCount);

                item.Flaws.Clear();
                for (var i = 0; i < findDefectCount; i++)
                {
                    // Each defect becomes a detailRadius square centred on its point, in
                    // inner-area coordinates. Radius 10 at (40, 25) gives a 10 x 10 box at (35,
                    // 20).
                    item.Flaws.Add(new Rectangle(xArr[i] - detailRadius / 2, yArr[i] - detailRadius / 2, detailRadius,
                        detailRadius));
                }

                item.IsFlawsPassed = findDefectCount == 0;
                // Flaws can only turn a pass into a fail; an item that already failed on rate,
                // angle or offset stays failed even with no flaws.
                if (item.IsPassed) item.IsPassed = item.IsFlawsPassed;
            }

            item.HasResult = true;
        }

        public void SaveAsCopy(string folder)
        {
            // The copy carries its own bitmap clones and is disposed after saving, which releases
            // those clones while this template's images stay in use.
            using var copy = (GapTemplate)Clone();
            copy.SaveAs(folder);
        }

        #region 移除多余的图片并保存图片

        protected override void OnSaving()
        {
            // Assigning the getter's value copies the folder name into the base Name before
            // saving.
            Name = Name;
            var deleteList = Directory.GetFiles(ProjectFolder.FullName, "*.bmp");
            foreach (var path in deleteList)
            {
                var fileName = Path.GetFileName(path);
                // Image files are named "<prefix>-<kind>.bmp", and everything before the last dash
                // identifies the owner. A .bmp file with no dash is none of these and is left alone.
                var dashIndex = fileName.LastIndexOf("-", StringComparison.Ordinal);
                if (dashIndex < 0) continue;
                var name = fileName.Substring(0, dashIndex);
                // A file is kept when its prefix matches any current gap name, or any character or
                // label SaveFileSuffix plus name, whatever kind follows the dash. Files in the
                // longer form that LabelInspection.LoadImage tries first carry LabelName in their
                // prefix, so they are deleted unless that prefix matches some inspection's kept
                // name.
                if (GapInspections.All(x => x.Name != name) &&
                    CharacterInspections.All(x => x.SaveFileSuffix + x.Name != name) &&
                    LabelInspections.All(x => x.SaveFileSuffix + x.Name != name))
                    File.Delete(path);
            }

            foreach (var gapInspection in GapInspections)
            {
                // Each image is saved only when present, so a null image leaves any file kept by
                // the cleanup above in place.
                gapInspection?.TemplateImage?.Save(GetFilePath(gapInspection.Name + "-template.bmp"),
                    System.Drawing.Imaging.ImageFormat.Bmp);
                gapInspection?.LargeImage?.Save(GetFilePath(gapInspection.Name + "-largeImage.bmp"),
                    System.Drawing.Imaging.ImageFormat.Bmp);
            }

            foreach (var characterInspection in CharacterInspections)
            {
                characterInspection?.LabelImage?.Save(
                    GetFilePath(characterInspection.SaveFileSuffix + characterInspection.Name + "-key.bmp"),
                    System.Drawing.Imaging.ImageFormat.Bmp);
            }

            foreach (var labelInspection in LabelInspections)
            {
                labelInspection?.LabelImage?.Save(
                    GetFilePath(labelInspection.SaveFileSuffix + labelInspection.Name + "-label.bmp"),
                    System.Drawing.Imaging.ImageFormat.Bmp);
            }

            try
            {
                // A failure to update the folder timestamp is ignored so that it does not abort
                // the save.
                ProjectFolder.LastWriteTime = DateTime.Now;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 加载图片

        /// <summary>
        /// The "key" and "label" kinds match the names OnSaving writes. For character and label
        /// inspections, a missing file leaves the current image as is.
        /// </summary>
        protected override void OnLoading()
        {
            foreach (var gapInspection in GapInspections)
            {
                gapInspection?.LoadImage(ProjectFolder.FullName);
            }

            foreach (var characterInspection in CharacterInspections)
            {
                characterInspection?.LoadImage(ProjectFolder.FullName, "key");
            }

            foreach (var labelInspection in LabelInspections)
            {
                labelInspection?.LoadImage(ProjectFolder.FullName, "label");
            }
        }

        #endregion

        #region 实现 IDisposable 接口

        /// <summary>
        /// Disposes every inspection bitmap and gap key item but leaves the references set, so they
        /// still point at disposed objects.
        /// </summary>
        public void Dispose()
        {
            foreach (var gapInspection in GapInspections)
            {
                if (gapInspection != null)
                {
                    gapInspection.TemplateImage?.Dispose();
                    gapInspection.LargeImage?.Dispose();
                    foreach (var keyItem in gapInspection.KeyItems)
                    {
                        keyItem?.Dispose();
                    }
                }
            }

            foreach (var characterInspection in CharacterInspections)
            {
                characterInspection?.LabelImage?.Dispose();
            }

            foreach (var labelInspection in LabelInspections)
            {
                labelInspection?.LabelImage?.Dispose();
            }
        }

        #endregion

        #region 实现 ICloneable 接口

        /// <summary>
        /// base.Clone supplies the copied settings. Each inspection's bitmaps are then cloned from
        /// the first inspection in this template with the same name, and an inspection with no
        /// match gets null images. Image.Clone makes an independent copy, so disposing the clone
        /// leaves this template's bitmaps intact.
        /// </summary>
        public override object Clone()
        {
            var gapTemplate = (GapTemplate)base.Clone();
            foreach (var gapInspection in gapTemplate.GapInspections)
            {
                var match = GapInspections.FirstOrDefault(x => x.Name == gapInspection.Name);
                gapInspection.TemplateImage = match?.TemplateImage?.Clone() as Bitmap;
                gapInspection.LargeImage = match?.LargeImage?.Clone() as Bitmap;
            }

            foreach (var characterInspection in gapTemplate.CharacterInspections)
            {
                var match = CharacterInspections.FirstOrDefault(x => x.Name == characterInspection.Name);
                characterInspection.LabelImage = match?.LabelImage?.Clone() as Bitmap;
            }

            foreach (var labelInspection in gapTemplate.LabelInspections)
            {
                var match = LabelInspections.FirstOrDefault(x => x.Name == labelInspection.Name);
                labelInspection.LabelImage = match?.LabelImage?.Clone() as Bitmap;
            }

            return gapTemplate;
        }

        #endregion

        public BindingList<string> ReplaceMaterialList { set; get; } = new BindingList<string>();
        public BindingList<GapInspection> GapInspections { get; set; } = new BindingList<GapInspection>();
        /// <summary>
        /// Character and label inspections share one type and differ only in the file kind used to
        /// save and load their image.
        /// </summary>
        public BindingList<LabelInspection> CharacterInspections { get; set; } = new BindingList<LabelInspection>();
        public BindingList<LabelInspection> LabelInspections { get; set; } = new BindingList<LabelInspection>();
    }
}
