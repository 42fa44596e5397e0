/*
 * Describes one label or character inspection. It holds the reference and test bitmaps, the two
 * reference line items used to measure image shift, lighting and camera settings, and the pass
 * limits and match defaults that GapTemplate.SingleRunLabel applies to each LabelItem. Settings
 * round-trip through JSON, while the bitmaps are excluded from it and handled by LoadImage and
 * Clone.
 */
using Keyboard_GAP.App.Core.Object;
using LeBaiTu.Imaging.GDI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;

namespace Keyboard_GAP.App.Material
{
    public class LabelInspection
    {
        public bool IsNewLabelInspection { get; set; } = false;

        public string Name { get; set; }
        /// <summary>
        /// Joins the item names with dashes: items A and B give "A-B", and no items give an empty
        /// string.
        /// </summary>
        public string LabelName => string.Join("-", Items.Select(x => x.Name));

        /// <summary>
        /// Excluded from JSON, so Clone copies LabelImage separately and a clone's LabelTestImage
        /// is null.
        /// </summary>
        [JsonIgnore] public Bitmap LabelImage { get; set; }
        [JsonIgnore] public Bitmap LabelTestImage { get; set; }
        public float CameraPosition { get; set; } = 10;
        public bool PixelInverse { get; set; } = false;
        public float PixelSize { get; set; } = 1;

        public bool TopLight { get; set; }

        public GraspLineItem GraspLineItemX { get; set; }
        public GraspLineItem GraspLineItemY { get; set; }
        /// <summary>
        /// Reference positions of the two lines; GraspLine subtracts them from the found positions
        /// to get the shift.
        /// </summary>
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public PointF Intersection { get; set; }
        public float HorizontalAngle { get; set; }

        public float BlackCut { get; set; }
        public float WhiteCut { get; set; }
        public ImageChannel ImageChannel { get; set; } = ImageChannel.Gray;

        public string SaveFileSuffix { get; set; } = "";

        public List<FeatureItem> FeatureItems { get; set; } = new List<FeatureItem>();
        public List<MaskItem> MaskItems { get; set; } = new List<MaskItem>();

        public List<SubcoatItem> SubcoatItems { get; set; } = new List<SubcoatItem>();

        public List<LabelItem> Items { get; set; } = new List<LabelItem>();
        public TemplateType TemplateType { get; set; }

        public bool Enable { get; set; }

        public bool MostInspectPassed { set; get; } = true;

        public bool UseCoordinateSystem { get; set; } = false;
        public bool UseCharacterDetail { get; set; } = false;
        /// <summary>
        /// True when every item has a result and passed and MostInspectPassed is set. An inspection
        /// with no items counts as passed whatever MostInspectPassed holds.
        /// </summary>
        public bool IsPassed => Items.All(x => x.HasResult && x.IsPassed && MostInspectPassed);
        public float MaxRotationAngle { get; set; } = 2;
        /// <summary>
        /// Compared against offsets already scaled by PixelSize; the same value also widens each
        /// item's search window.
        /// </summary>
        public float MaxOffsetDistance { get; set; } = 5;
        public float MinMatchRate { get; set; } = 0.8f;

        public int MatchAcc { get; set; } = 3;
        /// <summary>
        /// Divided by PixelSize and truncated to get the border in pixels: with PixelSize 1, the
        /// default 0.5 gives 0.
        /// </summary>
        public float IgnoreBorder { get; set; } = 0.5f;


        public float DetailMatchRate { get; set; } = 0.9f;
        public int DetailThresh { get; set; } = 64;
        public int DetailRadius { get; set; } = 10;

        #region 亮度部分

        /// <summary>
        /// Replace makes Json.NET swap in the deserialized list instead of adding its entries after
        /// this default combination.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public BindingList<LightCombination> LightCombinations { get; set; } = new BindingList<LightCombination>
        {
            new LightCombination()
            {
                Lights1 = new ChannelState[]
                {
                    new ChannelState(true, 0), new ChannelState(true, 0), new ChannelState(true, 0),
                    new ChannelState(true, 0)
                },
                Lights2 = new ChannelState[]
                {
                    new ChannelState(true, 0), new ChannelState(true, 0), new ChannelState(true, 1),
                    new ChannelState(true, 0), new ChannelState(true, 0), new ChannelState(true, 0),
                    new ChannelState(true, 0), new ChannelState(true, 0)
                }
            }
        };


        public CameraParams[] CameraParameters { get; set; } = new CameraParams[1];

        #endregion

        public CoordinateSystem2D TemplateCoordinateSystem { get; set; }
        public CoordinateSystem2D DifferentialCoordinateSystem { get; set; }


        /// <summary>
        /// Tries the name that includes LabelName first, then SaveFileSuffix plus Name. The old
        /// bitmap is disposed only when a file is found, so with neither file present the current
        /// image stays.
        /// </summary>
        public void LoadImage(string projectPath, string suffix)
        {
            var path = Path.Combine(projectPath, SaveFileSuffix + LabelName + "-" + Name + "-" + suffix + ".bmp");

            if (File.Exists(path))
            {
                LabelImage?.Dispose();
                LabelImage = BitmapHelper.LoadBitmap(path);
                return;
            }

            path = Path.Combine(projectPath, SaveFileSuffix + Name + "-" + suffix + ".bmp");
            if (File.Exists(path))
            {
                LabelImage?.Dispose();
                LabelImage = BitmapHelper.LoadBitmap(path);
            }
        }

        public LabelInspection Clone()
        {
            // The JSON round trip builds new objects for every serialized member, so lists and
            // line items are not shared with the original.
            var target = (LabelInspection)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(this), GetType());
            if (target != null) target.LabelImage = LabelImage?.Clone() as Bitmap;
            return target;
        }
    }
}
