/*
 * Extension methods turn key, gap, label and template-cut items into canvas region objects bound
 * to a canvas context; each overload returns a one-element array holding one wrapper.
 */
using Keyboard_GAP.App.Core.Object;
using LeBaiTu.EasyCanvas;
using System.Collections.Generic;
using System.Linq;

namespace Keyboard_GAP.App.Material
{
	/// <summary>
	/// 对象数据扩展
	/// </summary>
	public static class ObjectDataExt
	{
		/// <summary>
		/// Builds one KeyItemObject tied to env and returns it as a single-element array.
		/// </summary>
		public static RoiObject[] GetRoiObjects(this KeyItem keyItem, ICanvasContext env)
		{
			List<RoiObject> result = new List<RoiObject>()
			{
				new KeyItemObject(keyItem, env)
			};
			return result.ToArray();
		}

		public static RoiObject[] GetRoiObjects(this GapItem gapItem, ICanvasContext env)
		{
			List<RoiObject> result = new List<RoiObject>()
			{
				new GapItemObject(gapItem, env)
			};
			return result.ToArray();
		}

		/// <summary>
		/// The label overload also passes the LabelInspection on to its wrapper.
		/// </summary>
		public static RoiObject[] GetRoiObjects(this LabelItem labelItem, LabelInspection labelInspection, ICanvasContext env)
		{
			List<RoiObject> result = new List<RoiObject>()
			{
				new LabelItemObject(labelItem, labelInspection, env)
			};
			return result.ToArray();
		}

		public static RoiObject[] GetRoiObjects(this TemplateCutItem templateCutItem, ICanvasContext env)
		{
			List<RoiObject> result = new List<RoiObject>()
			{
				new TemplateCutItemObject(templateCutItem,env)
			};
			return result.ToArray();
		}
	}
}
