/*
 * Holds a nominal value with optional tolerances below and above it, and turns them into an
 * absolute interval. GetUpper and GetLower feed both Check and ToString, and GetDifference gives
 * the rounded signed deviation from Standard.
 */
using System;
using System.ComponentModel;
using Keyboard_GAP.App.Core.PropertyConverter;
using Newtonsoft.Json;

namespace Keyboard_GAP.Framework.DataStructure
{
    public class ToleranceRange
    {
        public ToleranceRange()
        {

        }

        public ToleranceRange(bool zeroStandard)
        {
            if (zeroStandard) Standard = 0;
        }

        [Category("检测值")]
        [DisplayName("下限")]
        [Description("下限")]
        [PropertyOrder(1)]
        public float? ToleranceLowerLimit { get; set; }

        [Category("检测值")]
        [DisplayName("标准值")]
        [Description("标准值")]
        [PropertyOrder(2)]
        public float? Standard { get; set; }

        [Category("检测值")]
        [DisplayName("上限")]
        [Description("上限")]
        [PropertyOrder(3)]
        public float? ToleranceUpperLimit { get; set; }

        [Browsable(false)]
        [JsonIgnore]
        public bool NeedCheck => ToleranceUpperLimit.HasValue || ToleranceLowerLimit.HasValue;

        public override string ToString()
            => $"[{GetLower() ?? float.NegativeInfinity},{GetUpper() ?? float.PositiveInfinity}]";

        public float? GetUpper()
        {
            return Standard + ToleranceUpperLimit;
        }

        public float? GetLower()
        {
            // The lower tolerance is subtracted, so it is given as a positive margin: Standard 10,
            // upper 0.5 and lower 0.3 give [9.7,10.5]. A null Standard or a null tolerance makes
            // the bound null, and ToString then shows it as infinity.
            return Standard - ToleranceLowerLimit;
        }

        public bool Check(float? value)
        {
            if (!NeedCheck) return true;
            var upperLimit = GetUpper();
            var lowerLimit = GetLower();
            // A null bound counts as open, so with Standard null every value passes. With a bound
            // present, a null value fails because lifted comparisons with null are false.
            return (upperLimit == null || value <= upperLimit) && (lowerLimit == null || value >= lowerLimit);
        }

        public float? GetDifference(float? value, int decimals = 3)
        {
            var difference = value - Standard;
            if (!difference.HasValue) return null;
            return (float) Math.Round(difference.Value, decimals);
        }
    }
}
