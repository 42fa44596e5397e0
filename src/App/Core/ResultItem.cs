using Keyboard_GAP.App.Material;
using Newtonsoft.Json;
using System;

namespace Keyboard_GAP.App.Core
{
    public class ResultItem
    {

        /// <summary>
        /// Index is the gap's position within its key; index 0 also carries the key name for
        /// display.
        /// </summary>
        public ResultItem(KeyItem keyItem, GapItem gapItem,int index)
        {
            KeyItem = keyItem;
            GapItem = gapItem;
            Index = index;
        }

        public string KeycapName => KeyItem.Name;

        /// <summary>
        /// GAP在Keycap中的索引
        /// </summary>
        public int Index { get; }

        /// <summary>
        /// 键帽名
        /// </summary>
        public string Name => Index == 0 ? KeyItem.Name : "";

        /// <summary>
        /// 方向名
        /// </summary>
        public string PositionName => GapItem.Direction == DirectionType.Custom ? $"GAP-{Index}" : GapItem.PositionName;

        /// <summary>
        /// 检测结果
        /// </summary>
        public string ResultText => Result == null ? "" : Result.IsPassed ? "PASSED" : "FAILED";

        /// <summary>
        /// 最大值
        /// </summary>
        public float? Max => Result?.MaxValue;

        /// <summary>
        /// 最小值
        /// </summary>
        public float? Min => Result?.MinValue;

        /// <summary>
        /// 倾斜
        /// </summary>
        public float? Slant => Result?.Slant;

        public KeyItem KeyItem { get; }
        public GapItem GapItem { get; }
        /// <summary>
        /// Saved here, since the gap item does not save its result; loading puts it back on the
        /// gap item.
        /// </summary>
        [JsonProperty]
        public GapItemResult Result { get => GapItem.Result; private set => GapItem.Result = value; }
    }
}
