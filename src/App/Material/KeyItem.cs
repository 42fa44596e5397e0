/*
 * Holds one key's inspection region (centre point, width, height, angle) and its match settings,
 * and raises PropertyChanged whenever an editable value actually changes. KeyMatchTest cuts the
 * region out of a camera image and a template image, binarises and optionally blurs both, keeps
 * copies for display, and runs the native matcher to set MatchRate and MatchRatePassed. IsPassed
 * combines that flag with the results of the attached GapItems. Clear resets the per-run state
 * before the next inspection. Clone copies only JSON-serialised settings, so images, gap items and
 * match results start fresh.
 */
using LeBaiTu.AlgorithmLib.Library.Match;

using LeBaiTu.EasyCanvas;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;

using Newtonsoft.Json;

using PictureProcessCaller;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Keyboard_GAP.App.Material
{
	public class KeyItem : IDisposable, INotifyPropertyChanged
	{
		private PointF _location;
		private float _width;
		private float _height;
		private string _name;
		private float _angle;

		[Category("A - Generic")]
		[DisplayName("名称")]
		public virtual string Name
		{
			get { return _name; }
			set
			{
				// Equal values return early, so bindings are not notified when nothing changed.
				if (value == _name) return;
				_name = value;
				OnPropertyChanged();
			}
		}

		[Category("B - ROI")]
		[DisplayName("中心点位置")]
		[TypeConverter(typeof(Core.PropertyConverter.PointFConverter))]
		public virtual PointF Location
		{
			get { return _location; }
			set
			{
				if (value.Equals(_location)) return;
				_location = value;
				OnPropertyChanged();
			}
		}

		[Category("B - ROI")]
		[DisplayName("宽度")]
		public virtual float Width
		{
			get { return _width; }
			set
			{
				if (value.Equals(_width)) return;
				_width = value;
				OnPropertyChanged();
			}
		}

		[Category("B - ROI")]
		[DisplayName("高度")]
		public virtual float Height
		{
			get { return _height; }
			set
			{
				if (value.Equals(_height)) return;
				_height = value;
				OnPropertyChanged();
			}
		}

		[Category("B - ROI")]
		[DisplayName("角度")]
		[JsonProperty(Order = 1)]
		public virtual float Angle
		{
			// A read returns the stored angle plus OffsetAngle, and a write takes OffsetAngle off
			// again. Written after OffsetAngle, so a copy or a load takes off the right one.
			get { return _angle + OffsetAngle; }
			set
			{
				if ((value - OffsetAngle).Equals(_angle)) return;
				_angle = value - OffsetAngle;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Null means the material's DefaultKeyMatchLimit is used instead.
		/// </summary>
		private float? _matchRateLimit;

		/// <summary>
		/// Null means the material's DefaultKeyMatchInflect is used; like Location, it is divided
		/// by pixel size to get pixels.
		/// </summary>
		private float? _keyMatchInflect;

		[Category("C - 错键检测")]
		[DisplayName("按键匹配内缩")]
		public virtual float? KeyMatchInflect
		{
			get { return _keyMatchInflect; }
			set
			{
				if (value.Equals(_keyMatchInflect)) return;
				_keyMatchInflect = value;
				OnPropertyChanged();
			}
		}

		[Category("C - 错键检测")]
		[DisplayName("最低匹配度(0-1)")]
		public float? MatchRateLimit
		{
			get { return _matchRateLimit; }
			set
			{
				if (Nullable.Equals(value, _matchRateLimit)) return;
				_matchRateLimit = value;
				OnPropertyChanged();
			}
		}

		[Browsable(false)]
		public bool IsAutoGen { get; set; }

		[Browsable(false)]
		[JsonIgnore]
		public float? MatchRate { get; set; }

		[Browsable(false)]
		[JsonIgnore]
		public Bitmap SearchImage { get; set; }

		[Browsable(false)]
		[JsonIgnore]
		public Bitmap TemplateImage { get; set; }

		public PointF OriginLocation { get; set; }

		public float OffsetAngle { get; set; }

		[JsonIgnore]
		[Browsable(false)]
		public List<GapItem> GapItems { get; } = new List<GapItem>();

		[JsonIgnore]
		[Browsable(false)]
		public bool MatchRatePassed { get; set; } = true;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public KeyItem()
		{
		}

		/// <summary>
		/// Both images are expected to share the same pixel grid, since one ROI, derived from this
		/// item's location and the material's pixel size, is cut from each.
		/// </summary>
		public void KeyMatchTest(IBitmapData template, IBitmapData camImage, GapInspection material)
		{
			// When neither the item nor the material sets a limit, the test is skipped and the key
			// counts as passed with no rate.
			float? matchRateLimit = MatchRateLimit ?? material.DefaultKeyMatchLimit;
			if (matchRateLimit == null)
			{
				this.MatchRate = null;
				MatchRatePassed = true;
				return;
			}

			float pixelSize = material.PixelSize;
			float defaultKeyMatchInflect = material.DefaultKeyMatchInflect;
			// For example, an inflect of 0.5 with pixelSize 0.05 gives 10 pixels; the int cast
			// truncates any fraction.
			int pixelMatchInflect = (int)((KeyMatchInflect ?? defaultKeyMatchInflect) / pixelSize);

			Rectangle roi = GdiDrawingHelper.RoundRectangleF(this.GetRect(pixelSize));
			roi.Inflate(-pixelMatchInflect, -pixelMatchInflect);
			// The template is shrunk again by the configured pixel count, so it is smaller than
			// the search area it is matched against.
			Rectangle templateRoi = roi;
			templateRoi.Inflate(
				-Core.AppConfig.Instance.KeyMatchInflect,
				-Core.AppConfig.Instance.KeyMatchInflect);
			// A region shrunk to nothing returns here without touching MatchRate or
			// MatchRatePassed, so their earlier values remain.
			if (templateRoi.Width <= 0 || templateRoi.Height <= 0) return;

			using var searchImage = BitmapHelper.ToBitmap(camImage, roi);
			using var matchSrc = BitmapHelper.ToBitmap(template, templateRoi);

			// Both crops get the same threshold treatment so the matcher compares like with like.
			if (material.AutoGray2Mono)
			{
				PictureProcessArithm.AutoThreshold(searchImage);
				PictureProcessArithm.AutoThreshold(matchSrc);
			}
			else
			{
				PictureProcessArithm.Gray2Mono(searchImage, material.Gray2MonoThresh, 255, false);
				PictureProcessArithm.Gray2Mono(matchSrc, material.Gray2MonoThresh, 255, false);
			}

			if (Core.AppConfig.Instance.KeyMatchBlurRadius > 0)
			{
				PictureProcessArithm.FastBlur(searchImage, Core.AppConfig.Instance.KeyMatchBlurRadius);
				PictureProcessArithm.FastBlur(matchSrc, Core.AppConfig.Instance.KeyMatchBlurRadius);
			}

			// The bitmap from an earlier run is released before a fresh copy replaces it; the
			// crops themselves are disposed when the method ends.
			this.SearchImage?.Dispose();
			this.SearchImage = BitmapHelper.CloneBitmap(searchImage);

			this.TemplateImage?.Dispose();
			this.TemplateImage = BitmapHelper.CloneBitmap(matchSrc);

			int outX = 0, outY = 0;
			float matchRate = 0;

			// The adapters expose raw scan pointers and strides for the native call.
			using var searchAdapter = searchImage.CreateAdapter();
			using var templateAdapter = matchSrc.CreateAdapter();

			DllInterface.findMarkDll(
				searchAdapter.Scan0,
				searchAdapter.Width,
				searchAdapter.Stride,
				searchAdapter.Height,

				templateAdapter.Scan0,
				templateAdapter.Width,
				templateAdapter.Stride,
				templateAdapter.Height,

				Core.AppConfig.Instance.KeyMatchAcc,
				Core.AppConfig.Instance.KeyMatchAcc,
				false,
				false,
				false,
				ref outX,
				ref outY,
				ref matchRate);

			this.MatchRate = matchRate;

			// matchRateLimit is non-null here, so this is a plain threshold compare.
			this.MatchRatePassed = this.MatchRate >= matchRateLimit;
		}

		/// <summary>
		/// Convert from <see cref="Location"/>, <see cref="Width"/> and <see cref="Height"/>
		/// </summary>
		public RectangleF GetRect()
		{
			// The top-left corner is the centre minus half the size; Angle is not applied.
			return new RectangleF(
				Location.OffsetPoint(-Width / 2, -Height / 2),
				new SizeF(Width, Height));
		}

		/// <summary>
		/// Converts to pixels: Location (10,5), Width 4, Height 2, pixelSize 0.1 gives top-left
		/// (8,4) then (80,40) with size 40×20.
		/// </summary>
		public RectangleF GetRect(float pixelSize)
		{
			PointF pos = Location.OffsetPoint(-Width / 2, -Height / 2);
			return new RectangleF(
				pos.X / pixelSize,
				pos.Y / pixelSize,
				Width / pixelSize,
				Height / pixelSize);
		}

		public bool IsPassed()
		{
			// Gap items with no result yet count as passing.
			return MatchRatePassed && GapItems.All(d => d.Result == null || d.Result.IsPassed);
		}

		public void Clear()
		{
			MatchRatePassed = true;
			foreach (var item in GapItems)
			{
				item.Clear();
			}

			this.SearchImage?.Dispose();
			this.SearchImage = null;

			this.TemplateImage?.Dispose();
			this.TemplateImage = null;
		}

		/// <summary>
		/// Only the two stored bitmaps are released; gap items are left to their owner.
		/// </summary>
		public void Dispose()
		{
			this.SearchImage?.Dispose();
			this.TemplateImage?.Dispose();
		}

		public KeyItem Clone()
		{
			// A JSON round trip copies settings only: JsonIgnore members come back as defaults,
			// such as an empty GapItems list and MatchRatePassed true.
			return JsonConvert.DeserializeObject<KeyItem>(
				JsonConvert.SerializeObject(this));
		}
	}
}
