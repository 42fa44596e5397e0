/*
 * Holds a project's name, last write time and a bindable list of replacement materials, with the
 * list also shown as one comma-joined string.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Keyboard_GAP.App.Material
{
    /// <summary>
    /// ReplaceMaterials gives an empty string for a null list and "A,B" for items A and B;
    /// Display(AutoGenerateField = false) keeps the list itself out of generated fields.
    /// </summary>
    public class ProjectInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("机种名称")]
        public string Name { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DisplayName("最后修改时间")]
        public System.DateTime LastWriteTime { get; set; }

        /// <summary>
        /// 替代料
        /// </summary>
        [DisplayName("替代料")]
        public string ReplaceMaterials => ReplaceMaterialList == null ? "" : string.Join(",", ReplaceMaterialList);

        /// <summary>
        /// 替代料列表
        /// </summary>
        [Display(AutoGenerateField = false)]
        public BindingList<string> ReplaceMaterialList { get; set; } = new BindingList<string>();
    }
}
