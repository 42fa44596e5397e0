/*
 * Holds one inspection cycle's outcome: gap, character and label result lists, each checked only
 * when its Enabled flag is set, plus images, inspection objects and a stopwatch-measured cycle
 * time. IsPassed combines the per-area flags. Members marked JsonIgnore, such as bitmaps and the
 * cycle time, stay out of the JSON form.
 */
namespace Keyboard_GAP.App.Core
{
    using Keyboard_GAP.App.Material;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;

    public class ResultSet
    {
        private Stopwatch _stopwatch = new Stopwatch();

        [JsonIgnore]
        public bool IsPassed => GapPassed && KeyboardPassed && LabelPassed && MostInspectPassed;

        /// <summary>
        /// When enabled, an empty list passes; otherwise every item needs a non-null Result that
        /// passed. With gap checking disabled, this always passes.
        /// </summary>
        [JsonIgnore]
        public bool GapPassed => GapEnabled ? Items?.Count == 0 || Items.All(d => d.Result != null && d.Result.IsPassed) : true;

        /// <summary>
        /// Each key item must pass its match-rate check.
        /// </summary>
        [JsonIgnore]
        public bool KeyboardPassed => CharacterEnabled ? KeyItems?.Count == 0 || KeyItems.All(d => d.MatchRatePassed) : true;

        [JsonIgnore]
        public bool LabelPassed => LabelEnabled ? LabelItems?.Count == 0 || LabelItems.All(d => d.IsPassed) : true;

        /// <summary>
        /// Passes when no LabelInspection is set.
        /// </summary>
        [JsonIgnore]
        public bool MostInspectPassed => LabelInspection?.MostInspectPassed ?? true;

        public string SerialNumber { get; set; }

        public DateTime DateTime { get; set; }

        [JsonIgnore]
        public Bitmap LargeImage { get; set; }

        public float ThumbnailScale { get; set; }

        [JsonIgnore]
        public Bitmap Thumbnail { get; set; }

        public List<KeyItem> KeyItems { get; set; } = new List<KeyItem>();

        [JsonIgnore]
        public Keyboard_GAP.App.Material.GapMaterial Material { get; set; }

        [JsonIgnore]
        public Keyboard_GAP.App.Material.GapInspection GapInspection { get; set; }

        [JsonIgnore]
        public Keyboard_GAP.App.Material.LabelInspection CharacterInspection { get; set; }

        [JsonIgnore]
        public Keyboard_GAP.App.Material.LabelInspection LabelInspection { get; set; }

        public List<ResultItem> Items { get; set; } = new List<ResultItem>();

        public List<LabelItem> LabelItems { get; set; } = new List<LabelItem>();

        [JsonIgnore]
        public TimeSpan CycleTime { get; set; }

        [JsonIgnore]
        public bool IsMissingMaterial { get; set; }

        public bool GapEnabled { get; set; }

        public bool CharacterEnabled { get; set; }

        public bool LabelEnabled { get; set; }

        /// <summary>
        /// Empties the three result lists but leaves the flags, images and cycle time as they were.
        /// </summary>
        public void Clear()
        {
            Items?.Clear();
            KeyItems?.Clear();
            LabelItems?.Clear();
        }

        /// <summary>
        /// Restart zeroes the stopwatch; CycleTime is updated only by StopWatch.
        /// </summary>
        public void StartWatch()
        {
            _stopwatch.Restart();
        }

        public void StopWatch()
        {
            _stopwatch.Stop();
            CycleTime = _stopwatch.Elapsed;
        }
    }
}
