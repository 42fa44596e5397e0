/*
 * Lists template folders under Data/Templates with the substitute materials and part type read
 * from each folder's meta.json, and builds a cache of image features from label templates.
 * LoadFeature walks that list and skips entries whose type is empty or "Keyboard". For every label
 * image and every ImageChannel value, it blanks masked regions, converts the image to gray,
 * registers it with the shared CharactorMatch and reads back its feature points. Points that lie
 * outside every feature item are flagged invalid and sent back to the matcher before a
 * BitmapFeature is recorded. Features is cleared at the start of each LoadFeature call.
 */
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Core.Project;
using LeBaiTu.AlgorithmLib.DataType;
using LeBaiTu.AlgorithmLib.Library;
using LeBaiTu.EasyCanvas;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BOOL = LeBaiTu.AlgorithmLib.DataType.BOOL;

namespace Keyboard_GAP.App.Material
{
    public class TemplateManager : ProjectManager<GapTemplate>
    {
        /// <summary>
        /// The matcher is fetched from Domain.Instance on every access and is not held by the
        /// manager.
        /// </summary>
        public CharactorMatch CharactorMatch => Domain.Instance.CharactorMatch;

        /// <summary>
        /// Readonly, so the list reference returned by Features stays the same across reloads,
        /// because LoadFeature clears and refills it in place.
        /// </summary>
        private readonly List<BitmapFeature> _features = new List<BitmapFeature>();
        public List<BitmapFeature> Features => _features;

        public TemplateManager()
        {
            // Resolved against the current working directory, so the folder depends on where the
            // process was started.
            Folder = Path.Combine(Environment.CurrentDirectory, "Data", "Templates");
        }
        public static TemplateManager Instance { get; } = new TemplateManager();

        public List<TemplateInfo> GetProjectList()
        {
            // Each directory becomes one TemplateInfo, and both helpers read and deserialize the
            // same meta.json separately, so each file is parsed twice.
            return this.GetProjectList(directoryInfo => new TemplateInfo
            {
                Name = directoryInfo.Name,
                LastWriteTime = directoryInfo.LastWriteTime,
                ReplaceMaterialList = GetReplaceMaterialList(directoryInfo.FullName),
                CpnType = GetCpnType(directoryInfo.FullName),
            });
        }

        /// <summary>
        /// Returns null when meta.json is absent or deserializes to null;
        /// TemplateInfo.ReplaceMaterials treats that null as an empty list.
        /// </summary>
        private BindingList<string> GetReplaceMaterialList(string directoryPath)
        {
            var metaPath = Path.Combine(directoryPath, "meta.json");
            if (File.Exists(metaPath))
            {
                var json = File.ReadAllText(metaPath);
                var template = JsonConvert.DeserializeObject<GapTemplate>(json);
                return template?.ReplaceMaterialList;
            }

            return null;
        }

        /// <summary>
        /// Character inspections win: a template with any of them reports "Keyboard" even if it
        /// also has label items. Otherwise the result is the CpnType of the first item of the first
        /// label inspection, or null.
        /// </summary>
        private string GetCpnType(string directoryPath)
        {
            var metaPath = Path.Combine(directoryPath, "meta.json");
            if (File.Exists(metaPath))
            {
                var json = File.ReadAllText(metaPath);
                var template = JsonConvert.DeserializeObject<GapTemplate>(json);
                if (template?.CharacterInspections?.Count > 0)
                {
                    return "Keyboard";
                }

                if (template?.LabelInspections?.Count > 0 &&
                    template?.LabelInspections[0].Items?.Count > 0)
                {
                    return template?.LabelInspections[0].Items[0].CpnType;
                }
            }

            return null;
        }

