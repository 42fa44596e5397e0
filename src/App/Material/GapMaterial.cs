/*
 * Inspects keyboard material from camera images. Character and label items are located,
 * template-matched, checked for fine detail flaws and for label edge size, and the label image is
 * then scanned for extra pasted labels. RunLabels converts the images to gray and finds the
 * board's shift or coordinate frame with two grasp lines. It then starts one SingleRunLabel task
 * per item; each task writes only into its own LabelItem. Once the label tasks end,
 * InspectMorePosts runs on a copy of the label image in which the matched items and mask areas are
 * filled with zero, and it fills the shared MorePostsItems list. LabelFindMarkDetection,
 * LabelDetailDetection, LabelOverlayDetection and DecidePassed repeat the label path as separate
 * steps that can be called one at a time. The remaining members clone, save, load and free the
 * inspections' bitmaps, which are stored as .bmp files in the project folder.
 */
using CsvHelper.Configuration.Attributes;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Data;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Core.Project;
using Keyboard_GAP.App.UI;
using LeBaiTu.AlgorithmLib.DataType;
using LeBaiTu.AlgorithmLib.Library;
using Match = LeBaiTu.AlgorithmLib.Library.Match;
using LeBaiTu.Common;
using LeBaiTu.EasyCanvas;
using LeBaiTu.Geometry;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using LeBaiTu.Log;
using Newtonsoft.Json;
using PictureProcessCaller;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Keyboard_GAP.App.Material
{
    /// <summary>
    /// A material project holding gap, character and label inspection groups. The inspections'
    /// bitmaps belong to this object: Dispose frees them, Clone gives each copied inspection
    /// bitmaps of its own, and OnSaving/OnLoading move them between memory and the project folder.
    /// </summary>
    public class GapMaterial : ProjectBase, IGapMaterial, IDisposable
    {
        public override string Name
        {
            // The getter always returns the project folder's name, whatever was last assigned. The
            // setter only writes base.Name, and OnSaving copies the folder name back into
            // base.Name before saving.
            get => ProjectFolder.Name; set => base.Name = value;
        }

        /// <summary>
        /// 替换用的物料组
        /// </summary>
        public BindingList<String> ReplaceMaterialList { get; set; } = new BindingList<String>();
        /// <summary>
        /// 间隙检测项组
        /// </summary>
        public BindingList<GapInspection> GapInspections { get; set; } = new BindingList<GapInspection>();
        /// <summary>
        /// 按键检测项组
        /// </summary>
        public BindingList<LabelInspection> CharacterInspections
        {
            get; set;
        } = new BindingList<LabelInspection>();
        /// <summary>
        /// 标签检测项组
        /// </summary>
        public BindingList<LabelInspection> LabelInspections
        {
            get; set;
        } = new BindingList<LabelInspection>();

        /// <summary>
        /// 多贴检测
        /// </summary>
        [JsonIgnore]
        public List<MatchItem2> MorePostsItems { get; set; } = new List<MatchItem2>();

        /// <summary>
        /// Runs the character pass and then the label pass on the latest camera images. Each item
        /// is matched on its own task. Results are written into the LabelItem objects, and the
        /// extra-label check runs after that. The returned task ends when both passes and the
        /// extra-label check are done; exceptions end up in the catch below.
        /// </summary>
        public async Task RunLabels(LabelInspection characterInspection, LabelInspection labelInspection, SkuItem skuItem)
        {
            // A pass runs only if the global config switch and the inspection's own Enable are
            // both true. A null inspection gives false through "?? false", so that pass is skipped
            // instead of throwing.
            bool characterEnabled = AppConfig.Instance.CharacterEnabled && (characterInspection?.Enable ?? false);
            bool labelEnabled = AppConfig.Instance.LabelEnabled && (labelInspection?.Enable ?? false);
            // Every image buffer is declared outside the try so that the finally block can dispose
            // whatever was created before an exception or an early return. Buffers never created
            // stay null and are skipped by "?.Dispose()".
            IBitmapData bgrKeyTestFull = null;
            IBitmapData keyTestFull = null;
            IBitmapData bgrKeyTemplateFull = null;
            IBitmapData keyTemplateFull = null;
            IBitmapData bgrLabelTestFull = null;
            IBitmapData labelTestFull = null;
            IBitmapData bgrLabelTemplateFull = null;
            IBitmapData labelTemplateFull = null;
            IBitmapData morePostsTestWithMask = null;
            // Collects the item tasks of both passes. The label pass waits on it with WaitAll, and
            // the finally block awaits it again, so character tasks are also waited for when the
            // label pass is disabled.
            List<Task> tasks = new List<Task>();
            try
            {
                if (characterEnabled)
                {
                    // Returning here still runs the finally block. At this point no task has been
                    // queued, so only null buffers remain to dispose.
                    if (characterInspection.LabelImage == null || characterInspection.LabelTestImage == null) return;

                    // All items are reset before any item task is started, so results from a
                    // previous run are cleared before new ones are written.
                    foreach (LabelItem keyItem in characterInspection.Items)
                    {
                        keyItem.Clear();
                    }

                    bgrKeyTestFull = characterInspection.LabelTestImage.CloneData(true);//相机拍的大图
                    keyTestFull = new LeBaiTu.Imaging.BitmapData(bgrKeyTestFull.Width, bgrKeyTestFull.Height, PixelFormatInfo.Gray_8U, true);//待检测的灰度大图
                    // The gray buffer is allocated with the test image's width and height first.
                    // Bgr2Gray then fills it from the colour channel chosen by ImageChannel. The
                    // template below is converted the same way, so template and test are compared
                    // in the same channel.
                    Domain.Instance.Bgr2Gray(characterInspection.ImageChannel, bgrKeyTestFull, keyTestFull);

                    LoggerHelper.Info($"UseCoordinateSystem:{characterInspection.UseCoordinateSystem}");
                    // This await must finish before the item tasks start. The coordinate-system
                    // branch returns a zero offset plus an angle and stores
                    // TemplateCoordinateSystem and DifferentialCoordinateSystem on the inspection,
                    // and every task reads those. The plain branch returns an X/Y shift and angle
                    // 0.
                    var (keyboardOffset, deviationAngle) = characterInspection.UseCoordinateSystem ?
                        await CoordinateSystemGraspLine(characterInspection, keyTestFull) :
                        await GraspLine(characterInspection, keyTestFull);

                    bgrKeyTemplateFull = characterInspection.LabelImage.CloneData(true);//模板图
                    keyTemplateFull = new LeBaiTu.Imaging.BitmapData(bgrKeyTemplateFull.Width, bgrKeyTemplateFull.Height, PixelFormatInfo.Gray_8U, true);//模板灰度大图;
                    Domain.Instance.Bgr2Gray(characterInspection.ImageChannel, bgrKeyTemplateFull, keyTemplateFull);

                    // With PixelInverse, both the template and the test gray image go through the
                    // same inverse call so they keep the same polarity. Each buffer is swapped for
                    // the inverted result only when that call reports Success; in that case the
                    // old buffer is disposed first.
                    if (characterInspection.PixelInverse)
                    {
                        //算法处理对比度反转
                        var picture1 = new Picture();
                        // The gray data is handed to the processing library as a GDI Bitmap inside
                        // a Picture. The result is read back through getBitmap().CloneData, and
                        // destroyBmp releases the Picture's bitmap afterwards.
                        picture1.setBitmap(keyTemplateFull.ToBitmap());
                        var ret1 = Domain.Instance.Gray8Process.inverse(picture1, null, false, false);
                        if (ret1.Success) { keyTemplateFull.Dispose(); keyTemplateFull = picture1.getBitmap().CloneData(true); }
                        picture1.destroyBmp();

                        var picture2 = new Picture();
                        picture2.setBitmap(keyTestFull.ToBitmap());
                        var ret2 = Domain.Instance.Gray8Process.inverse(picture2, null, false, false);
                        if (ret2.Success) { keyTestFull.Dispose(); keyTestFull = picture2.getBitmap().CloneData(true); }
                        picture2.destroyBmp();
                    }

                    foreach (LabelItem keyItem in characterInspection.Items)
                    {
                        // Task.Run with a lambda that returns a Task uses the unwrapping overload,
                        // so the stored task completes only when SingleRunLabel's async work has
                        // finished. Because a C# foreach variable is fresh on each iteration, each
                        // lambda captures its own keyItem.
                        tasks.Add(Task.Run(() =>
                        {
                            if (characterInspection.UseCoordinateSystem)
                            {
                                // The item's template position is first expressed in the template
                                // frame (built from the stored intersection and angle), and then
                                // mapped back to image coordinates through the frame found in this
                                // image. The item therefore follows both the shift and the
                                // rotation of the board.
                                var v = characterInspection.TemplateCoordinateSystem.ToThis(new System.Numerics.Vector2(keyItem.OriginLocation.X, keyItem.OriginLocation.Y));
                                var result = characterInspection.DifferentialCoordinateSystem.ToBase(v);
                                keyItem.Location = new PointF(result.X, result.Y);
                            }
                            else
                            {
                                // Without a coordinate system, the item's template position is
                                // moved by the grasp-line shift. The angle set below is 0 in this
                                // mode.
                                keyItem.Location = GdiDrawingHelper.OffsetPoint(keyItem.OriginLocation, keyboardOffset);
                            }
                            keyItem.Angle = deviationAngle;
                            // The gray template and test images are shared read-only by all item
                            // tasks. For that reason they are disposed only in the finally block,
                            // after every task has ended.
                            return SingleRunLabel(keyTemplateFull, keyTestFull, keyItem, characterInspection, skuItem);
                        }));
                    }
                }

                // The label pass is independent of the character pass. It uses its own image
                // buffers and its own offset, and it runs even when characters are disabled.
                if (labelEnabled)
                {
                    // Same early return as the character pass. Character tasks already queued
                    // still run; the finally block waits for them.
                    if (labelInspection.LabelImage == null || labelInspection.LabelTestImage == null) return;

                    foreach (LabelItem labelItem in labelInspection.Items)
                    {
                        labelItem.Clear();
                    }

                    bgrLabelTestFull = labelInspection.LabelTestImage.CloneData(true);//相机拍的大图
                    labelTestFull = new LeBaiTu.Imaging.BitmapData(bgrLabelTestFull.Width, bgrLabelTestFull.Height, PixelFormatInfo.Gray_8U, true);//待检测的灰度大图
                    Domain.Instance.Bgr2Gray(labelInspection.ImageChannel, bgrLabelTestFull, labelTestFull);

                    LoggerHelper.Info($"UseCoordinateSystem:{labelInspection.UseCoordinateSystem}");
                    // This deviationAngle is a new variable scoped to the label block, separate
                    // from the one in the character block. The label pass also finds its own
                    // shift, which is reused below to move the mask items.
                    var (labelOffset, deviationAngle) = labelInspection.UseCoordinateSystem ?
                        await CoordinateSystemGraspLine(labelInspection, labelTestFull) :
                        await GraspLine(labelInspection, labelTestFull);

                    bgrLabelTemplateFull = labelInspection.LabelImage.CloneData(true);//模板图
                    labelTemplateFull = new LeBaiTu.Imaging.BitmapData(bgrLabelTemplateFull.Width, bgrLabelTemplateFull.Height, PixelFormatInfo.Gray_8U, true);//模板灰度大图;
                    Domain.Instance.Bgr2Gray(labelInspection.ImageChannel, bgrLabelTemplateFull, labelTemplateFull);

                    foreach (LabelItem labelItem in labelInspection.Items)
                    {
                        // Same placement rule as the character tasks: either map through the
                        // inspection's two coordinate systems, or add labelOffset. Each item gets
                        // the label pass's deviation angle.
                        tasks.Add(Task.Run(() =>
                        {
                            if (labelInspection.UseCoordinateSystem)
                            {
                                var v = labelInspection.TemplateCoordinateSystem.ToThis(new System.Numerics.Vector2(labelItem.OriginLocation.X, labelItem.OriginLocation.Y));
                                var result = labelInspection.DifferentialCoordinateSystem.ToBase(v);
                                labelItem.Location = new PointF(result.X, result.Y);
                            }
                            else
                            {
                                labelItem.Location = GdiDrawingHelper.OffsetPoint(labelItem.OriginLocation, labelOffset);
                            }
                            labelItem.Angle = deviationAngle;
                            return SingleRunLabel(labelTemplateFull, labelTestFull, labelItem, labelInspection, skuItem);
                        }));
                    }

                    // 启动这两个任务并等待它们完成
                    Task.WaitAll(tasks.ToArray());

                    // MorePostsItems is shared state. It is emptied on every label run, so after
                    // the check it holds only this run's extra-label hits.
                    MorePostsItems.Clear();
                    // The extra-label image exists only for Label template types when
                    // MorePostsInspect is on. Otherwise it is null, the block below is skipped,
                    // and MostInspectPassed stays at the true set next.
                    morePostsTestWithMask = labelInspection.TemplateType == TemplateType.Label && AppConfig.Instance.MorePostsInspect ? labelTestFull.CloneData(true) : null;
                    // 执行整体判定的操作
                    labelInspection.MostInspectPassed = true;

                    // MostInspectPassed starts out true. InspectMorePosts overwrites it only when
                    // all of its match calls succeed, so a skipped or failed extra-label check
                    // leaves the inspection passed.
                    if (morePostsTestWithMask != null)
                    {
                        foreach (LabelItem labelItem in labelInspection.Items)
                        {
                            // Each matched item's area is filled with 0, so the labels that are
                            // expected are not found again as extra labels. This needs the item
                            // results from the finished tasks, which is why WaitAll comes first.
                            // The float rectangle is truncated to int.
                            RectangleF maskRect = labelItem.GetMatchOffsetRect(labelInspection.PixelSize);
                            LeBaiTu.Imaging.Processor.Fill(morePostsTestWithMask,
                                       (int)maskRect.X,
                                       (int)maskRect.Y,
                                       (int)maskRect.Width,
                                       (int)maskRect.Height,
                                       (byte)0);
                        }

                        // Configured mask items are blanked as well. The "?." chain treats a null
                        // inspection or a null MaskItems list like an empty one.
                        if (labelInspection?.MaskItems?.Count > 0)
                        {
                            var transformer = new DefaultViewTransformer(labelInspection.PixelSize);
                            foreach (MaskItem maskItem in labelInspection.MaskItems)
                            {
                                // The mask item's location is temporarily overwritten with its
                                // mapped position so that GetRoiObjects sees the board-relative
                                // place. The finally block restores the stored location even if
                                // the mapping or GetRoiObjects throws.
                                var originLocation = maskItem.Location;
                                try
                                {
                                    if (labelInspection.UseCoordinateSystem)
                                    {
                                        var v = labelInspection.TemplateCoordinateSystem.ToThis(new System.Numerics.Vector2(maskItem.X, maskItem.Y));
                                        var result = labelInspection.DifferentialCoordinateSystem.ToBase(v);
                                        maskItem.Location = new PointF(result.X, result.Y);
                                    }
                                    // Only the first ROI object is used. The "as" cast yields null
                                    // for any other object type, and that mask is then skipped.
                                    var maskObject = maskItem.GetRoiObjects(transformer)[0] as MaskItemObject;
                                    //当前只用mask方式，但为兼容模板配置，留有type判断逻辑
                                    if (maskObject != null)
                                    {
                                        // The label shift is added on top. In coordinate-system
                                        // mode labelOffset is a zero point, so only the mapping
                                        // above moves the mask.
                                        PointF location = maskObject.Location.OffsetPoint(labelOffset);
                                        // The mask is centred on its location. For example,
                                        // location (200,100) with width 40 and height 20 gives the
                                        // rectangle (180,90,40,20), rounded to whole pixels.
                                        Rectangle maskRect = GdiDrawingHelper.RoundRectangleF(new RectangleF(
                                            location.X - maskObject.Width / 2,
                                            location.Y - maskObject.Height / 2,
                                            maskObject.Width,
                                            maskObject.Height));
                                        // Clipping to the image bounds keeps Fill inside the
                                        // buffer. A mask lying wholly outside the image becomes an
                                        // empty rectangle.
                                        maskRect.Intersect(morePostsTestWithMask.GetRectangle());

                                        LeBaiTu.Imaging.Processor.Fill(morePostsTestWithMask,
                                            maskRect.X,
                                            maskRect.Y,
                                            maskRect.Width,
                                            maskRect.Height,
                                            (byte)0);
                                    }
                                }
                                finally
                                {
                                    maskItem.Location = originLocation;
                                }
                            }
                        }
                        // InspectMorePosts also median-filters the image it is given in place. The
                        // image saved below on failure is therefore the masked and filtered copy,
                        // not the raw gray image.
                        InspectMorePosts(morePostsTestWithMask, labelInspection);

                        if (!labelInspection.MostInspectPassed)
                        {
                            // 当检测不通过时保存图片
                            try
                            {
                                // The failing image is written to HistoryPath\InspectImage and
                                // named after the current serial number. A second failure with the
                                // same serial number writes the same path.
                                var imageFolder = Directory.CreateDirectory(Path.Combine(AppConfig.Instance.HistoryPath, "InspectImage"));
                                var filePath = Path.Combine(imageFolder.FullName, Domain.Instance.ResultSet.SerialNumber + ".bmp");

                                //使用BMP编码器保存图片
                                using (var bitmap = morePostsTestWithMask?.ToBitmap()) bitmap?.Save(filePath, ImageFormat.Bmp);
                            }
                            catch (Exception ex)
                            {
                                // A failure while saving is only logged, without the exception
                                // object. The inspection result is not changed by it.
                                LoggerHelper.Error("多贴NG存图失败", null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers always see RunLabels finish
                // normally. The items keep whatever results their tasks wrote before the error.
                LoggerHelper.Error("RunLabels", ex);
            }
            finally
            {
                // 字符与标签两组任务都结束后才释放它们读取的图像
                await Task.WhenAll(tasks).ContinueWith(t => { if (t.IsFaulted) LoggerHelper.Error("RunLabels", t.Exception); });
                // Awaiting the ContinueWith task, and not WhenAll itself, means a faulted item
                // task is logged inside the continuation and no exception leaves the finally
                // block. Only after that are the buffers the tasks read disposed.
                morePostsTestWithMask?.Dispose();
                bgrKeyTestFull?.Dispose();
                keyTestFull?.Dispose();
                bgrKeyTemplateFull?.Dispose();
                keyTemplateFull?.Dispose();
                bgrLabelTestFull?.Dispose();
                labelTestFull?.Dispose();
                bgrLabelTemplateFull?.Dispose();
                labelTemplateFull?.Dispose();
            }
        }

        /// <summary>
        /// 获取抓线得到的偏移与夹角
        /// </summary>
        /// <param name="labelInspection"></param>
        /// <param name="labelTestFull"></param>
        /// <returns></returns>
        public async Task<(PointF, float)> GraspLine(LabelInspection labelInspection, IBitmapData labelTestFull)
        {
            // The grasp is run on Clone() results, not on the inspection's configured line items.
            // The run results are read only from these local objects.
            GraspLineItem graspLineItemX = (GraspLineItem)labelInspection.GraspLineItemX.Clone();
            GraspLineItem graspLineItemY = (GraspLineItem)labelInspection.GraspLineItemY.Clone();
            float offsetXDifference = 0;
            float offsetYDifference = 0;
            // Both grasp lines search the full gray test image. The view transformer is built from
            // the inspection's PixelSize.
            await graspLineItemX.Run(new DefaultViewTransformer(pxSize: labelInspection.PixelSize, labelTestFull));
            await graspLineItemY.Run(new DefaultViewTransformer(pxSize: labelInspection.PixelSize, labelTestFull));
            // A shift is computed only when both lines are found. Otherwise the shift is (0,0),
            // and items stay at their template positions.
            if (graspLineItemX.GraspSuccess && graspLineItemY.GraspSuccess)
            {
                var offsetX = graspLineItemX.GetPoint().X; //当前抓到的X坐标值
                // The shift is the grasped coordinate minus the stored reference. For example,
                // grasped X 105.5 with OffsetX 100 gives +5.5, and grasped Y 48 with OffsetY 50
                // gives −2.
                offsetXDifference = offsetX - labelInspection.OffsetX; //当前抓到的X坐标值与设置的要检测的X坐标的差值;【即当前实际图像相对于期望检测图像的偏移】
                var offsetY = graspLineItemY.GetPoint().Y;
                offsetYDifference = offsetY - labelInspection.OffsetY;
            }
            // This method never measures rotation, so the returned angle is always 0.
            return (new PointF(offsetXDifference, offsetYDifference), 0F);
        }

        public async Task<(PointF, float)> CoordinateSystemGraspLine(LabelInspection labelInspection, IBitmapData labelTestFull)
        {
            // Each call replaces both coordinate systems on the inspection. The template frame
            // comes from the stored Intersection and HorizontalAngle. The differential frame is
            // set only when both grasps succeed; otherwise it stays a freshly created
            // CoordinateSystem2D.
            labelInspection.TemplateCoordinateSystem = new CoordinateSystem2D();
            labelInspection.TemplateCoordinateSystem.Set(labelInspection.Intersection.X, labelInspection.Intersection.Y, labelInspection.HorizontalAngle);

            labelInspection.DifferentialCoordinateSystem = new CoordinateSystem2D();
            GraspLineItem graspLineItemX = (GraspLineItem)labelInspection.GraspLineItemX.Clone();
            GraspLineItem graspLineItemY = (GraspLineItem)labelInspection.GraspLineItemY.Clone();

            await graspLineItemX.Run(new DefaultViewTransformer(pxSize: labelInspection.PixelSize, labelTestFull));
            await graspLineItemY.Run(new DefaultViewTransformer(pxSize: labelInspection.PixelSize,labelTestFull));
            float deviationAngle = 0;
            if (graspLineItemX.GraspSuccess && graspLineItemY.GraspSuccess)
            {
                // The Y line's two end points are sorted by X, so that start is always the
                // leftmost point. The measured angle then does not depend on the direction in
                // which the line was grasped.
                var points = new PointF[] { graspLineItemY.LineStartPoint, graspLineItemY.LineEndPoint }.OrderBy(x => x.X).ToArray();
                var start = points[0];
                var end = points[1];
                var angle = Domain.Instance.GetAngle4Line(start, end);

                // The crossing point of the X and Y grasp lines becomes the origin of the frame
                // found in this image. Its axis takes the angle of the Y line.
                PointUtility.GetIntersection4Lines(graspLineItemX.LineStartPoint,
                                                   graspLineItemX.LineEndPoint,
                                                   graspLineItemY.LineStartPoint,
                                                   graspLineItemY.LineEndPoint,
                                                   out PointF intersection);
                // The deviation is the measured angle minus the template angle. For example,
                // measured 1.5 with HorizontalAngle 0.5 gives 1.0. The value stays 0 when either
                // grasp fails.
                deviationAngle = angle - labelInspection.HorizontalAngle;
                labelInspection.DifferentialCoordinateSystem.Set(intersection.X, intersection.Y, angle);
            }
            // The shift is returned as a zero point, because in this mode the translation is
            // carried by the two coordinate systems.
            return (new PointF(), deviationAngle);
        }

        /// <summary>
        ///  相机拍的大图（不是相机sdk获得的RawImage） 和模板图（有Item的Size位置角度信息）传进来
        ///  找该Item的旋转平移缩放角度值 报存到item中，以此来矫正字符或微型标签
        /// </summary>
        /// <param name="template"></param>
        /// <param name="camImage"></param>
        /// <param name="item"></param>
        /// <param name="labelInspection"></param>
        public async Task SingleRunLabel(IBitmapData template, IBitmapData camImage, LabelItem item, LabelInspection labelInspection, SkuItem skuItem)
        {
            var pixelSize = labelInspection.PixelSize;
            // Per-item values override the inspection's values when they are set.
            // UseCharacterDetail forces the match accuracy to 1, whatever the configured value is.
            var matchAcc = (item.MatchAcc ?? labelInspection.MatchAcc);
            if (labelInspection.UseCharacterDetail) matchAcc = 1;
            var ignoreBorder = (item.IgnoreBorder ?? labelInspection.IgnoreBorder);
            var minMatchRate = (item.DetailMatchRate ?? labelInspection.DetailMatchRate);
            var detailThresh = (item.DetailThresh ?? labelInspection.DetailThresh);
            var detailRadius = (item.DetailRadius ?? labelInspection.DetailRadius);
            var subcoatDetailMatchRate = item.SubcoatDetailMatchRate;
            var subcoatDetailThresh = item.SubcoatDetailThresh;
            var subcoatDetailRadius = item.SubcoatDetailRadius;

            // With UseUnificationParameter, the global offset and rotation limits from AppConfig
            // replace the inspection's own limits.
            var maxOffsetDistance = AppConfig.Instance.UseUnificationParameter ? AppConfig.Instance.MaxOffsetDistance : labelInspection.MaxOffsetDistance;
            var maxRotationAngle = AppConfig.Instance.UseUnificationParameter ? AppConfig.Instance.MaxRotationAngle : labelInspection.MaxRotationAngle;
            //实际范围
            Rectangle searchRangeGlobal = new Rectangle();
            // These four locals are disposed in the finally block. On the label path they hold
            // clones of the best template's images, so the templateMatchInfos, which are disposed
            // separately, keep images of their own.
            IBitmapData templateSub = null;
            IBitmapData searchImage = null;
            MatchItem matchItem = null;
            IBitmapData matchImage = null;
            var cameraRelative = camImage.GetRectangle();
            // Keyboard items use the template rectangle and label items use the item rectangle.
            // Both are in pixels and take ignoreBorder into account.
            RectangleF objectRectImage = labelInspection.TemplateType == TemplateType.Keyboard ? item.GetTemplateRect(pixelSize, ignoreBorder) : item.GetRect(pixelSize, ignoreBorder);//单位：像素
            var templateMatchInfos = new List<TemplateMatchInfo>();

            try
            {
                if (labelInspection.TemplateType == TemplateType.Keyboard)
                {
                    // For characters, the search area is the item's expanded rectangle with zero
                    // extra margin, clipped to the camera image. If nothing is left, the method
                    // returns before HasResult is set, so the item stays cleared.
                    searchRangeGlobal = item.GetExpandRect(0, 0, pixelSize).RoundRectangleF();
                    searchRangeGlobal.Intersect(cameraRelative);
                    if (searchRangeGlobal.IsEmpty) return;
                    searchImage = camImage.CloneData(searchRangeGlobal.ToRect(), true);
                    //获取人手指定像素区域，单位：像素
                    var itemOffset = objectRectImage.GetCenterF();
                    // The template patch is cut around the item's centre with the item's angle
                    // negated, so the patch is taken against the item's rotation.
                    templateSub = template.GetSubExtTo((int)itemOffset.X,
                                                    (int)itemOffset.Y,
                                                    -item.Angle,
                                                    (int)objectRectImage.Width,
                                                    (int)objectRectImage.Height,
                                                    "SingleRunLabel");

                    // Outside character-detail mode, the same max-value gray step and, when
                    // FuzzyLevel is set, the same Gaussian blur are applied to both template and
                    // search image, so both are prepared alike before matching.
                    if (!labelInspection.UseCharacterDetail)
                    {
                        PictureProcessArithm.DllInterface.MaxValueGrayDll(templateSub.Scan0, templateSub.Width, templateSub.Stride, templateSub.Height, 2);
                        PictureProcessArithm.DllInterface.MaxValueGrayDll(searchImage.Scan0, searchImage.Width, searchImage.Stride, searchImage.Height, 2);

                        if (item.FuzzyLevel != null)
                        {
                            PictureProcessArithm.DllInterface.GaussianBlurFastDll(templateSub.Scan0, templateSub.Width, templateSub.Stride, templateSub.Height, (float)item.FuzzyLevel);
                            PictureProcessArithm.DllInterface.GaussianBlurFastDll(searchImage.Scan0, searchImage.Width, searchImage.Stride, searchImage.Height, (float)item.FuzzyLevel);
                        }
                    }

                    int x = 0;
                    int y = 0;
                    float r = 0;
                    // findMarkDll returns the hit position in search-image pixels through x and y.
                    // The third value, r, is used below as the match rate.
                    Match.DllInterface.findMarkDll(
                        searchImage.Scan0, searchImage.Width, searchImage.Stride, searchImage.Height,
                        templateSub.Scan0, templateSub.Width, templateSub.Stride, templateSub.Height,
                        matchAcc, matchAcc, false, false, false,
                        ref x, ref y, ref r);

                    // The offset is the hit position minus the centre of the search area in its
                    // own coordinates. For example, an 80×60 area has centre (40,30); a hit at
                    // (43,28) gives an offset of (3,−2) pixels.
                    var objectCenterRelative = searchRangeGlobal.GetCenterF().OffsetPoint(-searchRangeGlobal.X, -searchRangeGlobal.Y);
                    matchItem = new MatchItem(x - objectCenterRelative.X, y - objectCenterRelative.Y, item.Angle, r);
                    // The matched patch is cut from the search image at the hit, with the
                    // template's size and the item's angle. It is the image that the detail
                    // comparison and the display use.
                    matchImage = searchImage.GetSubExtTo(x, y, item.Angle, templateSub.Width, templateSub.Height, "SingleRunLabel");
                }
                else if (labelInspection.TemplateType == TemplateType.Label)
                {
                    // The inner try keeps any templates already processed when one of them throws.
                    // The best match below is still chosen from the templates collected before the
                    // error.
                    try
                    {
                        // The template name comes from the item and the SKU. The images for that
                        // name and channel are fetched, and that template's own project is loaded
                        // so that its subcoat regions can be read.
                        var templateName = Domain.Instance.GetTemplateName(item, skuItem);
                        var templateImages = Domain.Instance.GetTemplate(templateName, labelInspection.ImageChannel, "label", "Template-");
                        var labelInspections = TemplateManager.Instance.LoadProject(templateName).LabelInspections;
                        if (templateImages != null && templateImages.Length > 0)
                        {
                            foreach (var templateImage in templateImages)
                            {
                                // A null template image is skipped. Tag holds the template's name;
                                // it is stored on the info and used later to find the matching
                                // settings.
                                if (templateImage == null) continue;
                                var templateMatchInfo = new TemplateMatchInfo();
                                templateMatchInfo.TemplateSub = templateImage.CloneData(true);
                                templateMatchInfo.TemplateName = templateImage.Tag.ToString();
                                templateImage.Dispose();

                                #region 获取标签图片与搜索范围
                                RectangleF alignRect = new RectangleF();
                                // The template image can be larger than the item's rectangle.
                                // AlignPosition decides which edges stay fixed. With an item at
                                // (100,50,60,20) and an 80×30 template: 右 gives (80,40), 左 gives
                                // (100,40), 中 gives (90,45). Any other value leaves alignRect
                                // empty.
                                if (item.AlignPosition == AlignPosition.右)
                                {
                                    alignRect = new RectangleF(objectRectImage.X - (templateMatchInfo.TemplateSub.Width - objectRectImage.Width),
                                        objectRectImage.Y - (templateMatchInfo.TemplateSub.Height - objectRectImage.Height),
                                        templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Height);
                                }
                                else if (item.AlignPosition == AlignPosition.左)
                                {
                                    alignRect = new RectangleF(objectRectImage.X,
                                      objectRectImage.Y - (templateMatchInfo.TemplateSub.Height - objectRectImage.Height),
                                      templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Height);
                                }
                                else if (item.AlignPosition == AlignPosition.中)
                                {
                                    alignRect = new RectangleF(objectRectImage.X - (templateMatchInfo.TemplateSub.Width - objectRectImage.Width) / 2,
                                        objectRectImage.Y - (templateMatchInfo.TemplateSub.Height - objectRectImage.Height) / 2,
                                        templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Height);
                                }
                                // The search range is the aligned rectangle grown by
                                // maxOffsetDistance+1 on each side, rounded and clipped to the
                                // camera image. An empty range ends the whole method; the finally
                                // block disposes the infos built so far.
                                templateMatchInfo.Range = item.GetExpandRect(maxOffsetDistance + 1, maxOffsetDistance + 1, pixelSize, alignRect).RoundRectangleF();
                                templateMatchInfo.Range = Rectangle.Intersect(templateMatchInfo.Range, cameraRelative);
                                if (templateMatchInfo.Range.IsEmpty) return;
                                templateMatchInfo.SearchImage = camImage.CloneData(templateMatchInfo.Range.ToRect(), true);
                                #endregion

                                #region findMark算法
                                // A set FuzzyLevel blurs both the template and the search image by
                                // the same amount.
                                if (item.FuzzyLevel != null)
                                {
                                    PictureProcessArithm.DllInterface.GaussianBlurFastDll(templateMatchInfo.TemplateSub.Scan0, templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Stride, templateMatchInfo.TemplateSub.Height, (float)item.FuzzyLevel);
                                    PictureProcessArithm.DllInterface.GaussianBlurFastDll(templateMatchInfo.SearchImage.Scan0, templateMatchInfo.SearchImage.Width, templateMatchInfo.SearchImage.Stride, templateMatchInfo.SearchImage.Height, (float)item.FuzzyLevel);
                                }
                                //定义返回参数列表{左边界 上边界 匹配值}
                                float[] matchResult = new float[4 * 256];
                                // For each hit i, the result array is read as: slot 4i is X, 4i+1
                                // is Y, 4i+2 is the angle, and 4i+3 is the rate. The array has
                                // room for 256 hits.
                                Match.DllInterface.findMarkWithSmallAngleDll(templateMatchInfo.SearchImage.Scan0, templateMatchInfo.SearchImage.Width, templateMatchInfo.SearchImage.Stride, templateMatchInfo.SearchImage.Height,
                                    templateMatchInfo.TemplateSub.Scan0, templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Stride, templateMatchInfo.TemplateSub.Height,
                                    matchAcc, matchAcc, false, false, true, matchResult);

                                // Only the first hit is read, so matchList always holds exactly
                                // one entry, and that entry becomes the template's MatchItem.
                                var counter = 1;//只支持找一个点

                                var objectCenterRelative = templateMatchInfo.Range.GetCenterF().OffsetPoint(-templateMatchInfo.Range.X, -templateMatchInfo.Range.Y);
                                var matchList = new List<MatchItem>();
                                for (int i = 0; i < counter; i++)
                                {
                                    var markOffsetX = matchResult[4 * i] - objectCenterRelative.X;
                                    var markOffsetY = matchResult[1 + 4 * i] - objectCenterRelative.Y;
                                    var angle = matchResult[2 + 4 * i];
                                    var matchRate = matchResult[3 + 4 * i];
                                    matchList.Add(new MatchItem(markOffsetX, markOffsetY, angle, matchRate));
                                }

                                if (matchList.Count < 1)
                                {
                                    item.HasResult = true;
                                    item.MatchRate = 0;
                                    return;
                                }
                                templateMatchInfo.MatchItem = matchList.OrderByDescending(d => d.MatchRate).First();
                                // The patch is cut at the first hit's position and angle, with the
                                // template's size, so it lines up pixel for pixel with TemplateSub
                                // for the detail comparison.
                                templateMatchInfo.MatchImage = templateMatchInfo.SearchImage.GetSubExtTo((int)matchResult[0],
                                                                                   (int)matchResult[1],
                                                                                   matchResult[2],
                                                                                   templateMatchInfo.TemplateSub.Width,
                                                                                   templateMatchInfo.TemplateSub.Height,
                                                                                  "SingleRunLabel");
                                #endregion

                                #region 贴重检测图太暗问题，参考模版直方图进行校正
                                var histogram = new int[1 * 256];
                                // The template's 256-bin gray histogram is measured and then used
                                // to adjust the matched patch, so the detail comparison sees
                                // similar gray levels in both images.
                                Gray8Process.DllInterface.getHistogramDll(templateMatchInfo.TemplateSub.Scan0,
                                    templateMatchInfo.TemplateSub.Width,
                                    templateMatchInfo.TemplateSub.Stride,
                                    templateMatchInfo.TemplateSub.Height,
                                    histogram);

                                Gray8Process.DllInterface.adjustGrayByHistogramDll(templateMatchInfo.MatchImage.Scan0,
                                    templateMatchInfo.MatchImage.Width,
                                    templateMatchInfo.MatchImage.Stride,
                                    templateMatchInfo.MatchImage.Height,
                                    histogram,
                                    IntPtr.Zero);
                                #endregion
                                
                                #region 多段检测内部检测区域
                                // Settings are found by comparing each inspection's Name with the
                                // template's Tag. Each subcoat centre and size is converted to a
                                // top-left pixel rectangle. With X=5, Y=3, W=2, H=1 and pixelSize
                                // 0.05, this gives (80,50,40,20).
                                LabelInspection labelSetting = labelInspections.FirstOrDefault(x => x.Name == (string)templateImage.Tag);
                                if (labelSetting?.SubcoatItems != null)
                                {
                                    foreach (SubcoatItem subcoatItem in labelSetting?.SubcoatItems)
                                    {
                                        var rect = new LeBaiTu.Imaging.Rect()
                                        {
                                            X = (int)((subcoatItem.X - subcoatItem.Width / 2f) / pixelSize),
                                            Y = (int)((subcoatItem.Y - subcoatItem.Height / 2f) / pixelSize),
                                            Width = (int)(subcoatItem.Width / pixelSize),
                                            Height = (int)(subcoatItem.Height / pixelSize)
                                        };
                                        templateMatchInfo.Rects.Add(rect);
                                    }
                                }
                                #endregion
                                // The info owns its template, search and match images until the
                                // finally block disposes it.
                                templateMatchInfos.Add(templateMatchInfo);
                            }

                        }
                        else
                        {
                            // A missing template is logged and reported, and the method returns.
                            // The item keeps HasResult false.
                            LoggerHelper.Error($"缺少标签模板{templateName}", null);
                            MessageCenter.Instance.Send($"缺少标签模板{templateName}", MessageType.Error);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported, and matching continues with whatever templates
                        // were collected before it.
                        LoggerHelper.Error("标签检测时出错", ex);
                        MessageCenter.Instance.Send($"{ex}", MessageType.Error);
                    }
                    // 在templateMatchInfos中找出MatchItem.MatchRate最高的TemplateMatchInfo
                    var bestInfo = templateMatchInfos.OrderByDescending(x => x.MatchItem.MatchRate).FirstOrDefault();
                    // The best template by match rate supplies the range, the images and the
                    // MatchItem. Its images are cloned into the locals so that both sets can be
                    // disposed independently in the finally block.
                    if (bestInfo != null)
                    {
                        searchRangeGlobal = bestInfo.Range;
                        searchImage = bestInfo.SearchImage.CloneData(true);
                        matchItem = bestInfo.MatchItem;
                        matchImage = bestInfo.MatchImage.CloneData(true);
                        templateSub = bestInfo.TemplateSub.CloneData(true);
                    }
                }
                #region 算法结果信息显示
                // The existing MatchedImage buffer is reused when the sizes are equal. Otherwise
                // it is replaced by a clone. A null MatchedImage compares unequal, so it takes the
                // replace branch.
                if (item.MatchedImage?.GetSize() == matchImage.GetSize())
                {
                    matchImage.CopyPixelsTo(item.MatchedImage);
                }
                else
                {
                    item.MatchedImage?.Dispose();
                    item.MatchedImage = matchImage.CloneData(true);
                }
                
                // The match angle is measured against the angle the item was expected to have. It
                // passes when its absolute value is at most maxRotationAngle.
                item.MatchAngle = matchItem.Angle - item.Angle;
                item.MatchAnglePassed = Math.Abs(item.MatchAngle) <= maxRotationAngle;

                // The pixel offset is scaled to physical units, and each axis is checked on its
                // own. For example, (3,−2) px at pixelSize 0.05 gives (0.15,−0.10), which passes a
                // limit of 0.2.
                PointF matchOffset = new PointF(matchItem.OffsetX * pixelSize, matchItem.OffsetY * pixelSize);
                item.MatchOffset = matchOffset;
                item.MatchOffsetPassed = Math.Abs(matchOffset.X) <= maxOffsetDistance
                    && Math.Abs(matchOffset.Y) <= maxOffsetDistance;

                item.MatchRate = matchItem.MatchRate;
                // The rate is checked against the inspection's MinMatchRate. The per-item
                // DetailMatchRate is used only in the detail comparison.
                item.MatchRatePassed = matchItem.MatchRate >= labelInspection.MinMatchRate;

                item.IsPassed = item.MatchRatePassed && item.MatchAnglePassed && item.MatchOffsetPassed;
                if (!item.IsPassed) {
                    LoggerHelper.Info(labelInspection.TemplateType == TemplateType.Keyboard
                        ? $"字符findMark false:{item.MatchRate},{item.MatchAngle},{item.MatchOffset}"
                        : $"标签findMark false:{item.MatchRate},{item.MatchAngle},{item.MatchOffset}");
                }
                #endregion

                #region 贴重或微型标签的细节(可视化Item中未定义，算法会走一遍时间消耗增加但直接返回，并用输出默认值开了绿灯需要对算法进行优化)
                // Flaws pass by default. The detail check is skipped when the template is narrower
                // or shorter than twice detailRadius; for example, radius 10 with a template 15
                // pixels wide.
                item.IsFlawsPassed = true;
                if (templateSub.Width < detailRadius * 2 || templateSub.Height < detailRadius * 2)
                {
                    item.IsFlawsPassed = true;
                }
                else
                {
                    // These buffers receive up to 256 flaw positions and scores from the
                    // comparison.
                    var xs = new int[1 * 256];
                    var ys = new int[1 * 256];
                    var scores = new float[1 * 256];
                    int flawCount = 0;
                    if (labelInspection.TemplateType == TemplateType.Keyboard && labelInspection.UseCharacterDetail)
                    {
                        #region 微型标签
                        // In character-detail mode, the two images are first made alike in gray
                        // level, and then compared with fixed parameters.
                        Match.DllInterface.homolisationGraysDll(matchImage.Scan0, templateSub.Scan0, templateSub.Width, templateSub.Stride, templateSub.Height, 5);
                        flawCount = Match.DllInterface.comparePictureDetailDll(templateSub.Scan0, matchImage.Scan0, IntPtr.Zero, matchImage.Width, matchImage.Stride, matchImage.Height, 0.85f, 75, 3, 3, true, xs, ys, scores, 1 * 256);
                        item.IsFlawsPassed = flawCount == 0;

                        // In this mode IsPassed is replaced by the flaw result alone, so earlier
                        // match-rate, angle and offset failures no longer decide the item.
                        item.IsPassed = item.IsFlawsPassed;//可视化模式下也对流程结果有影响
                        item.Flaws.Clear();
                        for (int i = 0; i < flawCount; i++)
                        {
                            // Each flaw is drawn as a detailRadius square centred on its reported
                            // point. For example, point (30,40) with radius 10 gives
                            // (25,35,10,10).
                            item.Flaws.Add(new Rectangle(xs[i] - detailRadius / 2, ys[i] - detailRadius / 2, detailRadius, detailRadius));
                        }
                        #endregion
                    }

                    if (labelInspection.TemplateType == TemplateType.Label && item.IsInspectLabelDetail)
                    {
                        #region 贴重
                        // An item with no name that was not generated automatically is not
                        // compared. It is reset and marked as passed with a rate of 1.
                        if (string.IsNullOrEmpty(item.Name) && !item.IsAutoGen)
                        {
                            item.Clear();
                            item.MatchRatePassed = true;
                            item.MatchAnglePassed = true;
                            item.MatchOffsetPassed = true;
                            item.IsPassed = true;
                            item.MatchRate = 1;
                            //匹配相关为假，标签匹配相关为真
                        }
                        else
                        {
                            // Holds each template's list of detail results. A template counts as
                            // clean when every entry in its list is clean.
                            var allRectDetailResults = new List<List<DetailResult>>();
                            // The best match's copy is already in item.MatchedImage; matchImage now
                            // holds each comparison's own copy.
                            matchImage.Dispose();
                            // Every template tried is compared with its own matched patch, not
                            // only the best one, using a whole-image comparison with no mask.
                            foreach (var templateMatchInfo in templateMatchInfos)
                            {
                                var xsA = new int[256];
                                var ysA = new int[256];
                                var scoresA = new float[256];
                                var flawCountA = 0;
                                matchImage = templateMatchInfo.MatchImage.CloneData(true);
                                var templateSubA = templateMatchInfo.TemplateSub.CloneData(true);
                                try
                                {
                                    flawCountA = Match.DllInterface.comparePictureDetailDll(templateSubA.Scan0, matchImage.Scan0, IntPtr.Zero, matchImage.Width, matchImage.Stride, matchImage.Height
                                        , minMatchRate, detailThresh, detailRadius, 3, true, xsA, ysA, scoresA, 256);
                                }
                                catch (Exception ex)
                                {
                                    LoggerHelper.Error("标签检测时出错", ex);
                                    MessageCenter.Instance.Send($"{ex}", MessageType.Error);
                                }
                                finally
                                {
                                    matchImage.Dispose();
                                    templateSubA.Dispose();
                                    // Because the result is added in the finally block, a
                                    // comparison that throws still adds an entry with a count of
                                    // 0.
                                    templateMatchInfo.DetailResults.Add(new DetailResult(flawCountA, xsA, ysA, scoresA));
                                }

                                // Subcoat comparisons need all three subcoat parameters and at
                                // least one region. Otherwise the template is judged only by its
                                // whole-image result.
                                if (subcoatDetailMatchRate == null || subcoatDetailThresh == null || subcoatDetailRadius == null || templateMatchInfo.Rects.Count == 0)
                                {
                                    allRectDetailResults.Add(templateMatchInfo.DetailResults);
                                    continue;
                                }
                                foreach (LeBaiTu.Imaging.Rect r in templateMatchInfo.Rects)
                                {
                                    xsA = new int[256];
                                    ysA = new int[256];
                                    scoresA = new float[256];
                                    flawCountA = 0;
                                    matchImage = templateMatchInfo.MatchImage.CloneData(true);
                                    templateSubA = templateMatchInfo.TemplateSub.CloneData(true);
                                    var mask = templateMatchInfo.TemplateSub.CloneData(true);
                                    try
                                    {
                                        // For each subcoat region, a mask is built from the
                                        // rectangle and then inverted before the comparison, using
                                        // the item's subcoat thresholds in place of the outer
                                        // ones.
                                        Gray8Process.DllInterface.makeMaskByRectDll(mask.Scan0, mask.Width, mask.Stride, mask.Height, r.X, r.Y, r.Width, r.Height, false);
                                        Gray8Process.DllInterface.inverseDll(mask.Scan0,
                                            mask.Width,
                                            mask.Stride,
                                            mask.Height,
                                            IntPtr.Zero);
                                        flawCountA = Match.DllInterface.comparePictureDetailDll(templateSubA.Scan0, matchImage.Scan0, mask.Scan0, matchImage.Width, matchImage.Stride, matchImage.Height
                                           , subcoatDetailMatchRate.Value, subcoatDetailThresh.Value, subcoatDetailRadius.Value, 3, true, xsA, ysA, scoresA, 256);
                                    }
                                    catch (Exception ex)
                                    {
                                        LoggerHelper.Error("标签内层检测时出错", ex);
                                        MessageCenter.Instance.Send($"{ex}", MessageType.Error);
                                    }
                                    finally
                                    {
                                        matchImage.Dispose();
                                        templateSubA.Dispose();
                                        mask.Dispose();
                                        templateMatchInfo.DetailResults.Add(new DetailResult(flawCountA, xsA, ysA, scoresA));
                                        allRectDetailResults.Add(templateMatchInfo.DetailResults);
                                    }
                                }
                            }

                            // 检查allNullFlaws是否有空元素
                            if (allRectDetailResults.Exists(x => x.All(a => a.Length == 0)))
                            {
                                // Flaws pass if at least one template has only entries whose
                                // Length is 0. A single clean template is enough.
                                item.IsFlawsPassed = true;
                            }
                            else
                            {
                                // Otherwise the item fails, and the flaws shown are taken from the
                                // first template's entries only.
                                var flaw = allRectDetailResults.FirstOrDefault();
                                item.IsFlawsPassed = false;
                                item.Flaws.Clear();
                                if (flaw != null) foreach (var result in flaw)
                                {
                                    for (int i = 0; i < result?.Length; i++)
                                    {
                                        item.Flaws.Add(new Rectangle(result.PnX[i] - detailRadius / 2, result.PnY[i] - detailRadius / 2, detailRadius, detailRadius));
                                    }
                                }
                            }
                        }
                        #endregion
                    }

                    //算法交互测试标签细节，图像瑕疵影响最终结果
                    if (item.IsPassed) item.IsPassed = item.IsFlawsPassed;

                    // The count logged here is the one from the character-detail branch. The label
                    // branch keeps its counts in DetailResults.
                    if (!item.IsFlawsPassed) LoggerHelper.Info(
                        labelInspection.TemplateType == TemplateType.Keyboard
                        ? $"字符comparePictureDetail false：{flawCount}"
                        : $"标签comparePictureDetail false：{flawCount}");
                }
                #endregion

                #region 贴薄项

                // The overlay check passes by default and is changed only inside the block below.
                item.IsOverlayPassed = true;

                // These per-item edge offsets move where each grasp line starts inside the search
                // image.
                var topOffset = item.LocationTopOffset;
                var bottomOffset = item.LocationBottomOffset;
                var leftOffset = item.LocationLeftOffset;
                var rightOffset = item.LocationRightOffset;
                var offsetX = matchItem.OffsetX;
                var offsetY = matchItem.OffsetY;

                if (item.IsOverlayInspect && item.ExceedingThreshold != null)
                {
                    // Two copies of the search image are processed differently: one for the top
                    // and bottom lines and one for the left and right lines. Both are disposed
                    // when this block ends.
                    using var adjustImage = searchImage.CloneData(true);
                    using var adjustImageClone = searchImage.CloneData(true);
                    int contrast = item.ContrastThreshold;
                    if (item.UseAlgorithmProcess)
                    {
                        OverlayAlgorithmProcess(adjustImage);
                    }

                    // Location is given in pixels and then scaled by pixelSize; the sizes are in
                    // physical units. For example, a 200×100 image at 0.05 with topOffset 2 starts
                    // the top line at (5,0.1) with width ≈1.67.
                    var lineTop = new GraspLineItem()
                    {
                        Angle = 90, //90°
                        Width = adjustImage.Height * pixelSize / 3,
                        Height = adjustImage.Width * pixelSize / 7,
                        Location = new PointF(adjustImage.Width / 2f + offsetX, 0 + topOffset + offsetY).ScalePoint(pixelSize),
                        ConstrastThreshold = contrast,
                        ScanType = item.ScanType
                    };
                    // The top line is moved down by maxOffsetDistance+1, and the bottom line below
                    // is moved up by the same amount, so both start further into the label.
                    lineTop.Location = GdiDrawingHelper.OffsetPoint(lineTop.Location, 0, maxOffsetDistance + 1);
                    await lineTop.Run(new DefaultViewTransformer(pxSize: pixelSize, adjustImage));

                    var lineBottom = new GraspLineItem()
                    {
                        Angle = 270, //270°
                        Width = adjustImage.Height * pixelSize / 4,
                        Height = adjustImage.Width * pixelSize / 7,
                        Location = new PointF(adjustImage.Width / 2f + offsetX, adjustImage.Height - bottomOffset + offsetY).ScalePoint(pixelSize),
                        ConstrastThreshold = contrast,
                        ScanType = item.ScanType
                    };
                    lineBottom.Location = GdiDrawingHelper.OffsetPoint(lineBottom.Location, 0, -(maxOffsetDistance + 1));
                    await lineBottom.Run(new DefaultViewTransformer(pxSize: pixelSize,adjustImage));

                    //注意！！！这个布局是面向界面对应的，如果界面布局变了，这里需要同步变化
                    item.LineItems[1] = lineTop;
                    item.LineItems[3] = lineBottom;

                    // The left/right copy is processed with bHer set to false, the opposite of the
                    // top/bottom copy.
                    if (item.UseAlgorithmProcess)
                    {
                        OverlayAlgorithmProcess(adjustImageClone, false);
                    }

                    var lineLeft = new GraspLineItem()
                    {
                        Angle = 0, //0°
                        Width = adjustImageClone.Width * pixelSize / 4,
                        Height = adjustImageClone.Height * pixelSize / 7,
                        Location = new PointF(0 + leftOffset + offsetX, adjustImageClone.Height / 2 + offsetY).ScalePoint(pixelSize),
                        ConstrastThreshold = contrast,
                        ScanType = item.ScanType
                    };
                    lineLeft.Location = GdiDrawingHelper.OffsetPoint(lineLeft.Location, maxOffsetDistance + 1, 0);
                    await lineLeft.Run(new DefaultViewTransformer(pxSize: pixelSize, adjustImageClone));

                    var lineRight = new GraspLineItem()
                    {
                        Angle = 180, //180°
                        Width = adjustImageClone.Width * pixelSize / 4,
                        Height = adjustImageClone.Height * pixelSize / 7,
                        Location = new PointF(adjustImageClone.Width - rightOffset + offsetX, adjustImageClone.Height / 2 + offsetY).ScalePoint(pixelSize),
                        ConstrastThreshold = contrast,
                        ScanType = item.ScanType
                    };
                    lineRight.Location = GdiDrawingHelper.OffsetPoint(lineRight.Location, -(maxOffsetDistance + 1), 0);
                    await lineRight.Run(new DefaultViewTransformer(pxSize: pixelSize, adjustImageClone));

                    // Across this block the slots are filled as 0 left, 1 top, 2 right, 3 bottom.
                    item.LineItems[0] = lineLeft;
                    item.LineItems[2] = lineRight;

                    item.SearchRange = searchRangeGlobal;//搜索范围。这个属性中坐标值都是相对于全局坐标的
                    double height = 0;
                    double width = 0;

                    // Height and width are measured only when all four lines are grasped. Each is
                    // a point-to-line distance divided by pixelSize, so 4.0 at 0.05 gives 80
                    // pixels.
                    if (lineTop.GraspSuccess && lineBottom.GraspSuccess && lineLeft.GraspSuccess && lineRight.GraspSuccess)
                    {
                        height = DistanceUtility.GetDistance4Point2Line(lineTop.LineCenter, lineBottom.LineStartPoint, lineBottom.LineEndPoint) / pixelSize;
                        width = DistanceUtility.GetDistance4Point2Line(lineLeft.LineCenter, lineRight.LineStartPoint, lineRight.LineEndPoint) / pixelSize;

                        item.OverlayValue = $"Height:{height},Width:{width}";
                    }

                    // Each size is compared with its standard. For example, standard 80, threshold
                    // 3 and measured 84 gives a difference of 4, which fails. A failed grasp
                    // leaves the size at 0.
                    if (item.StandardWidth != null && item.StandardHeight != null && item.ExceedingThreshold != null)
                    {
                        if (Math.Abs(height - (float)item.StandardHeight) > (float)item.ExceedingThreshold ||
                            Math.Abs(width - (float)item.StandardWidth) > (float)item.ExceedingThreshold)
                        {
                            item.IsOverlayPassed = false;
                        }
                    }
                }

                // 算法交互测试标签判定覆盖物是否通过，图像瑕疵影响最终结果
                if (item.IsPassed) item.IsPassed = item.IsOverlayPassed;
                #endregion
                // HasResult is set only when the whole try block completes. Early returns and
                // exceptions leave it false.
                item.HasResult = true;
            }
            catch (Exception ex)
            {
                // Any error is logged and sent to the message centre. The item keeps the partial
                // results written so far.
                LoggerHelper.Error("检测时出错", ex);
                MessageCenter.Instance.Send($"{ex}", MessageType.Error);
            }
            finally
            {
                // The infos and the cloned locals are separate images, so both sets are freed here
                // whichever path ran.
                foreach (var matchResult in templateMatchInfos)
                {
                    matchResult?.Dispose();
                }
                templateSub?.Dispose();
                searchImage?.Dispose();
                matchImage?.Dispose();
            }
        }

        /// <summary>
        /// 贴重检测
        /// </summary>
        public void InspectMorePosts(IBitmapData srcData, LabelInspection labelInspection)
        {
            PointLF[] multiPoints = default;
            FLOATs angles = default;
            FLOATs score = default;
            INTs number = default;
            float minMatchRate = AppConfig.Instance.MorePostsMatchRate;

            // The template features for this channel are split by IsUseGamma. Gamma features are
            // matched on a gamma-corrected copy, and the rest are matched on srcData itself.
            var featuresHaveNotGammaData = TemplateManager.Instance.Features
                                .Where(x => x.IsUseGamma == false && x.Channel == labelInspection.ImageChannel)
                                .Select(x => x.TemplateId).ToArray();
            var featuresHaveGammaData = TemplateManager.Instance.Features
                                .Where(x => x.IsUseGamma && x.Channel == labelInspection.ImageChannel)
                                .Select(x => x.TemplateId).ToArray();
            var gammaFeatureIds = new INTs(featuresHaveGammaData);
            // The gamma copy is taken before the median filter below, so the gamma features see an
            // unfiltered image. srcData itself is filtered in place.
            using var grayMatchSrcData = srcData.CloneData(true);
            Gray8Process.DllInterface.gammaDll(grayMatchSrcData.Scan0,
                         grayMatchSrcData.Width,
                         grayMatchSrcData.Stride,
                         grayMatchSrcData.Height,
                         2.0f,
                         IntPtr.Zero);
            Filter.DllInterface.MiddleValueGrayDll(srcData.Scan0, srcData.Width, srcData.Stride, srcData.Height, 2, IntPtr.Zero);

            // 每10个为一组，共分成几组
            int groupSize = 10;
            List<int[]> groupedFeatures = new List<int[]>();
            // The plain feature IDs are split into groups of 10. For example, 23 IDs give groups
            // of 10, 10 and 3. Each group is matched in parallel.
            for (int i = 0; i < featuresHaveNotGammaData.Length; i += groupSize)
            {
                int size = Math.Min(groupSize, featuresHaveNotGammaData.Length - i);
                int[] feature = new int[size];
                Array.Copy(featuresHaveNotGammaData, i, feature, 0, size);
                groupedFeatures.Add(feature);
            }


            // 创建一个线程安全的集合来保存每个线程的结果
            var results = new ConcurrentBag<MatchResult>();
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            // Each parallel group builds its own Picture from srcData, so no Picture is shared
            // between threads. The results are collected in a ConcurrentBag.
            Parallel.ForEach(groupedFeatures, group =>
            {
                INTs input = new INTs(group);
                Picture srcImage = new Picture();
                srcImage.setBitmap(srcData.ToBitmap());
                PointLF[] multiPointsInner = default;
                FLOATs anglesInner = default;
                FLOATs scoreInner = default;
                INTs numberInner = default;
                ReturnMessage ret = Domain.Instance.CharactorMatch.matchMultiTemplate(
                input, srcImage, null, 20, 0.95f, minMatchRate,
                ref multiPointsInner, ref anglesInner, ref scoreInner, ref numberInner,
                false, false);
                srcImage.destroyBmp();
                // 线程安全地保存当前线程的结果
                results.Add(new MatchResult(ret, multiPointsInner, anglesInner.v, scoreInner.v, numberInner.v));
            });
            // All gamma features are matched in a single call on the calling thread, after the
            // parallel loop has finished.
            var picture = new Picture();
            picture.setBitmap(grayMatchSrcData.ToBitmap());
            ReturnMessage gammaRet = Domain.Instance.CharactorMatch.matchMultiTemplate(
            gammaFeatureIds, picture, null, 20, 0.95f, minMatchRate,
            ref multiPoints, ref angles, ref score, ref number,
            false, false);
            picture.destroyBmp();
            results.Add(new MatchResult(gammaRet, multiPoints, angles.v, score.v, number.v));
            
            stopWatch.Stop();
            LoggerHelper.Info($"多贴算法执行结束，耗时：{stopWatch.ElapsedMilliseconds}ms");
            // A single failed match call skips judging. MostInspectPassed then keeps the value it
            // had before this method.
            var isAllSuccess = results.All(m => m.Ret.Success);
            // The four arrays are flattened in the same result order, and the loop below reads
            // index i across them as one hit.
            var allPositions = results.SelectMany(x => x.Positions).ToArray();
            var allAngles = results.SelectMany(x => x.Angles).ToArray();
            var allReliabilities = results.SelectMany(x => x.Reliabilities).ToArray();
            var allWhichTemplate = results.SelectMany(x => x.WhichTemplate).ToArray();
            try
            {
                if (isAllSuccess)
                {
                    var detailMinMatchRate = AppConfig.Instance.DetailMinMatchRate;
                    var detailThresh = AppConfig.Instance.DetailThresh;
                    var detailRadius = AppConfig.Instance.InspectRadius;
                    for (int i = 0; i < allWhichTemplate.Length; i++)
                    {
                        var id = allWhichTemplate[i];
                        var pointLF = allPositions[i];
                        // The match angle is also used when cutting the patch.
                        var angle = allAngles[i];
                        var reliability = allReliabilities[i];
                        var feature = TemplateManager.Instance.Features.FirstOrDefault(x => x.TemplateId == id);
                        // The feature's original bitmap is preferred when it exists. The clone is
                        // disposed at the end of each iteration.
                        using var tplSrcBitmap = feature.OriginalBitmap == null ? feature.Bitmap.CloneBitmap() : feature.OriginalBitmap.CloneBitmap();
                        var matchItem = new MatchItem2(new PointF(pointLF.x, pointLF.y), angle, reliability)
                        {
                            TemplateRectangle = tplSrcBitmap.GetFullRect(),
                            TemplateName = feature.TemplateName
                        };
                        // A hit is compared against the same image it was found in: the gamma copy
                        // for gamma features, srcData for the rest.
                        var searchBd = feature.IsUseGamma == false ? srcData : grayMatchSrcData;
                        // A DetailMinMatchRate of 0 or less turns off the detail check, and every
                        // hit is added, even repeated ones.
                        if (detailMinMatchRate > 0)
                        {
                            var objectRectImage = new Rectangle((int)(pointLF.x - tplSrcBitmap.Width / 2), (int)(pointLF.y - tplSrcBitmap.Height / 2),
                                tplSrcBitmap.Width, tplSrcBitmap.Height);
                            // A hit whose template-sized rectangle does not lie fully inside the
                            // search image is skipped.
                            if (!searchBd.GetRectangle().Contains(objectRectImage)) continue;

                            using var subSearchBd = searchBd.GetSubExtTo((int)pointLF.x, (int)pointLF.y, angle, tplSrcBitmap.Width, tplSrcBitmap.Height,
                                nameof(InspectMorePosts));
                            // The template is cropped to the patch's rectangle, so both images in
                            // the comparison have the same size.
                            using var comparedBd = tplSrcBitmap.CloneData(subSearchBd.GetRect(), true);
                            int[] xs = new int[1 * 256];
                            int[] ys = new int[1 * 256];
                            float[] scores = new float[1 * 256];
                            int flawCount = Match.DllInterface.comparePictureDetailDll(comparedBd.Scan0, subSearchBd.Scan0, IntPtr.Zero, subSearchBd.Width, subSearchBd.Stride, subSearchBd.Height,
                                detailMinMatchRate, detailThresh, detailRadius, detailRadius,
                                true, xs, ys, scores, 1 * 256);
                            // A hit is kept only if it has no flaws and its template name is not
                            // already in the list, so there is at most one entry per template
                            // name.
                            if (flawCount == 0 && MorePostsItems.All(x => x.TemplateName != matchItem.TemplateName))
                            {
                                MorePostsItems.Add(matchItem);
                            }
                        }
                        else
                        {
                            MorePostsItems.Add(matchItem);
                        }
                    }

                    // The inspection passes only when no extra label was found.
                    labelInspection.MostInspectPassed = MorePostsItems.Count == 0;
                    if (MorePostsItems != null && MorePostsItems.Count > 0)
                    {
                        LoggerHelper.Info($"标签多贴检测：{labelInspection.MostInspectPassed}");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.Error("多贴检测错误", ex);
            }
        }

        /// <summary>
        /// 标签匹配检测
        /// </summary>
        /// <param name="template"></param>
        /// <param name="camImage"></param>
        /// <param name="item"></param>
        /// <param name="labelInspection"></param>
        /// <returns></returns>
        public List<TemplateMatchInfo> LabelFindMarkDetection(IBitmapData template, IBitmapData camImage, LabelItem item, LabelInspection labelInspection, SkuItem skuItem)
        {
            // ClearItem only sets the five pass flags to true. Rates, flaws and HasResult from an
            // earlier run are kept until later steps overwrite them.
            ClearItem(item);
            float pixelSize = labelInspection.PixelSize; //1像素的实际宽度
            var matchAcc = (item.MatchAcc ?? labelInspection.MatchAcc);
            if (labelInspection.UseCharacterDetail) matchAcc = 1;
            var ignoreBorder = (item.IgnoreBorder ?? labelInspection.IgnoreBorder);
            var templateRectRelative = template.GetRectangle();
            RectangleF objectRectImage = labelInspection.TemplateType == TemplateType.Keyboard ? item.GetTemplateRect(pixelSize, ignoreBorder) : item.GetRect(pixelSize, ignoreBorder);//单位：像素
            var maxOffsetDistance = AppConfig.Instance.UseUnificationParameter ? AppConfig.Instance.MaxOffsetDistance : labelInspection.MaxOffsetDistance;
            var maxRotationAngle = AppConfig.Instance.UseUnificationParameter ? AppConfig.Instance.MaxRotationAngle : labelInspection.MaxRotationAngle;

            List<TemplateMatchInfo> templateMatchInfos = new List<TemplateMatchInfo>();
            try
            {
                var templateName = Domain.Instance.GetTemplateName(item, skuItem);
                Bitmap[] templateImages = Domain.Instance.GetTemplate(templateName, labelInspection.ImageChannel, "label", "Template-");
                var labelInspections = TemplateManager.Instance.LoadProject(templateName).LabelInspections;

                if (templateImages != null && templateImages.Length > 0)
                {
                    foreach (var templateImage in templateImages)
                    {
                        if (templateImage == null) continue;

                        var templateMatchInfo = new TemplateMatchInfo();
                        templateMatchInfo.TemplateSub = templateImage.CloneData(true);
                        templateMatchInfo.TemplateName = templateImage.Tag.ToString();
                        templateImage.Dispose();
                        #region 获取标签图片与搜索范围
                        RectangleF alignRect = CalculateAlignRect(item.AlignPosition, objectRectImage, templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Height);

                        templateMatchInfo.Range = item.GetExpandRect(maxOffsetDistance + 1, maxOffsetDistance + 1, pixelSize, alignRect).RoundRectangleF();
                        // Here the search range is clipped to the template image's bounds, not the
                        // camera image's bounds. An empty range returns null.
                        templateMatchInfo.Range = Rectangle.Intersect(templateMatchInfo.Range, templateRectRelative);
                        if (templateMatchInfo.Range.IsEmpty)
                        {
                            return null;
                        }
                        templateMatchInfo.SearchImage = camImage.CloneData(templateMatchInfo.Range.ToRect(), true);
                        #endregion

                        if (item.FuzzyLevel != null)
                        {
                            PictureProcessArithm.DllInterface.GaussianBlurFastDll(templateMatchInfo.TemplateSub.Scan0, templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Stride, templateMatchInfo.TemplateSub.Height, (float)item.FuzzyLevel);
                            PictureProcessArithm.DllInterface.GaussianBlurFastDll(templateMatchInfo.SearchImage.Scan0, templateMatchInfo.SearchImage.Width, templateMatchInfo.SearchImage.Stride, templateMatchInfo.SearchImage.Height, (float)item.FuzzyLevel);
                        }


                        #region findMark算法
                        //定义返回参数列表{左边界 上边界 匹配值 旋转角度 ...... }
                        float[] matchResult = new float[4 * 256];
                        Match.DllInterface.findMarkWithSmallAngleDll(templateMatchInfo.SearchImage.Scan0, templateMatchInfo.SearchImage.Width, templateMatchInfo.SearchImage.Stride, templateMatchInfo.SearchImage.Height,
                            templateMatchInfo.TemplateSub.Scan0, templateMatchInfo.TemplateSub.Width, templateMatchInfo.TemplateSub.Stride, templateMatchInfo.TemplateSub.Height,
                            matchAcc, matchAcc, false, false, true, matchResult);
                        #endregion

                        // As in SingleRunLabel, only the first hit is read; its position, angle
                        // and rate come from slots 0 to 3.
                        var counter = 1;//只支持找一个点

                        var objectCenterRelative = templateMatchInfo.Range.GetCenterF().OffsetPoint(-templateMatchInfo.Range.X, -templateMatchInfo.Range.Y);
                        var matchList = new List<MatchItem>();
                        for (int i = 0; i < counter; i++)
                        {
                            var offsetX = matchResult[4 * i] - objectCenterRelative.X;
                            var offsetY = matchResult[1 + 4 * i] - objectCenterRelative.Y;
                            var angle = matchResult[2 + 4 * i];
                            var matchRate = matchResult[3 + 4 * i];
                            matchList.Add(new MatchItem(offsetX, offsetY, angle, matchRate));
                        }

                        if (matchList.Count < 1)
                        {
                            item.HasResult = true;
                            item.MatchRate = 0;
                            return null;
                        }
                        templateMatchInfo.MatchItem = matchList.OrderByDescending(d => d.MatchRate).First();
                        templateMatchInfo.MatchImage = templateMatchInfo.SearchImage.GetSubExtTo((int)matchResult[0],
                                                                           (int)matchResult[1],
                                                                           matchResult[2],
                                                                           templateMatchInfo.TemplateSub.Width,
                                                                           templateMatchInfo.TemplateSub.Height,
                                                                          "LabelFindMarkDetection");

                        #region 贴重检测图太暗问题，参考模版直方图进行校正
                        var histogram = new int[1 * 256];
                        Gray8Process.DllInterface.getHistogramDll(templateMatchInfo.TemplateSub.Scan0,
                            templateMatchInfo.TemplateSub.Width,
                            templateMatchInfo.TemplateSub.Stride,
                            templateMatchInfo.TemplateSub.Height,
                            histogram);

                        Gray8Process.DllInterface.adjustGrayByHistogramDll(templateMatchInfo.MatchImage.Scan0,
                                    templateMatchInfo.MatchImage.Width,
                                    templateMatchInfo.MatchImage.Stride,
                                    templateMatchInfo.MatchImage.Height,
                                    histogram,
                                    IntPtr.Zero);
                        #endregion

                        #region 多段检测内部检测区域
                        // Subcoat regions come from the template project's inspection whose Name
                        // equals the template's Tag. They are converted from physical centre and
                        // size to pixel rectangles.
                        LabelInspection labelSetting = labelInspections.FirstOrDefault(x => x.Name == (string)templateImage.Tag);
                        if (labelSetting?.SubcoatItems != null)
                        {
                            foreach (SubcoatItem subcoatItem in labelSetting?.SubcoatItems)
                            {
                                var rect = new LeBaiTu.Imaging.Rect()
                                {
                                    X = (int)((subcoatItem.X - subcoatItem.Width / 2f) / pixelSize),
                                    Y = (int)((subcoatItem.Y - subcoatItem.Height / 2f) / pixelSize),
                                    Width = (int)(subcoatItem.Width / pixelSize),
                                    Height = (int)(subcoatItem.Height / pixelSize)
                                };
                                templateMatchInfo.Rects.Add(rect);
                            }
                        }
                        #endregion

                        templateMatchInfos.Add(templateMatchInfo);
                    }
                }
                else
                {
                    LoggerHelper.Error($"缺少标签模板{templateName}", null);
                    MessageCenter.Instance.Send($"缺少标签模板{templateName}", MessageType.Error);
                    return null;
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.Error("标签检测时出错", ex);
                MessageCenter.Instance.Send($"{ex}", MessageType.Error);
            }
            // The list can be partial after an exception. The images in it stay open, and callers
            // dispose them.
            return templateMatchInfos;
        }

        /// <summary>
        /// 标签细节检测
        /// </summary>
        /// <param name="template"></param>
        /// <param name="camImage"></param>
        /// <param name="item"></param>
        /// <param name="labelInspection"></param>
        /// <returns></returns>
        public List<TemplateMatchInfo> LabelDetailDetection(IBitmapData template, IBitmapData camImage, LabelItem item, LabelInspection labelInspection, SkuItem skuItem)
        {
            var minMatchRate = (item.DetailMatchRate ?? labelInspection.DetailMatchRate);
            var detailThresh = (item.DetailThresh ?? labelInspection.DetailThresh);
            var detailRadius = (item.DetailRadius ?? labelInspection.DetailRadius);
            var subcoatDetailMatchRate = item.SubcoatDetailMatchRate;
            var subcoatDetailThresh = item.SubcoatDetailThresh;
            var subcoatDetailRadius = item.SubcoatDetailRadius;

            // Matching runs first, and then each returned template is compared. A null result is
            // treated below as an empty list.
            List<TemplateMatchInfo> templateMatchInfos = LabelFindMarkDetection(template, camImage, item, labelInspection, skuItem);

            // An unnamed item that was not generated automatically is marked as passed with a rate
            // of 1, and no comparison is run.
            if (string.IsNullOrEmpty(item.Name) && item.IsAutoGen == false)
            {
                item.Clear();
                item.MatchRatePassed = true;
                item.MatchAnglePassed = true;
                item.MatchOffsetPassed = true;
                item.IsPassed = true;
                item.MatchRate = 1; //匹配相关为假，标签匹配相关为真
            }
            else
            {
                foreach (var templateMatchInfo in templateMatchInfos ?? new List<TemplateMatchInfo>())
                {
                    var xs = new int[256];
                    var ys = new int[256];
                    var scores = new float[256];
                    int flawCount = 0;

                    var matchImage = templateMatchInfo.MatchImage.CloneData(true);
                    var templateSub = templateMatchInfo.TemplateSub.CloneData(true);
                    try
                    {
                        flawCount = Match.DllInterface.comparePictureDetailDll(templateSub.Scan0, matchImage.Scan0, IntPtr.Zero, matchImage.Width, matchImage.Stride, matchImage.Height
                           , minMatchRate, detailThresh, detailRadius, 3, true, xs, ys, scores, 1 * 256);
                    }
                    catch (Exception ex)
                    {
                        LoggerHelper.Error("标签检测时出错", ex);
                        MessageCenter.Instance.Send($"{ex}", MessageType.Error);
                    }
                    finally
                    {
                        matchImage.Dispose();
                        templateSub.Dispose();
                        // The result is added in the finally block, so a comparison that throws
                        // still adds an entry with a count of 0.
                        templateMatchInfo.DetailResults.Add(new DetailResult(flawCount, xs, ys, scores));
                    }

                    // Subcoat comparisons run only when all three subcoat parameters are set and
                    // the template has regions.
                    if (subcoatDetailMatchRate == null || subcoatDetailThresh == null || subcoatDetailRadius == null || templateMatchInfo.Rects.Count == 0)
                    {
                        continue;
                    }
                    foreach (LeBaiTu.Imaging.Rect r in templateMatchInfo.Rects)
                    {
                        xs = new int[256];
                        ys = new int[256];
                        scores = new float[256];
                        flawCount = 0;

                        matchImage = templateMatchInfo.MatchImage.CloneData(true);
                        templateSub = templateMatchInfo.TemplateSub.CloneData(true);
                        var mask = templateMatchInfo.TemplateSub.CloneData(true);
                        try
                        {
                            Gray8Process.DllInterface.makeMaskByRectDll(mask.Scan0, mask.Width, mask.Stride, mask.Height, r.X, r.Y, r.Width, r.Height, false);
                            Gray8Process.DllInterface.inverseDll(mask.Scan0,
                                mask.Width,
                                mask.Stride,
                                mask.Height,
                                IntPtr.Zero);
                            // The nullable subcoat values are cast here. The check just above
                            // makes sure none of them is null.
                            flawCount = Match.DllInterface.comparePictureDetailDll(templateSub.Scan0, matchImage.Scan0, mask.Scan0, matchImage.Width, matchImage.Stride, matchImage.Height
                           , (float)subcoatDetailMatchRate, (int)subcoatDetailThresh, (int)subcoatDetailRadius, 3, true, xs, ys, scores, 1 * 256);
                        }
                        catch (Exception ex)
                        {
                            LoggerHelper.Error("标签内层检测时出错", ex);
                            MessageCenter.Instance.Send($"{ex}", MessageType.Error);
                        }
                        finally
                        {
                            matchImage.Dispose();
                            templateSub.Dispose();
                            mask.Dispose();
                            templateMatchInfo.DetailResults.Add(new DetailResult(flawCount, xs, ys, scores));
                        }
                    }
                }
            }
            // DecidePassed turns the match and detail results into the item's flags. It does
            // nothing when the list is null.
            DecidePassed(templateMatchInfos, item, labelInspection);
            return templateMatchInfos;
        }

        /// <summary>
        /// 标签覆盖物检测
        /// </summary>
        /// <param name="template"></param>
        /// <param name="camImage"></param>
        /// <param name="item"></param>
        /// <param name="labelInspection"></param>
        /// <returns></returns>
        public async Task<OverlayInfo> LabelOverlayDetection(IBitmapData template, IBitmapData camImage, LabelItem item, LabelInspection labelInspection, SkuItem skuItem)
        {
            var overlayInfo = new OverlayInfo();
            var pixelSize = labelInspection.PixelSize;
            var maxOffsetDistance = AppConfig.Instance.UseUnificationParameter ? AppConfig.Instance.MaxOffsetDistance : labelInspection.MaxOffsetDistance;

            var topOffset = item.LocationTopOffset;
            var bottomOffset = item.LocationBottomOffset;
            var leftOffset = item.LocationLeftOffset;
            var rightOffset = item.LocationRightOffset;

            var matchInfos = LabelFindMarkDetection(template, camImage, item, labelInspection, skuItem);
            var bestInfo = matchInfos?.OrderByDescending(x => x.MatchItem.MatchRate).FirstOrDefault();
            // With no match, null is returned, and no overlay flags are set on the item.
            if (bestInfo == null) return null;

            item.IsOverlayPassed = true;
            // When the overlay check is off, the returned OverlayInfo holds only default values,
            // and the item's match flags are not updated.
            if (item.IsOverlayInspect && item.ExceedingThreshold != null)
            {
                overlayInfo.LabelName = bestInfo.TemplateName;
                overlayInfo.MatchItem = bestInfo.MatchItem;
                using var adjustImage = bestInfo.SearchImage.CloneData(true);
                using var adjustImageClone = bestInfo.SearchImage.CloneData(true);
                var offsetX = bestInfo.MatchItem.OffsetX;
                var offsetY = bestInfo.MatchItem.OffsetY;
                int contrast = item.ContrastThreshold;
                if (item.UseAlgorithmProcess)
                {
                    OverlayAlgorithmProcess(adjustImage);
                }
                // Copies of both processed images are stored on the result. They are kept apart
                // from the two working images, which are disposed when this block ends.
                overlayInfo.AlgorithmProcessData1 = adjustImage.CloneData(true);

                var lineTop = new GraspLineItem()
                {
                    Angle = 90, //90°
                    Width = adjustImage.Height * pixelSize / 3,
                    Height = adjustImage.Width * pixelSize / 7,
                    Location = new PointF(adjustImage.Width / 2f + offsetX, 0 + topOffset + offsetY).ScalePoint(pixelSize),
                    ConstrastThreshold = contrast,
                    ScanType = item.ScanType
                };
                // The top and bottom lines are placed exactly as in SingleRunLabel, so both paths
                // measure the same edges.
                lineTop.Location = GdiDrawingHelper.OffsetPoint(lineTop.Location, 0, maxOffsetDistance + 1);
                await lineTop.Run(new DefaultViewTransformer(pxSize: pixelSize, adjustImage));

                var lineBottom = new GraspLineItem()
                {
                    Angle = 270, //270°
                    Width = adjustImage.Height * pixelSize / 4,
                    Height = adjustImage.Width * pixelSize / 7,
                    Location = new PointF(adjustImage.Width / 2f + offsetX, adjustImage.Height - bottomOffset + offsetY).ScalePoint(pixelSize),
                    ConstrastThreshold = contrast,
                    ScanType = item.ScanType
                };
                lineBottom.Location = GdiDrawingHelper.OffsetPoint(lineBottom.Location, 0, -(maxOffsetDistance + 1));
                await lineBottom.Run(new DefaultViewTransformer(pxSize: pixelSize, adjustImage));
                //注意！！！这个布局是面向界面对应的，如果界面布局变了，这里需要同步变化
                item.LineItems[1] = lineTop;
                item.LineItems[3] = lineBottom;
                overlayInfo.TopAndBottomItems.Add(lineTop);
                overlayInfo.TopAndBottomItems.Add(lineBottom);
                overlayInfo.ViewTransformer = new DefaultViewTransformer(pxSize: pixelSize, adjustImage);

                if (item.UseAlgorithmProcess)
                {
                    OverlayAlgorithmProcess(adjustImageClone, false);
                }
                overlayInfo.AlgorithmProcessData2 = adjustImageClone.CloneData(true);

                var lineLeft = new GraspLineItem()
                {
                    Angle = 0, //0°
                    Width = adjustImageClone.Width * pixelSize / 4,
                    Height = adjustImageClone.Height * pixelSize / 7,
                    Location = new PointF(0 + leftOffset + offsetX, adjustImageClone.Height / 2 + offsetY).ScalePoint(pixelSize),
                    ConstrastThreshold = contrast,
                    ScanType = item.ScanType
                };
                lineLeft.Location = GdiDrawingHelper.OffsetPoint(lineLeft.Location, maxOffsetDistance + 1, 0);
                await lineLeft.Run(new DefaultViewTransformer(pxSize: pixelSize, adjustImageClone));

                var lineRight = new GraspLineItem()
                {
                    Angle = 180, //180°
                    Width = adjustImageClone.Width * pixelSize / 4,
                    Height = adjustImageClone.Height * pixelSize / 7,
                    Location = new PointF(adjustImageClone.Width - rightOffset + offsetX, adjustImageClone.Height / 2 + offsetY).ScalePoint(pixelSize),
                    ConstrastThreshold = contrast,
                    ScanType = item.ScanType
                };
                lineRight.Location = GdiDrawingHelper.OffsetPoint(lineRight.Location, -(maxOffsetDistance + 1), 0);
                await lineRight.Run(new DefaultViewTransformer(pxSize: pixelSize, adjustImageClone));

                item.LineItems[0] = lineLeft;
                item.LineItems[2] = lineRight;
                overlayInfo.LeftAndRightItems.Add(lineLeft);
                overlayInfo.LeftAndRightItems.Add(lineRight);

                // 覆盖物检测项的ROI在面板上检测范围的位置并赋值给SearchRange属性，属于程序自动生成内容而非手动调整参数内容
                item.SearchRange = bestInfo.Range;//搜索范围。这个属性中坐标值都是相对于全局坐标的
                double height = 0;
                double width = 0;

                if (lineTop.GraspSuccess && lineBottom.GraspSuccess && lineLeft.GraspSuccess && lineRight.GraspSuccess)
                {
                    height = DistanceUtility.GetDistance4Point2Line(lineTop.LineCenter, lineBottom.LineStartPoint, lineBottom.LineEndPoint) / pixelSize;
                    overlayInfo.MeasureHeight = height;
                    width = DistanceUtility.GetDistance4Point2Line(lineLeft.LineCenter, lineRight.LineStartPoint, lineRight.LineEndPoint) / pixelSize;
                    overlayInfo.MeasureWidth = width;
                    item.OverlayValue = $"Height:{height},Width:{width}";
                }

                if (item.StandardWidth != null && item.StandardHeight != null && item.ExceedingThreshold != null)
                {
                    if (Math.Abs(height - (float)item.StandardHeight) > (float)item.ExceedingThreshold ||
                        Math.Abs(width - (float)item.StandardWidth) > (float)item.ExceedingThreshold)
                    {
                        item.IsOverlayPassed = false;
                    }
                }
                //标签覆盖物判定
                item.HasResult = true;
                // DecidePassed is called only after the overlay flag is known, because IsPassed
                // combines all five flags.
                DecidePassed(matchInfos, item, labelInspection);
            }

            // Every template's images are disposed here, since everything the result needs was
            // already copied out.
            matchInfos.ForEach(x => x.Dispose());
            return overlayInfo;
        }

        /// <summary>
        /// 计算获取标签区域矩形的方法
        /// </summary>
        /// <param name="position"></param>
        /// <param name="baseRect"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        private RectangleF CalculateAlignRect(AlignPosition position, RectangleF baseRect, int width, int height)
        {
            // The default branch covers 中 and any other value. For example, a base of
            // (100,50,60,20) with size 80×30 gives (90,45,80,30).
            return position switch
            {
                // 右对齐
                AlignPosition.右 => new RectangleF(
                    baseRect.X - (width - baseRect.Width),
                    baseRect.Y - (height - baseRect.Height),
                    width,
                    height),

                // 左对齐
                AlignPosition.左 => new RectangleF(
                    baseRect.X,
                    baseRect.Y - (height - baseRect.Height),
                    width,
                    height),

                // 居中下方对齐
                _ => new RectangleF(
                    baseRect.X - (width - baseRect.Width) / 2,
                    baseRect.Y - (height - baseRect.Height) / 2,
                    width,
                    height)
            };
        }
        
        /// <summary>
        /// 根据匹配结果与细节检测结果判定检测项是否通过
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="item"></param>
        /// <param name="labelInspection"></param>
        private void DecidePassed(List<TemplateMatchInfo> infos, LabelItem item, LabelInspection labelInspection)
        {
            // A null list leaves the item unchanged.
            if (infos == null) return;
            var pixelSize = labelInspection.PixelSize;
            var detailRadius = item.DetailRadius ?? labelInspection.DetailRadius;
            var maxOffsetDistance = AppConfig.Instance.UseUnificationParameter ? AppConfig.Instance.MaxOffsetDistance : labelInspection.MaxOffsetDistance;
            var maxRotationAngle = AppConfig.Instance.UseUnificationParameter ? AppConfig.Instance.MaxRotationAngle : labelInspection.MaxRotationAngle;

            // 取第一个最高匹配项
            MatchItem matchItem = infos.OrderByDescending(x => x.MatchItem.MatchRate).FirstOrDefault()?.MatchItem;
            // Only the best template's match decides rate, angle and offset. An empty list leaves
            // these flags as they were.
            if (matchItem == null) return;
            item.MatchAngle = matchItem.Angle - item.Angle;
            item.MatchAnglePassed = Math.Abs(item.MatchAngle) <= maxRotationAngle;

            PointF matchOffset = new PointF(matchItem.OffsetX * pixelSize, matchItem.OffsetY * pixelSize);
            item.MatchOffset = matchOffset;
            item.MatchOffsetPassed = Math.Abs(matchOffset.X) <= maxOffsetDistance
                && Math.Abs(matchOffset.Y) <= maxOffsetDistance;

            item.MatchRate = matchItem.MatchRate;
            item.MatchRatePassed = matchItem.MatchRate >= labelInspection.MinMatchRate;
            
            // If any template has no detail results at all, flaws pass.
            if (infos.Any(x => x.DetailResults == null))
            {
                item.IsFlawsPassed = true;
            }
            else
            {
                var detailResults = infos.Select(info => info.DetailResults).ToList();

                // 检查allNullFlaws是否有空元素
                if (detailResults.Exists(x => x.All(a => a.Length == 0)))
                {
                    // A single template whose entries all have Length 0 is enough for flaws to
                    // pass.
                    item.IsFlawsPassed = true;
                }
                else
                {
                    // Otherwise the flaws drawn come from the first template in the list.
                    var detailResult = detailResults.FirstOrDefault();
                    item.IsFlawsPassed = false;
                    item.Flaws.Clear();
                    if (detailResult != null) foreach (var result in detailResult)
                    {
                        for (int i = 0; i < result?.Length; i++)
                        {
                            item.Flaws.Add(new Rectangle(result.PnX[i] - detailRadius / 2, result.PnY[i] - detailRadius / 2, detailRadius, detailRadius));
                        }
                    }
                }
            }
            
            // Unlike SingleRunLabel, IsPassed here also includes IsOverlayPassed.
            item.IsPassed = item.MatchRatePassed && item.MatchAnglePassed && item.MatchOffsetPassed && item.IsFlawsPassed && item.IsOverlayPassed;
            item.HasResult = true;
        }

        /// <summary>
        /// 覆盖物检测因为Threshold阈值反转导致误判，对图像边缘像素进行处理，标签灰度值特点：标签边缘像素灰度值相差较大
        /// </summary>
        /// <param name="bd"></param>
        /// <returns></returns>
        IBitmapData OverlayAlgorithmProcess(IBitmapData bd, bool bHer = true, int nOperator = 2, int nStarThreshold = 10, float fSigma = 5.0f, int nRadius = 5)
        {
            // Edge detection, a mono threshold at nStarThreshold, Gaussian smoothing and a median
            // filter all run in place on bd. bHer and its negation go to both filters. The median
            // size is a tenth of the height, so 120 rows gives 12.
            try
            {
                //边缘检测
                Transform.DllInterface.findBorderGrayDll(bd.Scan0, bd.Width, bd.Stride, bd.Height, nOperator);
                //灰度单色
                Gray8Process.DllInterface.Gray2MonoDll(bd.Scan0, bd.Width, bd.Stride, bd.Height, nStarThreshold, 255, false, IntPtr.Zero);
                //高斯滤波
                Filter.DllInterface.GaussianSmoothGrayExtDll(bd.Scan0, bd.Width, bd.Stride, bd.Height, fSigma, bHer, !bHer, IntPtr.Zero);
                //中值滤波
                Filter.DllInterface.MiddleValueGrayExtDll(bd.Scan0, bd.Width, bd.Stride, bd.Height, bd.Height / 10, bHer, !bHer, IntPtr.Zero);

            }
            catch (Exception ex)
            {
                // An error is logged with its message only, and bd is returned in whatever state
                // the steps left it.
                LoggerHelper.Error("贴重检测图片算法处理报错：" + ex.Message, null);
            }

            return bd;
        }

        #region Override
        public override Object Clone()
        {
            // Each copied inspection gets its own bitmap clone, found by name in this object's
            // lists. For duplicate names, the first match is used. Copied character and label
            // inspections receive only LabelImage.
            GapMaterial copy = (GapMaterial)base.Clone();
            foreach (GapInspection gapInspectionCopy in copy.GapInspections)
            {
                var gapInspection = GapInspections.FirstOrDefault(x => x.Name == gapInspectionCopy.Name);
                gapInspectionCopy.TemplateImage = gapInspection?.TemplateImage?.Clone() as Bitmap;
                gapInspectionCopy.LargeImage = gapInspection?.LargeImage?.Clone() as Bitmap;
            }
            foreach (LabelInspection characterInspection in copy.CharacterInspections)
            {
                var labelInspection = CharacterInspections.FirstOrDefault(x => x.Name == characterInspection.Name);
                characterInspection.LabelImage = labelInspection?.LabelImage?.Clone() as Bitmap;
            }
            foreach (LabelInspection labelInspection in copy.LabelInspections)
            {
                var original = LabelInspections.FirstOrDefault(x => x.Name == labelInspection.Name);
                labelInspection.LabelImage = original?.LabelImage?.Clone() as Bitmap;
            }
            return copy;
        }
        #endregion

        public void SaveAsCopy(String folder)
        {
            using GapMaterial copy = (GapMaterial)Clone();

            copy.SaveAs(folder);

        }
        /// <summary>
        /// Sets the five pass flags to true. It leaves rates, flaws and HasResult unchanged.
        /// </summary>
        public void ClearItem(LabelItem item)
        {
            item.MatchAnglePassed = true;
            item.MatchOffsetPassed = true;
            item.IsFlawsPassed = true;
            item.MatchRatePassed = true;
            item.IsOverlayPassed = true;
        }
        #region Save及Load
        protected override void OnSaving()
        {
            //刷新内存中的名称
            base.Name = this.Name;
            // 输出置的图片文件写入这个物料产品项目编辑文件夹中
            #region 图片处理，删除不需要的图片
            var allPicFiles = Directory.GetFiles(ProjectFolder.FullName, "*.bmp");
            // The owner is the text before the last '-'. For a label file "SL-N-label.bmp" this is
            // "SL-N", which equals SaveFileSuffix+LabelName+"-"+Name for suffix "S", label "L" and
            // name "N", so the file is kept.
            foreach (string file in allPicFiles)
            {
                var fileName = Path.GetFileName(file);
                // The prefix before the last '-' is taken as the owner. For example, "A-key.bmp"
                // gives "A". A file whose owner matches no inspection is deleted; one with no '-'
                // is none of these and is left alone.
                if (fileName.LastIndexOf("-", StringComparison.Ordinal) < 0) continue;
                var owner = fileName.Substring(0, fileName.LastIndexOf("-", StringComparison.Ordinal));

                // A file is deleted only if its owner matches no gap name, no character
                // SaveFileSuffix+Name, and no label SaveFileSuffix+Name or
                // SaveFileSuffix+LabelName+"-"+Name.
                if (GapInspections.All(x => x.Name != owner) &&
                    CharacterInspections.All(x => x.SaveFileSuffix + x.Name != owner) &&
                    LabelInspections.All(
                        x => x.SaveFileSuffix + x.Name != owner &&
                             LabelInspections.All(a => a.SaveFileSuffix + a.LabelName + "-" + a.Name != owner)))
                    File.Delete(file);
            }

            // Files are written after the cleanup, with names in the same form the owner check
            // expects, so the next save keeps them.
            foreach (GapInspection gapInspection in GapInspections)
            {
                gapInspection?.TemplateImage?.Save(GetFilePath(gapInspection.Name + "-template.bmp"), ImageFormat.Bmp);
                gapInspection?.LargeImage?.Save(GetFilePath(gapInspection.Name + "-largeImage.bmp"), ImageFormat.Bmp);
            }
            foreach (LabelInspection characterInspection in CharacterInspections)
            {
                characterInspection?.LabelImage?.Save(GetFilePath(characterInspection.SaveFileSuffix + characterInspection.Name + "-key.bmp"), ImageFormat.Bmp);
            }
            foreach (LabelInspection labelInspection in LabelInspections)
            {
                labelInspection?.LabelImage?.Save(GetFilePath(labelInspection.SaveFileSuffix + labelInspection.LabelName + "-" + labelInspection.Name + "-label.bmp"), ImageFormat.Bmp);
            }

            #endregion

            try
            {
                // The folder's write time is set to now. A failure here is ignored.
                ProjectFolder.LastWriteTime = DateTime.Now;
            }
            catch (Exception)
            {
            }
        }
        protected override void OnLoading()
        {
            // The "key" and "label" arguments match the "-key.bmp" and "-label.bmp" suffixes used
            // when saving.
            foreach (GapInspection gapInspection in GapInspections) gapInspection?.LoadImage(ProjectFolder.FullName);
            foreach (LabelInspection characterInspection in CharacterInspections) characterInspection?.LoadImage(ProjectFolder.FullName, "key");
            foreach (LabelInspection labelInspection in LabelInspections) labelInspection?.LoadImage(ProjectFolder.FullName, "label");
        }
        #endregion
        #region IDispose接口
        /// <summary>
        /// Frees the bitmaps of every inspection and each gap inspection's KeyItems. MorePostsItems
        /// and base state are not touched.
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
    }

    
}