        public void LoadFeature()
        {
            // These are filled by ref in each getTemplateCharactor call and overwritten on every
            // iteration; each BitmapFeature keeps the arrays present at its own call.
            PointLF[] featurePoints = null;
            BOOLs isValidResult = null;
            _features.Clear();
            var channelNames = Enum.GetNames(typeof(ImageChannel));
            // Projects are listed and loaded through Instance, while the results go into this
            // object's _features.
            var templates = TemplateManager.Instance.GetProjectList();
            foreach (var item in templates)
            {
                // Keyboard templates and those without a part type (no meta.json or no label
                // items) are skipped, so only templates with a label part type yield features.
                if (string.IsNullOrEmpty(item.CpnType) || item.CpnType == "Keyboard")
                {
                    continue;
                }
                using (var template = TemplateManager.Instance.LoadProject(item.Name))
                {
                    foreach (var labelInspection in template.LabelInspections)
                    {
                        if (labelInspection.LabelImage == null)
                        {
                            continue;
                        }
                        // One attempt per channel name, so a label image yields up to as many
                        // features as ImageChannel has names.
                        foreach (var channelName in channelNames)
                        {
                            // A fresh clone per channel, because masking writes into srcCloned and
                            // the project's label image must stay unmasked.
                            using (var srcCloned = labelInspection.LabelImage.CloneData(true))
                            {
                                if (labelInspection?.MaskItems?.Count > 0)
                                {
                                    var transformer = new DefaultViewTransformer(labelInspection.PixelSize);
                                    foreach (var maskItem in labelInspection.MaskItems)
                                    {
                                        // Only the first ROI object is used. Its Location is the
                                        // mask centre, so the fill rectangle is shifted by half
                                        // its size: a centre of (100,50) with a size of 20x10
                                        // fills from (90,45), and each value is truncated to int.
                                        var maskObj = maskItem.GetRoiObjects(transformer)[0] as MaskItemObject;
                                        var point = maskObj.Location;
                                        var rect = new RectangleF(
                                            point.X - maskObj.Width / 2,
                                            point.Y - maskObj.Height / 2,
                                            maskObj.Width,
                                            maskObj.Height);
                                        Processor.Fill(srcCloned, (int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height, (byte)0);
                                    }
                                }
                                var dstCloned = new LeBaiTu.Imaging.BitmapData(srcCloned.Width, srcCloned.Height, PixelFormatInfo.Gray_8U, true);
                                var channel = (ImageChannel)Enum.Parse(typeof(ImageChannel), channelName);
                                Domain.Instance.Bgr2Gray(channel, srcCloned, dstCloned);
                                // The id starts at -1 and is set through the ref argument; later
                                // calls identify the template by that value.
                                var templateId = new INT(-1);
                                var picture = new Picture();
                                picture.setBitmap(dstCloned.ToBitmap());
                                var result = CharactorMatch.loadTemplate(ref templateId, picture, null, new INT(20), new BOOL(true), new BOOL(true));
                                // The picture's bitmap is released right after registration, and
                                // the matcher is queried by id from then on.
                                picture.destroyBmp();
                                var getResult = CharactorMatch.getTemplateCharactor(templateId, ref featurePoints, ref isValidResult);
                                if (getResult.Success)
                                {
                                    var featureItems = labelInspection.FeatureItems;
                                    if (featureItems != null && featureItems.Count > 0)
                                    {
                                        // Each point is scaled by PixelSize and tested against
                                        // every feature item, and its flag is cleared when no item
                                        // contains it. With no feature items, the flags stay as
                                        // the matcher returned them and nothing is sent back.
                                        for (int i = 0; i < featurePoints.Length; i++)
                                        {
                                            var p = new PointF(featurePoints[i].x, featurePoints[i].y);
                                            if (labelInspection.FeatureItems.All(x => !x.IsInRange(p.ScalePoint(labelInspection.PixelSize))))
                                            {
                                                isValidResult.v[i] = false;
                                            }
                                        }
                                        // The adjusted flags are wrapped as BOOL and passed back
                                        // so that the registered template excludes those points.
                                        CharactorMatch.setInvalidCharactor(templateId, isValidResult.v.Select(b => new BOOL(b)).ToArray());
                                    }

                                    // Bitmap is converted from dstCloned before dstCloned is
                                    // disposed below. IsUseGamma reads Items[0], so the label
                                    // inspection is expected to have at least one item.
                                    var bitmapFeature = new BitmapFeature
                                    {
                                        Channel = channel,
                                        TemplateName = item.Name,
                                        DuplicateName = labelInspection.Name,
                                        TemplateId = templateId.v,
                                        FeaturePoints = featurePoints,
                                        IsValid = isValidResult.v,
                                        IsUseGamma = labelInspection.Items[0].IsUseGamma,
                                        Bitmap = dstCloned.ToBitmap(),
                                    };
                                    // An unmasked copy is stored only when masks were applied;
                                    // otherwise OriginalBitmap keeps its default.
                                    if (labelInspection?.MaskItems?.Count > 0)
                                    {
                                        using (var original = labelInspection.LabelImage.CloneData(true)) bitmapFeature.OriginalBitmap = original.ToBitmap();
                                    }
                                    _features.Add(bitmapFeature);
                                }
                                // Disposed whether or not feature retrieval succeeded.
                                dstCloned.Dispose();
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Row model for the template list; the DisplayName attributes supply the column captions.
    /// </summary>
    public class TemplateInfo
    {
        [DisplayName("料号名称")]
        public string Name { get; set; }

        [DisplayName("最后修改时间")]
        public DateTime LastWriteTime { get; set; }

        /// <summary>
        /// Comma-joined view of the list: ["A","B"] gives "A,B", and a null list gives an empty
        /// string.
        /// </summary>
        [DisplayName("替代料")]
        public string ReplaceMaterials => string.Join(",", ReplaceMaterialList ?? Enumerable.Empty<string>());

        [Display(AutoGenerateField = false)]
        public BindingList<string> ReplaceMaterialList { get; set; } = new BindingList<string>();

        [DisplayName("属性")]
        public string CpnType { get; set; } 
    }
}
