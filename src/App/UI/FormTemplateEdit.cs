/*
 * Edits one gap-inspection template: the form takes the first GapInspection of a GapTemplate, or
 * creates one named "Template" if there is none, shows its scanned image on a layered canvas, and
 * lets the user draw or auto-detect key rectangles and the gap regions around them. The observable
 * lists _keyItems and _gapItems are the working copy, and their add and remove events keep the
 * canvas layers in step. UpdateToMaterial writes the lists (keys sorted) and every control value
 * back into the inspection. OnLoad must build the canvas, layers, tools and lists before
 * ReloadData and UpdateCanvasImage use them. Scanning, cropping and edge grasping replace
 * LargeImage and rebuild the smaller TemplateImage shown on the canvas, while the hardware buttons
 * drive lights, tray, axes and camera through Domain.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LeBaiTu.Common;
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.Collections;
using LeBaiTu.EasyCanvas.Objects;
using LeBaiTu.EasyCanvas.Tools;
using LeBaiTu.EasyCanvas.ViewPorts;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Creator;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.Framework.Hardware.Cameras;
using Keyboard_GAP.Framework.WindowsForms;
using Keyboard_GAP.WebReference;

namespace Keyboard_GAP.App.UI
{
    /// <summary>
    /// DialogResult becomes OK only through btnSave_Click, after UpdateToMaterial. Cancel skips
    /// that write, but scanning, cropping, grasping, camera setup and some value handlers change
    /// the inspection in place, so those changes remain on the GapTemplate's object either way.
    /// </summary>
    public class FormTemplateEdit : Form
    {
        /// <summary>
        /// Assigned from canvasPanel1.Canvas in OnLoad and null until then, so every handler that
        /// touches it depends on OnLoad having run.
        /// </summary>
        private Canvas _canvas;
        /// <summary>
        /// Holds the crop frame and the Y grasp line; objects reach the key and gap layers only
        /// through the list event handlers set up in OnLoad.
        /// </summary>
        private CanvasLayer _templateLayer;
        private CanvasLayer _keyLayer;
        private CanvasLayer _gapLayer;
        /// <summary>
        /// The template passed to the constructor; only its first GapInspection is edited.
        /// </summary>
        private GapTemplate _material;
        /// <summary>
        /// Taken from the stitch fetcher. Its IsRunning and Cancel turn the scan button into a
        /// start/stop toggle, and its calibration supplies the pixel size after a scan.
        /// </summary>
        private StitchModel _stitchModel;
        private ToolButtonBinder _buttonBinder;
        /// <summary>
        /// Working list of keys; ItemAdded puts a key's ROI objects on _keyLayer, and ItemRemoved
        /// takes them off and disposes the key.
        /// </summary>
        private SimpleObservableList<KeyItem> _keyItems;
        private SimpleObservableList<GapItem> _gapItems;
        /// <summary>
        /// Shows stitch progress in the status bar; disposed in OnFormClosing only when the close
        /// is not cancelled.
        /// </summary>
        private ProgressBinder _progressBinder;
        /// <summary>
        /// Used when Ctrl is held while starting a scan (local mode), so the image comes from the
        /// user instead of the camera.
        /// </summary>
        private UserSelectFullImageFetcher _userSelectFullImageFetcher;
        private StitchFullImageFetcher _stitchFullLargeImageFetcher;
        /// <summary>
        /// Wraps _gapInspection; ToPhy turns canvas values, which are in large-image pixels, into
        /// physical units, and PixelSize is used when cropping and fitting the frame.
        /// </summary>
        private DesignerContext _context;
        private CalibrationData _calibrationData;
        /// <summary>
        /// Either the inspection's stored grasp line or a default one built in OnLoad; the grasp
        /// handler runs it to measure the image's tilt.
        /// </summary>
        private GraspLineItem _graspLineItemY;
        /// <summary>
        /// The inspection being edited, chosen in OnLoad; almost every handler reads or writes it.
        /// </summary>
        private GapInspection _gapInspection;
        /// <summary>
        /// A clone of TemplateImage owned by the form; each UpdateCanvasImage call disposes the
        /// previous clone, and OnClosing disposes the last one.
        /// </summary>
        private Bitmap _canvasImage;
        /// <summary>
        /// The crop frame, kept in physical units; btnCutTemplate_Click divides its size and centre
        /// by the pixel size to get large-image pixels.
        /// </summary>
        private TemplateCutItem _templateCutItem;
        /// <summary>
        /// Binds the multi-select button to the region selection tool; _buttonBinder does the same
        /// for the drawing buttons.
        /// </summary>
        private ToolButtonBinder _toolBinder;

        /// <summary>
        /// Shows or hides the NG offset group together with its enable checkbox; the getter reads
        /// only the group, and both start hidden in the designer.
        /// </summary>
        public bool ShowAdvanceArg
        {
            get => groupBox10.Visible;
            set
            {
                groupBox10.Visible = value;
                checkBox6.Visible = value;
            }
        }

        /// <summary>
        /// Called only through the public constructor. KeyPreview lets OnKeyDown see key presses
        /// before the focused control, which key naming and Delete depend on. The inspection is not
        /// resolved here; OnLoad does that.
        /// </summary>
        private FormTemplateEdit(GapTemplate material)
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;
            _material = material;
        }

        /// <summary>
        /// Copies the inspection's values into the controls and rebuilds the key and gap lists from
        /// its stored items. It needs the canvas, layers and lists that OnLoad creates first. The
        /// threshold, match-limit and inflect boxes are given handlers here that write to the
        /// inspection on every change, unlike the other controls, which wait for UpdateToMaterial.
        /// </summary>
        private void ReloadData()
        {
            // Index 0 is "XY", so the length and thickness adjustments start out applying to both
            // axes.
            comboBox4.SelectedIndex = 0;
            comboBox5.SelectedIndex = 0;

            // gray to mono
            checkBox4.Checked = _gapInspection.AutoGray2Mono;
            // Auto threshold disables the manual threshold box and its adjust button. Checked was
            // set before this handler was attached, so the next two lines apply the same state
            // once by hand.
            checkBox4.CheckedChanged += (sender, args) =>
            {
                numericUpDown4.Enabled = !checkBox4.Checked;
                button10.Enabled = !checkBox4.Checked;
            };
            numericUpDown4.Enabled = !checkBox4.Checked;
            button10.Enabled = !checkBox4.Checked;
            numericUpDown4.Text = $"{_gapInspection.Gray2MonoThresh}";
            // Writes the threshold straight into the inspection; button10_Click relies on this
            // when it sets the box's Value.
            numericUpDown4.ValueChanged += (_, _) => _gapInspection.Gray2MonoThresh = (int) numericUpDown4.Value;


            // 参数
            numCornerSize.Value = Convert.ToDecimal(_gapInspection.DefaultCornerSize);
            numDefaultGapSize.Value = Convert.ToDecimal(_gapInspection.DefaultGapSize);
            // LightState entries may be null and are then skipped, leaving the designer value.
            // Index 0 to 3 map to N, W, E, S, the same order UpdateToMaterial uses when it
            // rebuilds the array, so the array needs at least four entries.
            if (_gapInspection.LightState[0] != null)
                numLightN.Value = Convert.ToDecimal(_gapInspection.LightState[0].Level);
            if (_gapInspection.LightState[1] != null)
                numLightW.Value = Convert.ToDecimal(_gapInspection.LightState[1].Level);
            if (_gapInspection.LightState[2] != null)
                numLightE.Value = Convert.ToDecimal(_gapInspection.LightState[2].Level);
            if (_gapInspection.LightState[3] != null)
                numLightS.Value = Convert.ToDecimal(_gapInspection.LightState[3].Level);

            ckbTopLight.Checked = _gapInspection.TopLight;

            numContrast1.Value = _gapInspection.Contrast;
            numDenoise1.Value = _gapInspection.Denoise;
            numContrast2.Value = _gapInspection.Contrast2;
            numDenoise2.Value = _gapInspection.Denoise2;
            // 标准值
            numStandard.Value = Convert.ToDecimal(_gapInspection.DefaultToleranceRange.Standard);
            // The combo's item order must match ScanTypeEnum's order, because the index is cast to
            // the enum both here and in UpdateToMaterial.
            comboBox1.SelectedIndex = (int) _gapInspection.ScanType;
            // 下公差
            checkBox1.Checked = _gapInspection.DefaultToleranceRange.ToleranceLowerLimit.HasValue;
            if (_gapInspection.DefaultToleranceRange.ToleranceLowerLimit.HasValue)
                numLowerLimit.Value =
                    Convert.ToDecimal(_gapInspection.DefaultToleranceRange.ToleranceLowerLimit);
            // 上公差
            checkBox3.Checked = _gapInspection.DefaultToleranceRange.ToleranceUpperLimit.HasValue;
            if (_gapInspection.DefaultToleranceRange.ToleranceUpperLimit.HasValue)
                numUpperLimit.Value =
                    Convert.ToDecimal(_gapInspection.DefaultToleranceRange.ToleranceUpperLimit);

            checkBox6.Checked = _gapInspection.EnableNgOffset;
            numMaxValueOffset.Value = Convert.ToDecimal(_gapInspection.MaxValueOffset);
            numMinValueOffset.Value = Convert.ToDecimal(_gapInspection.MinValueOffset);

            // 边界偏移
            numOffsetFrameL.Value = Convert.ToDecimal(_gapInspection.OffsetFrameL);
            numOffsetFrameT.Value = Convert.ToDecimal(_gapInspection.OffsetFrameT);
            numOffsetFrameR.Value = Convert.ToDecimal(_gapInspection.OffsetFrameR);
            numOffsetFrameB.Value = Convert.ToDecimal(_gapInspection.OffsetFrameB);
            numOffsetKeyL.Value = Convert.ToDecimal(_gapInspection.OffsetKeyL);
            numOffsetKeyT.Value = Convert.ToDecimal(_gapInspection.OffsetKeyT);
            numOffsetKeyR.Value = Convert.ToDecimal(_gapInspection.OffsetKeyR);
            numOffsetKeyB.Value = Convert.ToDecimal(_gapInspection.OffsetKeyB);

            // 匹配下限
            numericUpDown2.Text = $"{_gapInspection.DefaultKeyMatchLimit}";
            numericUpDown3.Text = $"{_gapInspection.DefaultKeyMatchInflect}";
            // Changing the inflect value updates the inspection at once and redraws the canvas.
            numericUpDown3.ValueChanged += (_, _) =>
            {
                _gapInspection.DefaultKeyMatchInflect = (float) numericUpDown3.Value;
                _canvas.Invalidate();
            };

            // Rendering is suspended while each Add fires ItemAdded and puts ROI objects on the
            // layers, so the canvas is not redrawn once per item.
            _canvas.SuspendRender = true;
            _keyItems.Clear();
            _gapItems.Clear();
            // KeyItems and GapItems are enumerated without a null check, so they must exist here;
            // UpdateToMaterial creates them when they are null.
            foreach (var keyItem in _gapInspection.KeyItems)
            {
                _keyItems.Add(keyItem);
            }

            foreach (var gapItem in _gapInspection.GapItems)
            {
                _gapItems.Add(gapItem);
            }

            _canvas.SuspendRender = false;

            // NumericUpDown.Value throws for values outside the control's Minimum and Maximum, so
            // a stored target outside the ranges set in the designer fails here.
            txtYTargetPos.Value = (decimal) _gapInspection.YTargetPos;
            txtZTargetPos.Value = (decimal) _gapInspection.ZTargetPos;
    }

        /// <summary>
        /// The entry point used by callers; showAdvanceArg decides whether the NG offset settings
        /// are visible.
        /// </summary>
        public FormTemplateEdit(GapTemplate material, bool showAdvanceArg) : this(material)
        {
            ShowAdvanceArg = showAdvanceArg;
        }

        /// <summary>
        /// Converts the cursor from screen to canvas coordinates, which are large-image pixels,
        /// then scales by PixelSize to show millimetres. Example: pixel (200, 100) at 0.05 mm/px
        /// reads "X 10.00 | Y 5.00".
        /// </summary>
        private void _canvas_MouseMove(object sender, CanvasMouseEventArgs e)
        {
            var point = _canvas.ViewPort.ToRealPoint(e.Location);
            point = GdiDrawingHelper.ScalePoint(point, _gapInspection.PixelSize);
            toolStripStatusLabel3.Text = $"光标位置：X {point.X:f2} | Y {point.Y:f2}";
        }

        /// <summary>
        /// Shows the current zoom and the mm-per-pixel value in the status bar whenever the zoom
        /// changes.
        /// </summary>
        private void _canvas_ScaleChanged(object sender,
            ScaleChangedEventArgs e)
        {
            toolStripStatusLabel2.Text = $"缩放：{_canvas.Scale:f2}x | 像素尺寸：{_gapInspection.PixelSize:f3} mm/px | ";
        }

        /// <summary>
        /// A generic handler that only repaints the canvas.
        /// </summary>
        private void RefreshCanvas(object sender, EventArgs e)
        {
            _canvas.Invalidate();
        }

        /// <summary>
        /// Order matters: the inspection and pixel size are settled first, then the binders, canvas
        /// layers, template objects, tools and lists, and only then ReloadData and
        /// UpdateCanvasImage, which use all of them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only the first inspection is edited; a template without one gets a new inspection
            // added, so saving always has one to write to.
            if (_material.GapInspections.Count > 0)
            {
                _gapInspection = _material.GapInspections[0];
            }
            else
            {
                _gapInspection = new GapInspection {Name = "Template"};
                _material.GapInspections.Add(_gapInspection);
            }

            _context = new DesignerContext(_gapInspection);

            // The global calibration's pixel size replaces the stored one each time the form
            // opens.
            _calibrationData = Domain.Instance.CalibrationData;
            _gapInspection.PixelSize = _calibrationData.PixelSize;

            _userSelectFullImageFetcher = new UserSelectFullImageFetcher(this);
            _stitchFullLargeImageFetcher = new StitchFullImageFetcher();
            _stitchModel = _stitchFullLargeImageFetcher.StitchModel;
            _stitchModel.CalibrationData = Domain.Instance.CalibrationData;

            this.propertyGrid.SelectedObjectsChanged += PropertyGrid_SelectedObjectsChanged;

            _progressBinder = new ProgressBinder(toolStripProgressBar1, toolStripStatusLabel1, _stitchModel);

            // Uses canvasPanel1.Canvas directly because _canvas is not assigned until a few lines
            // later. The "ListenKey" name must match the MockTool added below, since OnKeyDown
            // checks for that name.
            _buttonBinder = new ToolButtonBinder(canvasPanel1.Canvas);
            _buttonBinder.Bind(tsbtnDrawKey, "KeyCreator");
            _buttonBinder.Bind(tsbtnDrawGap, "GraspGapCreator");
            _buttonBinder.Bind(tsbtnRectPicker, "RectPicker");
            _buttonBinder.Bind(toolStripButton1, "ListenKey");

            _canvas = canvasPanel1.Canvas;
            _canvas.BackColor = Color.FromArgb(48, 48, 48);
            _canvas.PassEventToActiveLayerFirst = false;
            _canvas.PassEventToSelectedObjectFirst = false;
            // Layers are added template, key, gap in that order; objects reach the key and gap
            // layers only through the list handlers below.
            _canvas.Layers.Add(_templateLayer = new CanvasLayer("TemplateLayer"));
            _canvas.Layers.Add(_keyLayer = new CanvasLayer("KeyLayer"));
            _canvas.Layers.Add(_gapLayer = new CanvasLayer("GapLayer"));
            // A placeholder frame, 100 by 40 and not rotatable; UpdateCanvasImage resizes it to
            // the whole image when fitRoi is true.
            _templateCutItem = new TemplateCutItem()
            {
                Width = 100,
                Height = 40,
                EnableRotation = false
            };
            _templateLayer.Objects.AddRange(_templateCutItem.GetRoiObjects(_context));

            // A stored grasp line is reused; otherwise a default vertical (Angle 90) line is made,
            // and UpdateCanvasImage repositions it when fitting.
            if (_gapInspection.GraspLineItemY == null)
            {
                _graspLineItemY = new GraspLineItem()
                {
                    Angle = 90,
                    Width = 30,
                    Height = 100,
                    Direction = ScanDirection.Reverse,
                    Location = new PointF(80, 80)
                };
            }
            else
            {
                _graspLineItemY = _gapInspection.GraspLineItemY;
            }

            // Only the first ROI object of the grasp line goes on the layer; the transformer is
            // built without image data because only geometry is needed here.
            _templateLayer.Objects.Add(
                _graspLineItemY.GetRoiObjects(new DefaultViewTransformer(_gapInspection.PixelSize, null, false))[0]);
            _canvas.ScaleChanged += _canvas_ScaleChanged;
            _canvas.MouseMove += _canvas_MouseMove;

            // Each tool raises ObjectCreated with the drawn rectangle, and the handlers below turn
            // it into key or gap items.
            var keyCreator = new KeyCreator();
            keyCreator.ObjectCreated += KeyCreator_ObjectCreated;
            _canvas.CanvasTools.Add(keyCreator);
              
            var rectPicker = new RectPicker
            {
                Canvas = _canvas
            };
            rectPicker.ObjectCreated += RectPickerOnObjectCreated;
            _canvas.CanvasTools.Add(rectPicker);

            var gapCreator = new GraspGapCreator();
            gapCreator.ObjectCreated += GapCreator_ObjectCreated;
            _canvas.CanvasTools.Add(gapCreator);

            // A tool that draws nothing; while it is selected, OnKeyDown sends typed keys to the
            // name of the key under the mouse.
            var tool = new MockTool("ListenKey");
            _canvas.CanvasTools.Add(tool);

            _canvas.ObjectSelectionChanged += ObjectSelectionChanged;

            // The lists are created only here, after the tools, so ReloadData and the tool
            // handlers must not run before OnLoad reaches this point.
            _keyItems = new SimpleObservableList<KeyItem>();
            _gapItems = new SimpleObservableList<GapItem>();
            _keyItems.ItemAdded += (_, keyItem) =>
            {
                _keyLayer.Objects.AddRange(keyItem.GetRoiObjects(_context));
            };
            _gapItems.ItemAdded += (_, gapItem) =>
            {
                _gapLayer.Objects.AddRange(gapItem.GetRoiObjects(_context));
            };
            // Finds the canvas object that wraps the removed key, takes it off the layer and
            // disposes the key; removed gap items are taken off their layer but not disposed.
            _keyItems.ItemRemoved += (_, keyItem) =>
            {
                var keyItemObject = _keyLayer.Objects.OfType<KeyItemObject>().FirstOrDefault(d => d.Item == keyItem);
                keyItemObject?.RemoveFromLayer();
                keyItem?.Dispose();
            };
            _gapItems.ItemRemoved += (_, gapItem) =>
            {
                var gapItemObject = _gapLayer.Objects.OfType<GapItemObject>().FirstOrDefault(d => d.ItemData == gapItem);
                gapItemObject?.RemoveFromLayer();
            };

            // Lets only gap objects be region-selected. When the tool finishes, every selected gap
            // item goes to the property grid as a multi-selection for batch editing, and the tool
            // is cancelled.
            var selectionTool = new RegionSelectionTool();
            selectionTool.Selecting += (s, args) =>
            {
                if (args.Object is not GapItemObject)
                {
                    args.CanSelect = false;
                }
            };
            selectionTool.Finished += (sender, args) =>
            {
                var arr = _canvas.GetAllObjects()
                    .Where(s => s.Selected)
                    .OfType<GapItemObject>()
                    .Select(s => s.ItemData).ToArray();
                propertyGrid.SelectedObjects = arr;
                _canvas.CancelSelectTool();
            };
            _canvas.CanvasTools.Add(selectionTool);
            _toolBinder = new ToolButtonBinder(_canvas);
            _toolBinder.Bind(btnMultiSelectGap, "RegionSelectionTool");

            this.Text = _material.Name;

            // 按设置更新图纸
            ReloadData();
            UpdateCanvasImage(fitRoi: true);
        }

        /// <summary>
        /// With the ListenKey tool active and the mouse over a key, Backspace drops the last
        /// character of its name and any other key appends KeyboardExt.ToUnicode of the key code.
        /// Example: "F1" plus Backspace gives "F". Otherwise a plain Delete (KeyData carries
        /// modifiers, so Shift+Delete does not match) runs the delete command.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (_canvas.SelectedTool is MockTool {Name: "ListenKey"})
            {
                if (_canvas.MouseOverObject is KeyItemObject keyItemObject)
                {
                    // Backspace on an empty name changes nothing, but the canvas is still redrawn
                    // below.
                    if (e.KeyCode == Keys.Back && !string.IsNullOrEmpty(keyItemObject.Item.Name))
                    {
                        keyItemObject.Item.Name =
                            keyItemObject.Item.Name.Substring(0, keyItemObject.Item.Name.Length - 1);
                    }
                    else if (e.KeyCode != Keys.Back)
                    {
                        keyItemObject.Item.Name += Core.Common.KeyboardExt.ToUnicode(e.KeyCode);
                    }

                    _canvas.Invalidate();
                }
            }
            else
            {
                if (e.KeyData == Keys.Delete)
                    btnDelete_Click(this, e);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call runs first so any FormClosing subscriber can set Cancel before the
            // cleanup decision.
            base.OnFormClosing(e);
            // The progress binder and the grid's item binding are released only when closing
            // actually proceeds.
            if (!e.Cancel)
            {
                _progressBinder?.Dispose();
                if (propertyGrid.SelectedObject is INotifyPropertyChanged item) UnbindData(item);
            }
        }

        /// <summary>
        /// Only the single SelectedObject is bound, so the grid refreshes when that item raises
        /// PropertyChanged.
        /// </summary>
        private void PropertyGrid_SelectedObjectsChanged(object sender, EventArgs e)
        {
            if (propertyGrid.SelectedObject is INotifyPropertyChanged notifyPropertyChanged)
                BindData(notifyPropertyChanged);
        }

        /// <summary>
        /// Refreshes the grid whenever the bound item reports a change, for example when its
        /// location changes.
        /// </summary>
        private void BindData(INotifyPropertyChanged item)
        {
            item.PropertyChanged += Item_PropertyChanged;
        }

        private void UnbindData(INotifyPropertyChanged item)
        {
            item.PropertyChanged -= Item_PropertyChanged;
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Unbinds the previous item first, then shows the item behind the newly selected object.
        /// Setting SelectedObject raises SelectedObjectsChanged, which binds the new item. A
        /// deselect or an unknown object type clears the grid.
        /// </summary>
        private void ObjectSelectionChanged(object sender, ObjectEventArgs e)
        {
            if (propertyGrid.SelectedObject is INotifyPropertyChanged oldItem)
                UnbindData(oldItem);

            if (e.Data is KeyItemObject keyItemObject && e.Data.Selected)
            {
                propertyGrid.SelectedObject = keyItemObject.Item;
            }
            else if (e.Data is GapItemObject gapItemObject && e.Data.Selected)
            {
                propertyGrid.SelectedObject = gapItemObject.ItemData;
            }
            else if (e.Data is GraspLineItemObject graspLineItemObject && e.Data.Selected)
            {
                propertyGrid.SelectedObject = graspLineItemObject.Item;
            }
            else if (e.Data is TemplateCutItemObject templateCutItemObject && e.Data.Selected)
            {
                propertyGrid.SelectedObject = templateCutItemObject.Item;
            }
            else
            {
                propertyGrid.SelectedObject = null;
            }
        }

        /// <summary>
        /// Writes the controls to the inspection first so lights and camera settings are current.
        /// Holding Ctrl selects local mode: the user-chosen image, no check for a running
        /// inspection and no light control. A click while the stitch model runs cancels it instead.
        /// On success the large image is replaced and a scaled template image is rebuilt; result
        /// code -2 means cancelled.
        /// </summary>
        private async void btnStartScan_Click(object sender, EventArgs e)
        {
            // 此按钮按下生成_gapInspection.TemplateImage
            // 获取图像
            UpdateToMaterial();

            var localMode = ModifierKeys.HasFlag(Keys.Control);
            if (!localMode && Domain.Instance.GapInspector.IsInspecting)
            {
                MessageBox.Show("正在检测请勿扫描，离线建料请按住CTRL点击开始扫描");
                return;
            }

            // A second click while stitching is in progress cancels and returns; the running first
            // click then finishes through its own result handling and finally block.
            var task = _stitchModel;
            if (task.IsRunning)
            {
                task.Cancel();
                return;
            }

            // Turns the button into "停止" until the finally block restores it, which is what lets a
            // second click cancel.
            SetCtrlStatus(false);
            try
            {
                IFullImageFetcher largeImageFetcher = !localMode
                    ? _stitchFullLargeImageFetcher
                    : _userSelectFullImageFetcher;

                // The stitch fetcher is pointed at the global camera slice fetcher before every
                // scan.
                if (largeImageFetcher is StitchFullImageFetcher stitchFetcher)
                    stitchFetcher.Fetcher = Domain.Instance.CameraSliceImageFetcher;

                // Lights are set only in camera mode; the finally block switches them off again
                // even if fetching throws.
                if (!localMode)
                {
                    Domain.Instance.LightController1.SetChannelStates(_gapInspection.LightState);
                    Domain.Instance.HardwareService.SwitchTopLight(_gapInspection.TopLight);
                }

                // Fetching runs on a worker thread so the form stays responsive and the stop click
                // can be handled.
                var result = await Task.Run(() =>
                    largeImageFetcher.FetchImage(_gapInspection.LightState, _gapInspection.CameraParameters));
                if (result.Success)
                {
                    var largeImage = result.Data;
                    _gapInspection.LargeImage?.Dispose();
                    _gapInspection.LargeImage = largeImage;
                    // The template scale is the smaller of the two side ratios against
                    // Domain.MaxTemplateImageSide, so the relatively longer side decides how far
                    // the image is shrunk.
                    _gapInspection.TemplateImageScale = Math.Min(
                        Domain.MaxTemplateImageSide / largeImage.Width,
                        Domain.MaxTemplateImageSide / largeImage.Height);
                    _gapInspection.TemplateImage?.Dispose();
                    _gapInspection.TemplateImage = PictureProcessCaller.PictureProcessArithm.scale(largeImage,
                        _gapInspection.TemplateImageScale, _gapInspection.TemplateImageScale);
                    // The pixel size comes from the stitch model's calibration even when the image
                    // was picked in local mode.
                    _gapInspection.PixelSize = task.CalibrationData.PixelSize;
                    UpdateCanvasImage();
                    DialogHelper.Info("取图完成");
                }
                else if (result.Code == -2)
                {
                    DialogHelper.Alert("已取消");
                }
                else
                {
                    DialogHelper.Error("取图失败");
                }
            }
            finally
            {
                if (!localMode)
                {
                    Domain.Instance.HardwareService.SwitchTopLight(false);
                    Domain.Instance.LightController1.SetAllOff();
                }

                SetCtrlStatus(true);
            }
        }

        /// <summary>
        /// 更新界面属性值到_gapInspection对象
        /// </summary>
        private void UpdateToMaterial()
        {
            // Every value is copied from the controls on each call, so whatever the controls show
            // overwrites the inspection.
            _gapInspection.DefaultCornerSize = (float) numCornerSize.Value;
            _gapInspection.DefaultGapSize = (float) numDefaultGapSize.Value;
            _gapInspection.Contrast = (int) numContrast1.Value;
            _gapInspection.Denoise = (int) numDenoise1.Value;
            _gapInspection.Contrast2 = (int) numContrast2.Value;
            _gapInspection.Denoise2 = (int) numDenoise2.Value;
            _gapInspection.DefaultToleranceRange.Standard = Convert.ToSingle(numStandard.Value);
            // An unchecked limit box stores null, meaning no limit on that side.
            _gapInspection.DefaultToleranceRange.ToleranceLowerLimit =
                !checkBox1.Checked ? null : Convert.ToSingle(numLowerLimit.Value);
            _gapInspection.DefaultToleranceRange.ToleranceUpperLimit =
                !checkBox3.Checked ? null : Convert.ToSingle(numUpperLimit.Value);
            _gapInspection.EnableNgOffset = checkBox6.Checked;
            _gapInspection.MinValueOffset = (float) numMinValueOffset.Value;
            _gapInspection.MaxValueOffset = (float) numMaxValueOffset.Value;
            // Empty text in the match-limit box stores null; any other text stores the box's
            // numeric value.
            _gapInspection.DefaultKeyMatchLimit =
                string.IsNullOrWhiteSpace(numericUpDown2.Text) ? null : (float) numericUpDown2.Value;
            _gapInspection.DefaultKeyMatchInflect = (float) numericUpDown3.Value;

            // 对点位进行排序
            if (_gapInspection.KeyItems == null)
                _gapInspection.KeyItems = new List<KeyItem>();

            // Keys are stored sorted by their 2D location, while gap items keep the working list's
            // order.
            var sorted = RearrangeHelper.Rearrange2D(_keyItems, d => d.Location);

            _gapInspection.KeyItems.Clear();
            _gapInspection.KeyItems.AddRange(sorted);
            if (_gapInspection.GapItems == null)
                _gapInspection.GapItems = new List<GapItem>();
            _gapInspection.GapItems.Clear();
            _gapInspection.GapItems.AddRange(_gapItems);

            // 缓存所有OriginLocation
            foreach (var keyItem in _gapInspection.KeyItems)
            {
                keyItem.OriginLocation = new PointF(keyItem.Location.X, keyItem.Location.Y);
            }

            foreach (var gapItem in _gapInspection.GapItems)
            {
                gapItem.OriginLocation = new PointF(gapItem.Location.X, gapItem.Location.Y);
            }

            _gapInspection.ScanType = (ScanTypeEnum) comboBox1.SelectedIndex;
            _gapInspection.OffsetFrameL = Convert.ToSingle(numOffsetFrameL.Value);
            _gapInspection.OffsetFrameT = Convert.ToSingle(numOffsetFrameT.Value);
            _gapInspection.OffsetFrameR = Convert.ToSingle(numOffsetFrameR.Value);
            _gapInspection.OffsetFrameB = Convert.ToSingle(numOffsetFrameB.Value);
            _gapInspection.OffsetKeyL = Convert.ToSingle(numOffsetKeyL.Value);
            _gapInspection.OffsetKeyT = Convert.ToSingle(numOffsetKeyT.Value);
            _gapInspection.OffsetKeyR = Convert.ToSingle(numOffsetKeyR.Value);
            _gapInspection.OffsetKeyB = Convert.ToSingle(numOffsetKeyB.Value);
            _gapInspection.AutoGray2Mono = checkBox4.Checked;
            // The light array is always rebuilt as four enabled channels in N, W, E, S order,
            // whatever enabled state was loaded.
            _gapInspection.LightState = new ChannelState[]
            {
                new(true, (float) numLightN.Value),
                new(true, (float) numLightW.Value),
                new(true, (float) numLightE.Value),
                new(true, (float) numLightS.Value)
            };
            _gapInspection.TopLight = ckbTopLight.Checked;
            _gapInspection.YTargetPos = (float) txtYTargetPos.Value;
            _gapInspection.ZTargetPos = (float) txtZTargetPos.Value;
        }

        /// <summary>
        /// Auto-detects keys inside a picked rectangle on the template image, then adds each key
        /// with its four gaps. Canvas coordinates are large-image pixels, so they are multiplied by
        /// TemplateImageScale to address the smaller image. Example: scale 0.25 and a rectangle at
        /// (400, 200) sized 80 by 40 search the template at (100, 50) sized 20 by 10.
        /// </summary>
        private void RectPickerOnObjectCreated(object sender, ObjectEventArgs e)
        {
            // Finding keys needs a scanned image.
            if (_gapInspection.TemplateImage == null)
            {
                DialogHelper.Info("请先扫描图像");
                return;
            }

            // The picker's object is used as a RectObject without a type check.
            var rectObject = e.Data as RectObject;

            var startPoint = rectObject.Location;
            // 乘以图片比例（当前坐标比例 * 图片比例 = 新的比例
            var imageScale = _gapInspection.TemplateImageScale;
            var location = GdiDrawingHelper.Round(GdiDrawingHelper.ScalePoint(startPoint, imageScale));
            int width = (int) Math.Round(rectObject.Width * imageScale),
                height = (int) Math.Round(rectObject.Height * imageScale);

            // 识别
            var rects = GapArithm.FindRects(_gapInspection.TemplateImage, location, width, height, 0);
            foreach (var rect in rects)
            {
                // 还原比例
                var scaledRect = GdiDrawingHelper.ScaleF(rect, 1 / imageScale);
                var keyItem = new KeyItem()
                {
                    Width = _context.ToPhy(scaledRect.Width) + 1,
                    Height = _context.ToPhy(scaledRect.Height) + 1,
                    Location = _context.ToPhy(GdiDrawingHelper.GetCenterF(scaledRect)),
                    IsAutoGen = true
                };
                _keyItems.Add(keyItem);
                GenGapItems(keyItem);
            }

            // The tool is cancelled after one pick, so each detection needs a fresh selection of
            // the picker.
            _canvas.CancelSelectTool();
        }

        private void GapCreator_ObjectCreated(object sender, ObjectEventArgs e)
        {
            if (!(e.Data is RectObject rectObject)) return;

            _gapItems.Add(new GapItem()
            {
                Location = _context.ToPhy(rectObject.Location),
                Width = _context.ToPhy(rectObject.Width),
                Height = _context.ToPhy(rectObject.Height),
                Direction = DirectionType.Custom,
                IsAutoGen = false
            });

            _canvas.CancelSelectTool();
        }

        private void KeyCreator_ObjectCreated(object sender, ObjectEventArgs e)
        {
            if (!(e.Data is RectObject rectObject)) return;

            var keyItem = new KeyItem()
            {
                Location = _context.ToPhy(rectObject.Location),
                Width = _context.ToPhy(rectObject.Width),
                Height = _context.ToPhy(rectObject.Height)
            };

            _keyItems.Add(keyItem);
            GenGapItems(keyItem);
            _canvas.CancelSelectTool();
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally; the writes happen first
        /// so the caller sees the edited inspection.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            UpdateToMaterial();

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Works on the single selected canvas object after a confirmation. For a key, the gaps
        /// whose location lies inside it are found; a second confirmation decides whether they go
        /// too. The grid is unbound before removal, because removing a key also disposes it.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var selectedItem = _canvas.SelectedObject;
            if (selectedItem == null) return;
            DialogHelper.Confirm("确认删除选中项目?", () =>
            {
                if (selectedItem is KeyItemObject keyObj)
                {
                    bool deleteGaps = false;
                    var gapItems = GetGapItems(keyObj.Item);
                    if (gapItems.Length != 0)
                    {
                        // deleteGaps is read right after this Confirm call returns, so only a
                        // callback run during that call makes the inner gaps go.
                        DialogHelper.Confirm("是否删除内部的GAP检测项？", () => { deleteGaps = true; });
                    }

                    if (deleteGaps)
                    {
                        foreach (var gapItem in gapItems)
                        {
                            _gapItems.Remove(gapItem);
                        }
                    }

                    if (propertyGrid.SelectedObject == keyObj.Item)
                        UnbindData(keyObj.Item);

                    _keyItems.Remove(keyObj.Item);
                }
                else if (selectedItem is GapItemObject gapObj)
                {
                    if (propertyGrid.SelectedObject == gapObj.ItemData)
                        UnbindData(gapObj.ItemData);

                    _gapItems.Remove(gapObj.ItemData);
                }
            });
        }

        private void btnClearGapItems_Click(object sender, EventArgs e)
        {
            _gapItems.Clear();
        }

        /// <summary>
        /// Gaps are cleared together with the keys.
        /// </summary>
        private void btnClearKeyItems_Click(object sender, EventArgs e)
        {
            _gapItems.Clear();
            _keyItems.Clear();
        }

        /// <summary>
        /// Renders the whole canvas, overlays included, into a bitmap of the image's size and saves
        /// it as BMP; any failure during rendering or saving shows one error message.
        /// </summary>
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            if (canvasPanel1.Canvas.Image == null) return;

            if (DialogHelper.SaveFileDialog(this, out var result,
                (config => config.Filter = "*.bmp|*.bmp")))
            {
                try
                {
                    var viewPort = new ScreenViewPort
                    {
                        ViewPortSize = canvasPanel1.Canvas.Image.Size,
                        Scale = 0.1f
                    };
                    using var image = canvasPanel1.Canvas.RenderToImage(viewPort, null);
                    image.Save(result, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                catch
                {
                    DialogHelper.Error("保存图片失败");
                }
            }
        }

        /// <summary>
        /// Needs a scanned large image. Writes the controls to the inspection, runs the inspection
        /// on it and redraws so that results show on the canvas.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (_gapInspection.LargeImage == null)
            {
                DialogHelper.Info("请先扫描图像");
                return;
            }

            UpdateToMaterial();
            _gapInspection.MaterialRun();
            _canvas.Invalidate();
        }

        /// <summary>
        /// Changes an auto gap's thickness (its Width, for every direction) by change, moving its
        /// centre by half of that so the edge lying on the key's border stays put. Example: a
        /// LeftRight gap at X 10 with Width 2 and change 1 becomes X 10.5, Width 3, and its outer
        /// edge stays at 9. comboBox5 index 0 is XY, 1 is X (left and right gaps), 2 is Y (top and
        /// bottom gaps).
        /// </summary>
        private void AdjustGapRoi(GapItem gapItem, float change)
        {
            switch (gapItem.Direction)
            {
                case DirectionType.TopBottom:
                    if ((comboBox5.SelectedIndex == 0 || comboBox5.SelectedIndex == 2))
                    {
                        gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, 0, change / 2);
                        gapItem.Width = gapItem.Width + change;
                    }
                    break;
                case DirectionType.BottomTop:
                    if ((comboBox5.SelectedIndex == 0 || comboBox5.SelectedIndex == 2))
                    {
                        gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, 0, -change / 2);
                        gapItem.Width = gapItem.Width + change;
                    }
                    break;
                case DirectionType.LeftRight:
                    if ((comboBox5.SelectedIndex == 0 || comboBox5.SelectedIndex == 1))
                    {
                        gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, change / 2, 0);
                        gapItem.Width = gapItem.Width + change;
                    }
                    break;

                case DirectionType.RightLeft:
                    if ((comboBox5.SelectedIndex == 0 || comboBox5.SelectedIndex == 1))
                    {
                        gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, -change / 2, 0);
                        gapItem.Width = gapItem.Width + change;
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds four gaps around a key, each numDefaultGapSize thick and as long as the key side
        /// minus numCornerSize, with the outer edge on the key's border. Example: a key at (50, 20)
        /// sized 18 by 16, gap 2, corner 3 gives a left gap at X 42 with length 13 and a top gap at
        /// Y 13 with length 15. The current control values are used, not the inspection's stored
        /// defaults.
        /// </summary>
        private void GenGapItems(KeyItem newKeyItem)
        {
            float cornerSize = (float) numCornerSize.Value;
            float gapSize = (float) numDefaultGapSize.Value;

            _gapItems.Add(new GapItem()
            {
                Width = gapSize,
                Height = newKeyItem.Height - cornerSize,
                Location = new PointF(newKeyItem.Location.X - newKeyItem.Width / 2f + gapSize / 2f,
                    newKeyItem.Location.Y),
                Direction = DirectionType.LeftRight,
                IsAutoGen = true
            });

            _gapItems.Add(new GapItem()
            {
                Width = gapSize,
                Height = newKeyItem.Height - cornerSize,
                Location = new PointF(newKeyItem.Location.X + newKeyItem.Width / 2f - gapSize / 2f,
                    newKeyItem.Location.Y),
                Direction = DirectionType.RightLeft,
                IsAutoGen = true
            });

            _gapItems.Add(new GapItem()
            {
                Width = gapSize,
                Height = newKeyItem.Width - cornerSize,
                Location = new PointF(newKeyItem.Location.X,
                    newKeyItem.Location.Y - newKeyItem.Height / 2f + gapSize / 2f),
                Direction = DirectionType.TopBottom,
                IsAutoGen = true
            });

            _gapItems.Add(new GapItem()
            {
                Width = gapSize,
                Height = newKeyItem.Width - cornerSize,
                Location = new PointF(newKeyItem.Location.X,
                    newKeyItem.Location.Y + newKeyItem.Height / 2f - gapSize / 2f),
                Direction = DirectionType.BottomTop,
                IsAutoGen = true
            });
        }

        /// <summary>
        /// A gap belongs to a key when its location point lies inside the key's rectangle; a gap
        /// that sits across two keys counts for each key whose rectangle contains its location.
        /// </summary>
        private GapItem[] GetGapItems(KeyItem keyItem)
        {
            return _gapItems.Where(d => keyItem.GetRect().Contains(d.Location)).ToArray();
        }

        /// <summary>
        /// Replaces the displayed bitmap with a fresh clone of TemplateImage, but gives the canvas
        /// LargeImage's full rectangle, so canvas coordinates stay in large-image pixels. A
        /// TemplateImage therefore needs a LargeImage. With fitRoi the crop frame covers the whole
        /// image and the grasp line is centred on the bottom edge at 80% of the width. Example:
        /// 10000 by 5000 px at 0.02 mm/px gives a 200 by 100 mm frame centred at (100, 50).
        /// </summary>
        private void UpdateCanvasImage(bool fitRoi = false)
        {
            Rectangle rect = new();
            _canvasImage?.Dispose();
            if (_gapInspection.TemplateImage == null)
            {
                // With no template image the canvas gets a null bitmap and an empty rectangle.
                _canvasImage = null;
            }
            else
            {
                _canvasImage = _gapInspection.TemplateImage.CloneBitmap();
                rect = _gapInspection.LargeImage.GetFullRect();
            }

            if (_templateCutItem != null && _canvasImage != null && fitRoi)
            {
                _templateCutItem.Width = rect.Width * _context.PixelSize;
                _templateCutItem.Height = rect.Height * _context.PixelSize;
                _templateCutItem.Location = GdiDrawingHelper.ScalePoint(rect.GetCenterF(), _context.PixelSize);
                _templateCutItem.Angle = 0;

                _graspLineItemY.Location = GdiDrawingHelper.ScalePoint(new PointF(rect.Width / 2, rect.Height),
                    _context.PixelSize);
                _graspLineItemY.Height = rect.Width * 0.8f * _context.PixelSize;
                _graspLineItemY.ClearResult();
            }

            canvasPanel1.Canvas.SetInitBitmap(_canvasImage, rect);
            canvasPanel1.Canvas.FitView();
            canvasPanel1.Canvas.Invalidate();
        }

        /// <summary>
        /// Only the caption changes; while a scan runs the button reads "停止" and its next click
        /// cancels.
        /// </summary>
        private void SetCtrlStatus(bool enable)
        {
            btnStartScan.Text = enable ? "开始扫描" : "停止";
        }

        /// <summary>
        /// Resets the length of every auto gap to its key side minus numCornerSize. comboBox4 index
        /// 0 is XY, 1 is X (top and bottom gaps, which run along the key width), 2 is Y (left and
        /// right gaps). Example: a key 18 wide with corner 3 gives top and bottom gaps of length
        /// 15.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            float cornerSize = (float) numCornerSize.Value;

            foreach (var keyItem in _keyItems)
            {
                var gapItems = this.GetGapItems(keyItem);
                var autoGenItems = gapItems.Where(d => d.IsAutoGen);
                foreach (var autoGenItem in autoGenItems)
                {
                    switch (autoGenItem.Direction)
                    {
                        case DirectionType.TopBottom:
                        case DirectionType.BottomTop:
                            if (comboBox4.SelectedIndex == 0 || comboBox4.SelectedIndex == 1)
                                autoGenItem.Height = keyItem.Width - cornerSize;
                            break;
                        case DirectionType.LeftRight:
                        case DirectionType.RightLeft:
                            if (comboBox4.SelectedIndex == 0 || comboBox4.SelectedIndex == 2)
                                autoGenItem.Height = keyItem.Height - cornerSize;
                            break;
                    }
                }
            }

            _canvas.Invalidate();
        }

        /// <summary>
        /// Sets every auto gap's thickness to numDefaultGapSize by passing the difference to
        /// AdjustGapRoi. Example: width 2 and target 2.5 pass change 0.5.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            float gapSize = (float) numDefaultGapSize.Value;

            foreach (var gapItem in _gapItems.Where(d=>d.IsAutoGen))
            {
                AdjustGapRoi(gapItem, gapSize - gapItem.Width);
            }

            _canvas.Invalidate();
        }

        /// <summary>
        /// Moves every key and gap left by the step in numericUpDown1; the four arrow handlers
        /// shift both lists together so gaps keep lying inside their keys.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            var change = (float) numericUpDown1.Value;
            foreach (var gapItem in _gapItems)
            {
                gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, -change, 0);
            }

            foreach (var keyItem in _keyItems)
            {
                keyItem.Location = GdiDrawingHelper.OffsetPoint(keyItem.Location, -change, 0);
            }

            _canvas.Invalidate();
        }

        /// <summary>
        /// Same shift as the left arrow, to the right (+X).
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            var change = (float) numericUpDown1.Value;
            foreach (var gapItem in _gapItems)
            {
                gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, change, 0);
            }

            foreach (var keyItem in _keyItems)
            {
                keyItem.Location = GdiDrawingHelper.OffsetPoint(keyItem.Location, change, 0);
            }

            _canvas.Invalidate();
        }

        /// <summary>
        /// Moves everything up (-Y) by the step in numericUpDown1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var change = (float) numericUpDown1.Value;
            foreach (var gapItem in _gapItems)
            {
                gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, 0, -change);
            }

            foreach (var keyItem in _keyItems)
            {
                keyItem.Location = GdiDrawingHelper.OffsetPoint(keyItem.Location, 0, -change);
            }

            _canvas.Invalidate();
        }

        /// <summary>
        /// Moves everything down (+Y) by the step in numericUpDown1.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            var change = (float) numericUpDown1.Value;
            foreach (var gapItem in _gapItems)
            {
                gapItem.Location = GdiDrawingHelper.OffsetPoint(gapItem.Location, 0, change);
            }

            foreach (var keyItem in _keyItems)
            {
                keyItem.Location = GdiDrawingHelper.OffsetPoint(keyItem.Location, 0, change);
            }

            _canvas.Invalidate();
        }

        /// <summary>
        /// Configures the first camera. The template's stored parameters are loaded first so the
        /// dialog starts from them, and new parameters are stored only if the dialog is accepted
        /// and they can be read back. Slot 0 of CameraParameters must exist.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            var sdkCamera = Domain.Instance.CameraGroup.Cameras.FirstOrDefault();
            if (sdkCamera == null)
            {
                DialogHelper.Error("未配置相机");
                return;
            }

            if (_gapInspection.CameraParameters[0] != null)
                sdkCamera.LoadParameter(_gapInspection.CameraParameters[0]);

            if (!sdkCamera.ShowConfigDialog() || !sdkCamera.GetParameter(out var parameter))
            {
                DialogHelper.Info("配置未改变");
                return;
            }

            _gapInspection.CameraParameters[0] = parameter;
        }

        /// <summary>
        /// Clears the stored results of every gap item and redraws.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            foreach (var item in _gapItems)
            {
                item.Clear();
            }

            _canvas.Invalidate();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            _canvas.Invalidate();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            Domain.Instance.HardwareService.TrayIn();
        }

        /// <summary>
        /// Pushes the tray out and then moves the axes to zero, in that order.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            Domain.Instance.HardwareService.TrayOutWithResult(true, true, true, false);
            Domain.Instance.HardwareService.MoveToZero();
        }

        /// <summary>
        /// Opens the threshold dialog on the template image with the current threshold; an accepted
        /// value goes into the box, whose ValueChanged handler from ReloadData writes it to the
        /// inspection.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            using var form = new FormGray2Mono(_gapInspection.TemplateImage, (int) numericUpDown4.Value);
            if (form.ShowDialog() == DialogResult.OK)
            {
                numericUpDown4.Value = form.Thresh;
            }
        }

        /// <summary>
        /// Does nothing in offline debug mode or on any workstation other than 0. Writes and
        /// triggers the Y target and then the Z target, then writes the fetch positions built from
        /// the calibration items and their light states for that Y position.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // 离线模式下不操作
            if (Domain.Instance.DEBUG_OFFLINE) return;

            if (Domain.Instance.WorkStation == 0)
            {
                // 定位Y
                var yPos = (float) txtYTargetPos.Value;
                Domain.Instance.HardwareService.WriteYTargetPos(yPos);
                Domain.Instance.HardwareService.TriggerYTargetPos();

                var zPos = (float) txtZTargetPos.Value;
                Domain.Instance.HardwareService.WriteZTargetPos(zPos);
                Domain.Instance.HardwareService.TriggerZTargetPos();

                // 根据当前标定做偏移
                var tasks = Domain.Instance.CalibrationData.Items
                    .Select(d => new CalibrationModel.TaskItem(d) {LightState = d.LightStates})
                    .ToArray();
                Domain.Instance.HardwareService.WriteFetchPosition(tasks, yPos);
            }
        }

        /// <summary>
        /// Crops the large image to the crop frame. The frame is in physical units, so size and
        /// centre are divided by the pixel size. Example: 0.02 mm/px and a 200 by 100 mm frame at
        /// (100, 50) give 10000 by 5000 px centred at (5000, 2500). The cut is made on a clone, the
        /// old image is disposed, and the template image, scale and fitted frame are rebuilt.
        /// </summary>
        private void btnCutTemplate_Click(object sender, EventArgs e)
        {
            // Cropping needs a scanned image.
            if (_gapInspection.LargeImage == null)
            {
                DialogHelper.Info("请先扫描图像");
                return;
            }

            int w = (int) (_templateCutItem.Width / _context.PixelSize);
            int h = (int) (_templateCutItem.Height / _context.PixelSize);
            var location = GdiDrawingHelper.ScalePoint(_templateCutItem.Location, 1 / _context.PixelSize);

            var processed = (Bitmap) _gapInspection.LargeImage.Clone();
            PictureProcessCaller.PictureProcessArithm.getSubExt(ref processed, w, h,
                (int) location.X, (int) location.Y, _templateCutItem.Angle);

            _gapInspection.LargeImage?.Dispose();
            _gapInspection.LargeImage = processed;

            // 乘以图片比例（当前坐标比例 * 图片比例 = 新的比例
            var scale = _gapInspection.TemplateImageScale = Math.Min(
                Domain.MaxTemplateImageSide / processed.Width,
                Domain.MaxTemplateImageSide / processed.Height);

            _gapInspection.TemplateImage?.Dispose();
            _gapInspection.TemplateImage = PictureProcessCaller.PictureProcessArithm.scale(processed, scale, scale);

            UpdateCanvasImage(fitRoi: true);
        }

        /// <summary>
        /// Uses the typed serial number, or the inspector's current one when the box is empty, and
        /// queries it in upper case. On success it fills the model, keyboard part number and labels
        /// as "type:part" joined by commas; an empty serial or a failed query only shows a message.
        /// </summary>
        private void txtReadSn_Click(object sender, EventArgs e)
        {
            var sn = txtSn.Text.Trim();
            if (string.IsNullOrEmpty(sn)) sn = Domain.Instance.GapInspector.SerialNumber;
            if (!string.IsNullOrEmpty(sn))
            {
                var skuResult = SFCtester.GetSKU(sn.ToUpper());
                if (skuResult.Success)
                {
                    var data = skuResult.Data;
                    txtModel.Text = data.Model;
                    txtKeyboard.Text = data.KeyboardItem.CPN;
                    txtLabel.Text = string.Join(",",
                        data.Labels.Select(x => x.CPNType + ":" + x.CPN));
                }
                else
                {
                    MessageBox.Show("联机获取料号失败");
                }
            }
            else
            {
                MessageBox.Show("未读取到SN，请重新进料扫码");
            }
        }

        /// <summary>
        /// Clicking the "SN" label opens the serial number validation.
        /// </summary>
        private void label32_Click(object sender, EventArgs e)
        {
            Domain.Instance.ShowValidateSn();
        }

        /// <summary>
        /// Measures the image's tilt with the Y grasp line and offers to rotate it level. On the
        /// unrotated pixel data the endpoints are ordered by X so the angle is taken left to right.
        /// If the user accepts, the large image is rotated in place by -angle, the template image
        /// and scale are rebuilt, the line is grasped again on the rotated data, and
        /// HorizontalAngle becomes 0; if not, the measured angle is stored.
        /// </summary>
        private async void toolStripButton7_Click(object sender, EventArgs e)
        {
            // The edge grasp needs a scanned image.
            if (_gapInspection.LargeImage == null)
            {
                DialogHelper.Info("请先扫描图像");
                return;
            }

                    // The pixel-data copy is disposed in the finally block on every path; the copy
                    // taken after rotation is disposed by its own using block.
                    var bitmapData = _gapInspection.LargeImage.CloneData(true);
                    try
                    {
                        var viewTransformer =
                            new DefaultViewTransformer(_gapInspection.PixelSize, bitmapData, false);
                        if (_graspLineItemY != null)
                        {
                            await _graspLineItemY.Run(viewTransformer);

                            var points = new[]
                                    {_graspLineItemY.LineStartPoint, _graspLineItemY.LineEndPoint}.OrderBy(x => x.X)
                                .ToArray();
                            var start = points[0];
                            var end = points[1];
                            float angle =  Domain.Instance.GetAngle4Line(start, end);

                            if (MessageBox.Show($"确认将图像旋转{-angle}°", "提示", MessageBoxButtons.OKCancel) ==
                                DialogResult.OK)
                            {
                                // 旋转
                                PictureProcessCaller.PictureProcessArithm.rotateAndMove(
                                    _gapInspection.LargeImage,
                                    default,
                                    -angle,
                                    0,
                                    0,
                                    0);

                                _gapInspection.TemplateImage?.Dispose();
                                _gapInspection.TemplateImage = Domain.Instance.GetScaleImage(_gapInspection.LargeImage,
                                    out var scale);
                                _gapInspection.TemplateImageScale = scale;

                                angle = 0;
                                // 重新对长边抓边
                                using (var rotateData = _gapInspection.LargeImage.CloneData(true))
                                {
                                    viewTransformer =
                                        new DefaultViewTransformer(_gapInspection.PixelSize, rotateData, false);
                                    await _graspLineItemY.Run(viewTransformer);
                                }

                            }

                            _gapInspection.HorizontalAngle = angle;
                        }
                        
                        UpdateCanvasImage();
                    }
                    finally
                    {
                        bitmapData?.Dispose();
                    }
               
        }

        /// <summary>
        /// Disposes the displayed bitmap clone and the canvas after the base class has raised
        /// Closing.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            _canvasImage?.Dispose();
            canvasPanel1.Canvas?.Dispose();
        }

        #region Designer

        /// <summary>
        /// Property grid colours of the designer, kept apart for the runtimes whose PropertyGrid has them.
        /// </summary>
        private void SetPropertyGridColors()
        {
            propertyGrid.CanShowVisualStyleGlyphs = false;
            propertyGrid.CategorySplitterColor = System.Drawing.Color.FromArgb(82, 82, 82);
            propertyGrid.CommandsBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // The first argument is alpha, so disabled items are drawn half-transparent light
            // gray.
            propertyGrid.DisabledItemForeColor = System.Drawing.Color.FromArgb(127, 211, 211, 211);
            propertyGrid.HelpBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            propertyGrid.SelectedItemWithFocusBackColor = System.Drawing.SystemColors.ControlDark;
            propertyGrid.SelectedItemWithFocusForeColor = System.Drawing.Color.Black;
            propertyGrid.ViewBorderColor = System.Drawing.Color.FromArgb(45, 45, 48);
        }

        /// <summary>
        /// InitializeComponent does not create this container, so it stays null and Dispose only
        /// calls the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires the button handlers. The drawing toolbar
        /// buttons and the multi-select button get no Click handler here, because the
        /// ToolButtonBinders in OnLoad switch tools for them. The NG offset group and its checkbox
        /// start hidden, and the property grid colours are set only when not running on Mono.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormTemplateEdit));
            btnSave = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            numDenoise1 = new System.Windows.Forms.NumericUpDown();
            numContrast1 = new System.Windows.Forms.NumericUpDown();
            panel1 = new System.Windows.Forms.Panel();
            canvasPanel1 = new CanvasPanel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            tsbtnDrawKey = new System.Windows.Forms.ToolStripButton();
            tsbtnDrawGap = new System.Windows.Forms.ToolStripButton();
            tsbtnRectPicker = new System.Windows.Forms.ToolStripButton();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnStartScan = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            btnCutTemplate = new ToolStripButton();
            btnMultiSelectGap = new ToolStripButton();
            groupBox9 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            numDenoise2 = new System.Windows.Forms.NumericUpDown();
            numContrast2 = new System.Windows.Forms.NumericUpDown();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ckbTopLight = new System.Windows.Forms.CheckBox();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            numLightE = new System.Windows.Forms.NumericUpDown();
            numLightS = new System.Windows.Forms.NumericUpDown();
            numLightN = new System.Windows.Forms.NumericUpDown();
            numLightW = new System.Windows.Forms.NumericUpDown();
            groupBox3 = new System.Windows.Forms.GroupBox();
            label10 = new System.Windows.Forms.Label();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            numUpperLimit = new System.Windows.Forms.NumericUpDown();
            numLowerLimit = new System.Windows.Forms.NumericUpDown();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            numStandard = new System.Windows.Forms.NumericUpDown();
            groupBox2 = new System.Windows.Forms.GroupBox();
            button10 = new System.Windows.Forms.Button();
            numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            label26 = new System.Windows.Forms.Label();
            checkBox4 = new System.Windows.Forms.CheckBox();
            label21 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            label17 = new System.Windows.Forms.Label();
            numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            label11 = new System.Windows.Forms.Label();
            button7 = new System.Windows.Forms.Button();
            groupBox6 = new System.Windows.Forms.GroupBox();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            button11 = new System.Windows.Forms.Button();
            txtYTargetPos = new System.Windows.Forms.NumericUpDown();
            txtZTargetPos = new System.Windows.Forms.NumericUpDown();
            button8 = new System.Windows.Forms.Button();
            button9 = new System.Windows.Forms.Button();
            groupBox10 = new System.Windows.Forms.GroupBox();
            checkBox6 = new System.Windows.Forms.CheckBox();
            label20 = new System.Windows.Forms.Label();
            numMinValueOffset = new System.Windows.Forms.NumericUpDown();
            label19 = new System.Windows.Forms.Label();
            numMaxValueOffset = new System.Windows.Forms.NumericUpDown();
            label22 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            numOffsetKeyR = new System.Windows.Forms.NumericUpDown();
            numOffsetFrameR = new System.Windows.Forms.NumericUpDown();
            label25 = new System.Windows.Forms.Label();
            numOffsetKeyL = new System.Windows.Forms.NumericUpDown();
            numOffsetFrameL = new System.Windows.Forms.NumericUpDown();
            label24 = new System.Windows.Forms.Label();
            numOffsetKeyB = new System.Windows.Forms.NumericUpDown();
            numOffsetFrameB = new System.Windows.Forms.NumericUpDown();
            label14 = new System.Windows.Forms.Label();
            numOffsetKeyT = new System.Windows.Forms.NumericUpDown();
            numOffsetFrameT = new System.Windows.Forms.NumericUpDown();
            label23 = new System.Windows.Forms.Label();
            groupBox7 = new System.Windows.Forms.GroupBox();
            txtLabel = new System.Windows.Forms.TextBox();
            txtKeyboard = new System.Windows.Forms.TextBox();
            txtModel = new System.Windows.Forms.TextBox();
            txtReadSn = new System.Windows.Forms.Button();
            txtSn = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            tabControl1 = new Framework.WindowsForms.FlatTabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            propertyGrid = new System.Windows.Forms.PropertyGrid();
            tabPage2 = new System.Windows.Forms.TabPage();
            numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            checkBox2 = new System.Windows.Forms.CheckBox();
            button3 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            comboBox5 = new System.Windows.Forms.ComboBox();
            button6 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            comboBox4 = new System.Windows.Forms.ComboBox();
            button2 = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            button5 = new System.Windows.Forms.Button();
            numDefaultGapSize = new System.Windows.Forms.NumericUpDown();
            numCornerSize = new System.Windows.Forms.NumericUpDown();
            label12 = new System.Windows.Forms.Label();
            toolStripButton7 = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize) numDenoise1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numContrast1).BeginInit();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numDenoise2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numContrast2).BeginInit();
            statusStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numLightE).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numLightS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numLightN).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numLightW).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numUpperLimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numLowerLimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numStandard).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numericUpDown4).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numericUpDown3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numericUpDown2).BeginInit();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) txtYTargetPos).BeginInit();
            ((System.ComponentModel.ISupportInitialize) txtZTargetPos).BeginInit();
            groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numMinValueOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numMaxValueOffset).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyR).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameR).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyL).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameL).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyB).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameB).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyT).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameT).BeginInit();
            groupBox7.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numericUpDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numDefaultGapSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numCornerSize).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnSave.BackColor = System.Drawing.Color.Brown;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.ForeColor = System.Drawing.Color.White;
            btnSave.Location = new System.Drawing.Point(17, 945);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(124, 38);
            btnSave.TabIndex = 7;
            btnSave.Text = "确定";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Location = new System.Drawing.Point(146, 945);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(124, 38);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // numDenoise1
            // 
            numDenoise1.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numDenoise1.ForeColor = System.Drawing.Color.White;
            numDenoise1.Location = new System.Drawing.Point(86, 62);
            numDenoise1.Name = "numDenoise1";
            numDenoise1.Size = new System.Drawing.Size(72, 21);
            numDenoise1.TabIndex = 17;
            numDenoise1.TextAlign = HorizontalAlignment.Right;
            numDenoise1.Value = new decimal(new int[] {5, 0, 0, 0});
            // 
            // numContrast1
            // 
            numContrast1.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numContrast1.ForeColor = System.Drawing.Color.White;
            numContrast1.Location = new System.Drawing.Point(86, 35);
            numContrast1.Maximum = new decimal(new int[] {254, 0, 0, 0});
            numContrast1.Minimum = new decimal(new int[] {1, 0, 0, 0});
            numContrast1.Name = "numContrast1";
            numContrast1.Size = new System.Drawing.Size(72, 21);
            numContrast1.TabIndex = 15;
            numContrast1.TextAlign = HorizontalAlignment.Right;
            numContrast1.Value = new decimal(new int[] {20, 0, 0, 0});
            // 
            // panel1
            // 
            panel1.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                                               | AnchorStyles.Left) 
                                              | AnchorStyles.Right)));
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(canvasPanel1);
            panel1.Controls.Add(toolStrip1);
            panel1.Location = new System.Drawing.Point(281, 156);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1610, 838);
            panel1.TabIndex = 15;
            // 
            // canvasPanel1
            // 
            canvasPanel1.Dock = DockStyle.Fill;
            canvasPanel1.Location = new System.Drawing.Point(0, 39);
            canvasPanel1.Name = "canvasPanel1";
            canvasPanel1.ScaleType = LeBaiTu.EasyCanvas.PositionType.LeftTop;
            canvasPanel1.Size = new System.Drawing.Size(1608, 797);
            canvasPanel1.TabIndex = 19;
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                tsbtnDrawKey, tsbtnDrawGap, tsbtnRectPicker,toolStripButton1, toolStripSeparator1, btnDelete, toolStripButton2,
                toolStripButton3, toolStripSeparator2, btnStartScan, toolStripButton4, toolStripButton6, 
                toolStripButton5,toolStripButton7, btnCutTemplate, btnMultiSelectGap
            });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(0, 0, 2, 0);
            toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            toolStrip1.Size = new System.Drawing.Size(1608, 39);
            toolStrip1.TabIndex = 20;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnDrawKey
            // 
            tsbtnDrawKey.Image = ((System.Drawing.Image) (resources.GetObject("tsbtnDrawKey.Image")));
            tsbtnDrawKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnDrawKey.Name = "tsbtnDrawKey";
            tsbtnDrawKey.Size = new System.Drawing.Size(92, 36);
            tsbtnDrawKey.Text = "绘制按键";
            // 
            // tsbtnDrawGap
            // 
            tsbtnDrawGap.Image = ((System.Drawing.Image) (resources.GetObject("tsbtnDrawGap.Image")));
            tsbtnDrawGap.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnDrawGap.Name = "tsbtnDrawGap";
            tsbtnDrawGap.Size = new System.Drawing.Size(92, 36);
            tsbtnDrawGap.Text = "绘制GAP";
            // 
            // tsbtnRectPicker
            // 
            tsbtnRectPicker.Image = ((System.Drawing.Image) (resources.GetObject("tsbtnRectPicker.Image")));
            tsbtnRectPicker.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnRectPicker.Name = "tsbtnRectPicker";
            tsbtnRectPicker.Size = new System.Drawing.Size(116, 36);
            tsbtnRectPicker.Text = "区域自动生成";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Properties.Resources.DrawKey;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(116, 36);
            toolStripButton1.Text = "监听命名按键";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnDelete
            // 
            btnDelete.Image = ((System.Drawing.Image) (resources.GetObject("btnDelete.Image")));
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(104, 36);
            btnDelete.Text = "删除选中项";
            btnDelete.Click += btnDelete_Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(92, 36);
            toolStripButton2.Text = "清空GAP";
            toolStripButton2.Click += btnClearGapItems_Click;
            // 
            // toolStripButton3
            // 
            toolStripButton3.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(92, 36);
            toolStripButton3.Text = "清空按键";
            toolStripButton3.Click += btnClearKeyItems_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btnStartScan
            // 
            btnStartScan.Image = ((System.Drawing.Image) (resources.GetObject("btnStartScan.Image")));
            btnStartScan.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnStartScan.Name = "btnStartScan";
            btnStartScan.Size = new System.Drawing.Size(92, 36);
            btnStartScan.Text = "开始扫描";
            btnStartScan.Click += btnStartScan_Click;
            // 
            // toolStripButton4
            // 
            toolStripButton4.Alignment = ToolStripItemAlignment.Right;
            toolStripButton4.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton4.Image")));
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(92, 36);
            toolStripButton4.Text = "保存图像";
            toolStripButton4.Click += btnSaveImage_Click;
            // 
            // toolStripButton6
            // 
            toolStripButton6.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton6.Image")));
            toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new System.Drawing.Size(92, 36);
            toolStripButton6.Text = "清除结果";
            toolStripButton6.Click += toolStripButton6_Click;
            // 
            // toolStripButton5
            // 
            toolStripButton5.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton5.Image")));
            toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new System.Drawing.Size(92, 36);
            toolStripButton5.Text = "检测测试";
            toolStripButton5.Click += toolStripButton5_Click;
            // 
            // btnCutTemplate
            // 
            btnCutTemplate.Image = Properties.Resources.check;
            btnCutTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCutTemplate.Name = "btnCutTemplate";
            btnCutTemplate.Size = new System.Drawing.Size(92, 36);
            btnCutTemplate.Text = "裁剪模板";
            btnCutTemplate.Click += btnCutTemplate_Click;
            // 
            // btnMultiSelectGap
            //
            btnMultiSelectGap.Image = Properties.Resources.th;
            btnMultiSelectGap.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnMultiSelectGap.Name = "btnMultiSelectGap";
            btnMultiSelectGap.Size = new System.Drawing.Size(92, 36);
            btnMultiSelectGap.Text = "框选GAP";
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(label1);
            groupBox9.Controls.Add(comboBox1);
            groupBox9.Controls.Add(label3);
            groupBox9.Controls.Add(numDenoise1);
            groupBox9.Controls.Add(numDenoise2);
            groupBox9.Controls.Add(numContrast1);
            groupBox9.Controls.Add(numContrast2);
            groupBox9.Controls.Add(label15);
            groupBox9.Controls.Add(label16);
            groupBox9.ForeColor = System.Drawing.Color.FromArgb(254, 254, 254);
            groupBox9.Location = new System.Drawing.Point(13, 12);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(262, 138);
            groupBox9.TabIndex = 22;
            groupBox9.TabStop = false;
            groupBox9.Text = "边界检测";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(99, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(137, 12);
            label1.TabIndex = 22;
            label1.Text = "Frame <- GAP -> Keycap";
            // 
            // comboBox1
            // 
            comboBox1.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {"双向由外向内", "正向两次抓边", "双向由内向外", "反向两次抓边"});
            comboBox1.Location = new System.Drawing.Point(86, 89);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(150, 20);
            comboBox1.TabIndex = 21;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(22, 94);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 20;
            label3.Text = "边缘检测";
            // 
            // numDenoise2
            // 
            numDenoise2.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numDenoise2.ForeColor = System.Drawing.Color.White;
            numDenoise2.Location = new System.Drawing.Point(164, 62);
            numDenoise2.Name = "numDenoise2";
            numDenoise2.Size = new System.Drawing.Size(72, 21);
            numDenoise2.TabIndex = 17;
            numDenoise2.TextAlign = HorizontalAlignment.Right;
            numDenoise2.Value = new decimal(new int[] {5, 0, 0, 0});
            // 
            // numContrast2
            // 
            numContrast2.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numContrast2.ForeColor = System.Drawing.Color.White;
            numContrast2.Location = new System.Drawing.Point(164, 35);
            numContrast2.Maximum = new decimal(new int[] {254, 0, 0, 0});
            numContrast2.Minimum = new decimal(new int[] {1, 0, 0, 0});
            numContrast2.Name = "numContrast2";
            numContrast2.Size = new System.Drawing.Size(72, 21);
            numContrast2.TabIndex = 15;
            numContrast2.TextAlign = HorizontalAlignment.Right;
            numContrast2.Value = new decimal(new int[] {20, 0, 0, 0});
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(22, 67);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(53, 12);
            label15.TabIndex = 16;
            label15.Text = "去噪系数";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(10, 40);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(65, 12);
            label16.TabIndex = 14;
            label16.Text = "边界对比度";
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.Color.Maroon;
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[]
            {
                toolStripProgressBar1, toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3
            });
            statusStrip1.Location = new System.Drawing.Point(0, 987);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size =
                new System.Drawing.Size(1904, 54); 
            statusStrip1.TabIndex = 25;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Margin = new Padding(3, 3, 1, 3);
            toolStripProgressBar1.Size = new System.Drawing.Size(275, 48);              
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.AutoSize = false;
            toolStripStatusLabel1.Margin = new Padding(0, 3, 10, 2);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(50, 49);
            toolStripStatusLabel1.Text = "0%";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Size = new System.Drawing.Size(13, 49);
            toolStripStatusLabel2.Text = "-";
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new System.Drawing.Size(13, 49);
            toolStripStatusLabel3.Text = "-";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ckbTopLight);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(numLightE);
            groupBox1.Controls.Add(numLightS);
            groupBox1.Controls.Add(numLightN);
            groupBox1.Controls.Add(numLightW);
            groupBox1.ForeColor = System.Drawing.Color.White;
            groupBox1.Location = new System.Drawing.Point(705, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(219, 138);
            groupBox1.TabIndex = 23;
            groupBox1.TabStop = false;
            groupBox1.Text = "光源";
            // 
            // ckbTopLight
            // 
            ckbTopLight.AutoSize = true;
            ckbTopLight.Location = new System.Drawing.Point(48, 114);
            ckbTopLight.Margin = new Padding(2);
            ckbTopLight.Name = "ckbTopLight";
            ckbTopLight.Size = new System.Drawing.Size(48, 16);
            ckbTopLight.TabIndex = 26;
            ckbTopLight.Text = "顶灯";
            ckbTopLight.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(25, 94);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(17, 12);
            label6.TabIndex = 25;
            label6.Text = "后";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(13, 67);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(29, 12);
            label5.TabIndex = 24;
            label5.Text = "左右";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(25, 39);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(17, 12);
            label4.TabIndex = 23;
            label4.Text = "前";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(49, 15);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(125, 12);
            label2.TabIndex = 22;
            label2.Text = "亮度范围 0.00 - 1.00";
            // 
            // numLightE
            // 
            numLightE.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numLightE.DecimalPlaces = 2;
            numLightE.ForeColor = System.Drawing.Color.White;
            numLightE.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numLightE.Location = new System.Drawing.Point(126, 63);
            numLightE.Maximum = new decimal(new int[] {1, 0, 0, 0});
            numLightE.Name = "numLightE";
            numLightE.Size = new System.Drawing.Size(72, 21);
            numLightE.TabIndex = 17;
            numLightE.TextAlign = HorizontalAlignment.Center;
            numLightE.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // numLightS
            // 
            numLightS.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numLightS.DecimalPlaces = 2;
            numLightS.ForeColor = System.Drawing.Color.White;
            numLightS.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numLightS.Location = new System.Drawing.Point(48, 91);
            numLightS.Maximum = new decimal(new int[] {1, 0, 0, 0});
            numLightS.Name = "numLightS";
            numLightS.Size = new System.Drawing.Size(150, 21);
            numLightS.TabIndex = 17;
            numLightS.TextAlign = HorizontalAlignment.Center;
            numLightS.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // numLightN
            // 
            numLightN.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numLightN.DecimalPlaces = 2;
            numLightN.ForeColor = System.Drawing.Color.White;
            numLightN.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numLightN.Location = new System.Drawing.Point(48, 35);
            numLightN.Maximum = new decimal(new int[] {1, 0, 0, 0});
            numLightN.Name = "numLightN";
            numLightN.Size = new System.Drawing.Size(150, 21);
            numLightN.TabIndex = 15;
            numLightN.TextAlign = HorizontalAlignment.Center;
            numLightN.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // numLightW
            // 
            numLightW.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numLightW.DecimalPlaces = 2;
            numLightW.ForeColor = System.Drawing.Color.White;
            numLightW.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numLightW.Location = new System.Drawing.Point(48, 63);
            numLightW.Maximum = new decimal(new int[] {1, 0, 0, 0});
            numLightW.Name = "numLightW";
            numLightW.Size = new System.Drawing.Size(72, 21);
            numLightW.TabIndex = 15;
            numLightW.TextAlign = HorizontalAlignment.Center;
            numLightW.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(checkBox3);
            groupBox3.Controls.Add(checkBox1);
            groupBox3.Controls.Add(numUpperLimit);
            groupBox3.Controls.Add(numLowerLimit);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(numStandard);
            groupBox3.ForeColor = System.Drawing.Color.White;
            groupBox3.Location = new System.Drawing.Point(500, 12);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(199, 138);
            groupBox3.TabIndex = 26;
            groupBox3.TabStop = false;
            groupBox3.Text = "GAP规格";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(105, 23);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(47, 12);
            label10.TabIndex = 26;
            label10.Text = "单位 mm";
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new System.Drawing.Point(160, 47);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(15, 14);
            checkBox3.TabIndex = 20;
            checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(160, 101);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(15, 14);
            checkBox1.TabIndex = 18;
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // numUpperLimit
            // 
            numUpperLimit.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numUpperLimit.DecimalPlaces = 2;
            numUpperLimit.ForeColor = System.Drawing.Color.White;
            numUpperLimit.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numUpperLimit.Location = new System.Drawing.Point(95, 42);
            numUpperLimit.Name = "numUpperLimit";
            numUpperLimit.Size = new System.Drawing.Size(57, 21);
            numUpperLimit.TabIndex = 6;
            numUpperLimit.TextAlign = HorizontalAlignment.Center;
            // 
            // numLowerLimit
            // 
            numLowerLimit.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numLowerLimit.DecimalPlaces = 2;
            numLowerLimit.ForeColor = System.Drawing.Color.White;
            numLowerLimit.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numLowerLimit.Location = new System.Drawing.Point(95, 98);
            numLowerLimit.Name = "numLowerLimit";
            numLowerLimit.Size = new System.Drawing.Size(57, 21);
            numLowerLimit.TabIndex = 5;
            numLowerLimit.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(32, 47);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(59, 12);
            label7.TabIndex = 4;
            label7.Text = "上限（+）";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(32, 101);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(59, 12);
            label8.TabIndex = 3;
            label8.Text = "下限（-）";
            label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(50, 75);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(41, 12);
            label9.TabIndex = 2;
            label9.Text = "标准值";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numStandard
            // 
            numStandard.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numStandard.DecimalPlaces = 2;
            numStandard.ForeColor = System.Drawing.Color.White;
            numStandard.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numStandard.Location = new System.Drawing.Point(95, 70);
            numStandard.Name = "numStandard";
            numStandard.Size = new System.Drawing.Size(57, 21);
            numStandard.TabIndex = 1;
            numStandard.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(button10);
            groupBox2.Controls.Add(numericUpDown4);
            groupBox2.Controls.Add(label26);
            groupBox2.Controls.Add(checkBox4);
            groupBox2.Controls.Add(label21);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(numericUpDown3);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(numericUpDown2);
            groupBox2.Controls.Add(label11);
            groupBox2.ForeColor = System.Drawing.Color.White;
            groupBox2.Location = new System.Drawing.Point(930, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(214, 138);
            groupBox2.TabIndex = 27;
            groupBox2.TabStop = false;
            groupBox2.Text = "错键检测";
            // 
            // button10
            // 
            button10.FlatStyle = FlatStyle.Flat;
            button10.Location = new System.Drawing.Point(167, 81);
            button10.Name = "button10";
            button10.Size = new System.Drawing.Size(39, 21);
            button10.TabIndex = 34;
            button10.Text = "调整";
            button10.UseVisualStyleBackColor = true;
            button10.Click += button10_Click;
            // 
            // numericUpDown4
            // 
            numericUpDown4.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numericUpDown4.ForeColor = System.Drawing.Color.White;
            numericUpDown4.Location = new System.Drawing.Point(87, 81);
            numericUpDown4.Maximum = new decimal(new int[] {254, 0, 0, 0});
            numericUpDown4.Minimum = new decimal(new int[] {128, 0, 0, 0});
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new System.Drawing.Size(74, 21);
            numericUpDown4.TabIndex = 32;
            numericUpDown4.TextAlign = HorizontalAlignment.Center;
            numericUpDown4.Value = new decimal(new int[] {250, 0, 0, 0});
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(16, 85);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(65, 12);
            label26.TabIndex = 33;
            label26.Text = "预处理阈值";
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new System.Drawing.Point(18, 106);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(96, 16);
            checkBox4.TabIndex = 31;
            checkBox4.Text = "使用自动阈值";
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(167, 58);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(17, 12);
            label21.TabIndex = 30;
            label21.Text = "mm";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(167, 31);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(35, 12);
            label18.TabIndex = 30;
            label18.Text = "(0-1)";
            // 
            // numericUpDown3
            // 
            numericUpDown3.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numericUpDown3.DecimalPlaces = 2;
            numericUpDown3.ForeColor = System.Drawing.Color.White;
            numericUpDown3.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numericUpDown3.Location = new System.Drawing.Point(87, 54);
            numericUpDown3.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new System.Drawing.Size(74, 21);
            numericUpDown3.TabIndex = 28;
            numericUpDown3.TextAlign = HorizontalAlignment.Center;
            numericUpDown3.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(16, 58);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(65, 12);
            label17.TabIndex = 29;
            label17.Text = "检测区内缩";
            // 
            // numericUpDown2
            // 
            numericUpDown2.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numericUpDown2.DecimalPlaces = 2;
            numericUpDown2.ForeColor = System.Drawing.Color.White;
            numericUpDown2.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numericUpDown2.Location = new System.Drawing.Point(87, 27);
            numericUpDown2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new System.Drawing.Size(74, 21);
            numericUpDown2.TabIndex = 28;
            numericUpDown2.TextAlign = HorizontalAlignment.Center;
            numericUpDown2.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(16, 31);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(65, 12);
            label11.TabIndex = 29;
            label11.Text = "匹配度下限";
            // 
            // button7
            // 
            button7.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button7.FlatStyle = FlatStyle.Flat;
            button7.Location = new System.Drawing.Point(14, 25);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(74, 97);
            button7.TabIndex = 28;
            button7.Text = "相机\r\n设置";
            button7.TextImageRelation = TextImageRelation.ImageAboveText;
            button7.UseVisualStyleBackColor = false;
            button7.Click += button7_Click;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(label28);
            groupBox6.Controls.Add(label27);
            groupBox6.Controls.Add(button11);
            groupBox6.Controls.Add(txtYTargetPos);
            groupBox6.Controls.Add(txtZTargetPos);
            groupBox6.Controls.Add(button7);
            groupBox6.Controls.Add(button8);
            groupBox6.Controls.Add(button9);
            groupBox6.ForeColor = System.Drawing.Color.White;
            groupBox6.Location = new System.Drawing.Point(1472, 14);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(345, 136);
            groupBox6.TabIndex = 30;
            groupBox6.TabStop = false;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(223, 54);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(11, 12);
            label28.TabIndex = 35;
            label28.Text = "Z";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(223, 31);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(11, 12);
            label27.TabIndex = 35;
            label27.Text = "Y";
            // 
            // button11
            // 
            button11.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button11.FlatStyle = FlatStyle.Flat;
            button11.Location = new System.Drawing.Point(246, 77);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(74, 45);
            button11.TabIndex = 34;
            button11.Text = "定位";
            button11.TextImageRelation = TextImageRelation.ImageAboveText;
            button11.UseVisualStyleBackColor = false;
            button11.Click += button11_Click;
            // 
            // txtYTargetPos
            // 
            txtYTargetPos.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            txtYTargetPos.DecimalPlaces = 1;
            txtYTargetPos.ForeColor = System.Drawing.Color.White;
            txtYTargetPos.Location = new System.Drawing.Point(246, 27);
            txtYTargetPos.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            txtYTargetPos.Minimum = new decimal(new int[] {1000, 0, 0, int.MinValue});
            txtYTargetPos.Name = "txtYTargetPos";
            txtYTargetPos.Size = new System.Drawing.Size(74, 21);
            txtYTargetPos.TabIndex = 33;
            txtYTargetPos.TextAlign = HorizontalAlignment.Center;
            // 
            // txtZTargetPos
            // 
            txtZTargetPos.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            txtZTargetPos.DecimalPlaces = 1;
            txtZTargetPos.ForeColor = System.Drawing.Color.White;
            txtZTargetPos.Location = new System.Drawing.Point(246, 50);
            txtZTargetPos.Maximum = new decimal(new int[] {180, 0, 0, 0});
            txtZTargetPos.Minimum = new decimal(new int[] {180, 0, 0, int.MinValue});
            txtZTargetPos.Name = "txtZTargetPos";
            txtZTargetPos.Size = new System.Drawing.Size(74, 21);
            txtZTargetPos.TabIndex = 33;
            txtZTargetPos.TextAlign = HorizontalAlignment.Center;
            // 
            // button8
            // 
            button8.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button8.FlatStyle = FlatStyle.Flat;
            button8.Location = new System.Drawing.Point(94, 25);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(93, 45);
            button8.TabIndex = 28;
            button8.Text = "↑ 推入";
            button8.TextImageRelation = TextImageRelation.ImageAboveText;
            button8.UseVisualStyleBackColor = false;
            button8.Click += button8_Click;
            // 
            // button9
            // 
            button9.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button9.FlatStyle = FlatStyle.Flat;
            button9.Location = new System.Drawing.Point(94, 76);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(93, 45);
            button9.TabIndex = 29;
            button9.Text = "↓ 推出";
            button9.TextImageRelation = TextImageRelation.ImageAboveText;
            button9.UseVisualStyleBackColor = false;
            button9.Click += button9_Click;
            // 
            // groupBox10
            // 
            groupBox10.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            groupBox10.Controls.Add(checkBox6);
            groupBox10.Controls.Add(label20);
            groupBox10.Controls.Add(numMinValueOffset);
            groupBox10.Controls.Add(label19);
            groupBox10.Controls.Add(numMaxValueOffset);
            groupBox10.ForeColor = System.Drawing.Color.White;
            groupBox10.Location = new System.Drawing.Point(13, 858);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(262, 70);
            groupBox10.TabIndex = 31;
            groupBox10.TabStop = false;
            groupBox10.Text = "NG补偿值";
            groupBox10.Visible = false;
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.Location = new System.Drawing.Point(62, 0);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new System.Drawing.Size(15, 14);
            checkBox6.TabIndex = 7;
            checkBox6.UseVisualStyleBackColor = true;
            checkBox6.Visible = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(131, 28);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(41, 24);
            label20.TabIndex = 6;
            label20.Text = "最小值\r\n补偿";
            label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // numMinValueOffset
            // 
            numMinValueOffset.DecimalPlaces = 3;
            numMinValueOffset.Increment = new decimal(new int[] {1, 0, 0, 196608});
            numMinValueOffset.Location = new System.Drawing.Point(179, 30);
            numMinValueOffset.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numMinValueOffset.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numMinValueOffset.Name = "numMinValueOffset";
            numMinValueOffset.Size = new System.Drawing.Size(66, 21);
            numMinValueOffset.TabIndex = 5;
            numMinValueOffset.TextAlign = HorizontalAlignment.Right;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(9, 28);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(41, 24);
            label19.TabIndex = 4;
            label19.Text = "最大值\r\n补偿";
            label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // numMaxValueOffset
            // 
            numMaxValueOffset.DecimalPlaces = 3;
            numMaxValueOffset.Increment = new decimal(new int[] {1, 0, 0, 196608});
            numMaxValueOffset.Location = new System.Drawing.Point(53, 30);
            numMaxValueOffset.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numMaxValueOffset.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numMaxValueOffset.Name = "numMaxValueOffset";
            numMaxValueOffset.Size = new System.Drawing.Size(66, 21);
            numMaxValueOffset.TabIndex = 3;
            numMaxValueOffset.TextAlign = HorizontalAlignment.Right;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(63, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(137, 12);
            label22.TabIndex = 22;
            label22.Text = "Frame <- GAP -> Keycap";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(numOffsetKeyR);
            groupBox4.Controls.Add(numOffsetFrameR);
            groupBox4.Controls.Add(label25);
            groupBox4.Controls.Add(numOffsetKeyL);
            groupBox4.Controls.Add(numOffsetFrameL);
            groupBox4.Controls.Add(label24);
            groupBox4.Controls.Add(numOffsetKeyB);
            groupBox4.Controls.Add(numOffsetFrameB);
            groupBox4.Controls.Add(label14);
            groupBox4.Controls.Add(label22);
            groupBox4.Controls.Add(numOffsetKeyT);
            groupBox4.Controls.Add(numOffsetFrameT);
            groupBox4.Controls.Add(label23);
            groupBox4.ForeColor = System.Drawing.Color.WhiteSmoke;
            groupBox4.Location = new System.Drawing.Point(281, 12);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(213, 138);
            groupBox4.TabIndex = 23;
            groupBox4.TabStop = false;
            groupBox4.Text = "边缘偏移";
            // 
            // numOffsetKeyR
            // 
            numOffsetKeyR.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetKeyR.DecimalPlaces = 2;
            numOffsetKeyR.ForeColor = System.Drawing.Color.White;
            numOffsetKeyR.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetKeyR.Location = new System.Drawing.Point(124, 104);
            numOffsetKeyR.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetKeyR.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetKeyR.Name = "numOffsetKeyR";
            numOffsetKeyR.Size = new System.Drawing.Size(72, 21);
            numOffsetKeyR.TabIndex = 30;
            numOffsetKeyR.TextAlign = HorizontalAlignment.Right;
            // 
            // numOffsetFrameR
            // 
            numOffsetFrameR.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetFrameR.DecimalPlaces = 2;
            numOffsetFrameR.ForeColor = System.Drawing.Color.White;
            numOffsetFrameR.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetFrameR.Location = new System.Drawing.Point(46, 104);
            numOffsetFrameR.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetFrameR.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetFrameR.Name = "numOffsetFrameR";
            numOffsetFrameR.Size = new System.Drawing.Size(72, 21);
            numOffsetFrameR.TabIndex = 29;
            numOffsetFrameR.TextAlign = HorizontalAlignment.Right;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ForeColor = System.Drawing.Color.White;
            label25.Location = new System.Drawing.Point(20, 108);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(17, 12);
            label25.TabIndex = 31;
            label25.Text = "右";
            // 
            // numOffsetKeyL
            // 
            numOffsetKeyL.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetKeyL.DecimalPlaces = 2;
            numOffsetKeyL.ForeColor = System.Drawing.Color.White;
            numOffsetKeyL.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetKeyL.Location = new System.Drawing.Point(124, 77);
            numOffsetKeyL.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetKeyL.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetKeyL.Name = "numOffsetKeyL";
            numOffsetKeyL.Size = new System.Drawing.Size(72, 21);
            numOffsetKeyL.TabIndex = 27;
            numOffsetKeyL.TextAlign = HorizontalAlignment.Right;
            // 
            // numOffsetFrameL
            // 
            numOffsetFrameL.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetFrameL.DecimalPlaces = 2;
            numOffsetFrameL.ForeColor = System.Drawing.Color.White;
            numOffsetFrameL.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetFrameL.Location = new System.Drawing.Point(46, 77);
            numOffsetFrameL.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetFrameL.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetFrameL.Name = "numOffsetFrameL";
            numOffsetFrameL.Size = new System.Drawing.Size(72, 21);
            numOffsetFrameL.TabIndex = 26;
            numOffsetFrameL.TextAlign = HorizontalAlignment.Right;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ForeColor = System.Drawing.Color.White;
            label24.Location = new System.Drawing.Point(20, 81);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(17, 12);
            label24.TabIndex = 28;
            label24.Text = "左";
            // 
            // numOffsetKeyB
            // 
            numOffsetKeyB.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetKeyB.DecimalPlaces = 2;
            numOffsetKeyB.ForeColor = System.Drawing.Color.White;
            numOffsetKeyB.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetKeyB.Location = new System.Drawing.Point(124, 50);
            numOffsetKeyB.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetKeyB.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetKeyB.Name = "numOffsetKeyB";
            numOffsetKeyB.Size = new System.Drawing.Size(72, 21);
            numOffsetKeyB.TabIndex = 24;
            numOffsetKeyB.TextAlign = HorizontalAlignment.Right;
            // 
            // numOffsetFrameB
            // 
            numOffsetFrameB.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetFrameB.DecimalPlaces = 2;
            numOffsetFrameB.ForeColor = System.Drawing.Color.White;
            numOffsetFrameB.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetFrameB.Location = new System.Drawing.Point(46, 50);
            numOffsetFrameB.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetFrameB.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetFrameB.Name = "numOffsetFrameB";
            numOffsetFrameB.Size = new System.Drawing.Size(72, 21);
            numOffsetFrameB.TabIndex = 23;
            numOffsetFrameB.TextAlign = HorizontalAlignment.Right;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = System.Drawing.Color.White;
            label14.Location = new System.Drawing.Point(20, 54);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(17, 12);
            label14.TabIndex = 25;
            label14.Text = "下";
            // 
            // numOffsetKeyT
            // 
            numOffsetKeyT.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetKeyT.DecimalPlaces = 2;
            numOffsetKeyT.ForeColor = System.Drawing.Color.White;
            numOffsetKeyT.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetKeyT.Location = new System.Drawing.Point(124, 23);
            numOffsetKeyT.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetKeyT.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetKeyT.Name = "numOffsetKeyT";
            numOffsetKeyT.Size = new System.Drawing.Size(72, 21);
            numOffsetKeyT.TabIndex = 5;
            numOffsetKeyT.TextAlign = HorizontalAlignment.Right;
            // 
            // numOffsetFrameT
            // 
            numOffsetFrameT.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numOffsetFrameT.DecimalPlaces = 2;
            numOffsetFrameT.ForeColor = System.Drawing.Color.White;
            numOffsetFrameT.Increment = new decimal(new int[] {1, 0, 0, 131072});
            numOffsetFrameT.Location = new System.Drawing.Point(46, 23);
            numOffsetFrameT.Maximum = new decimal(new int[] {10, 0, 0, 0});
            numOffsetFrameT.Minimum = new decimal(new int[] {10, 0, 0, int.MinValue});
            numOffsetFrameT.Name = "numOffsetFrameT";
            numOffsetFrameT.Size = new System.Drawing.Size(72, 21);
            numOffsetFrameT.TabIndex = 3;
            numOffsetFrameT.TextAlign = HorizontalAlignment.Right;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ForeColor = System.Drawing.Color.White;
            label23.Location = new System.Drawing.Point(20, 27);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(17, 12);
            label23.TabIndex = 20;
            label23.Text = "上";
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(txtLabel);
            groupBox7.Controls.Add(txtKeyboard);
            groupBox7.Controls.Add(txtModel);
            groupBox7.Controls.Add(txtReadSn);
            groupBox7.Controls.Add(txtSn);
            groupBox7.Controls.Add(label29);
            groupBox7.Controls.Add(label30);
            groupBox7.Controls.Add(label31);
            groupBox7.Controls.Add(label32);
            groupBox7.ForeColor = System.Drawing.Color.White;
            groupBox7.Location = new System.Drawing.Point(1149, 14);
            groupBox7.Margin = new Padding(2);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new Padding(2);
            groupBox7.Size = new System.Drawing.Size(318, 136);
            groupBox7.TabIndex = 35;
            groupBox7.TabStop = false;
            groupBox7.Text = "读取料号";
            // 
            // txtLabel
            // 
            txtLabel.Location = new System.Drawing.Point(71, 102);
            txtLabel.Margin = new Padding(2);
            txtLabel.Name = "txtLabel";
            txtLabel.Size = new System.Drawing.Size(234, 21);
            txtLabel.TabIndex = 33;
            // 
            // txtKeyboard
            // 
            txtKeyboard.Location = new System.Drawing.Point(71, 75);
            txtKeyboard.Margin = new Padding(2);
            txtKeyboard.Name = "txtKeyboard";
            txtKeyboard.Size = new System.Drawing.Size(234, 21);
            txtKeyboard.TabIndex = 33;
            // 
            // txtModel
            // 
            txtModel.Location = new System.Drawing.Point(71, 49);
            txtModel.Margin = new Padding(2);
            txtModel.Name = "txtModel";
            txtModel.Size = new System.Drawing.Size(149, 21);
            txtModel.TabIndex = 33;
            // 
            // txtReadSn
            // 
            txtReadSn.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            txtReadSn.FlatStyle = FlatStyle.Flat;
            txtReadSn.Location = new System.Drawing.Point(223, 23);
            txtReadSn.Name = "txtReadSn";
            txtReadSn.Size = new System.Drawing.Size(82, 45);
            txtReadSn.TabIndex = 32;
            txtReadSn.Text = "读取";
            txtReadSn.TextImageRelation = TextImageRelation.ImageAboveText;
            txtReadSn.UseVisualStyleBackColor = false;
            txtReadSn.Click += txtReadSn_Click;
            // 
            // txtSn
            // 
            txtSn.Location = new System.Drawing.Point(71, 23);
            txtSn.Margin = new Padding(2);
            txtSn.Name = "txtSn";
            txtSn.Size = new System.Drawing.Size(149, 21);
            txtSn.TabIndex = 33;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(37, 52);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(29, 12);
            label29.TabIndex = 32;
            label29.Text = "机种";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(13, 106);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(53, 12);
            label30.TabIndex = 32;
            label30.Text = "标签料号";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(13, 79);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(53, 12);
            label31.TabIndex = 32;
            label31.Text = "键盘料号";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(49, 26);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(17, 12);
            label32.TabIndex = 32;
            label32.Text = "SN";
            label32.Click += label32_Click;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.HeaderColor = System.Drawing.Color.FromArgb(45, 45, 45);
            tabControl1.HeaderIconSize = new System.Drawing.Size(32, 32);
            tabControl1.HeaderItemActiveColor = System.Drawing.Color.Gray;
            tabControl1.HeaderItemActiveFont = new System.Drawing.Font("Times New Roman", 9F);
            tabControl1.HeaderItemActiveForeColor = System.Drawing.Color.White;
            tabControl1.HeaderItemColor = System.Drawing.Color.FromArgb(64, 64, 64);
            tabControl1.HeaderItemFont = new System.Drawing.Font("Times New Roman", 9F);
            tabControl1.HeaderItemForeColor = System.Drawing.Color.White;
            tabControl1.ItemSize = new System.Drawing.Size(100, 35);
            tabControl1.Location = new System.Drawing.Point(12, 157);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.ShowHeaderIcon = false;
            tabControl1.Size = new System.Drawing.Size(263, 695);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 32;
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.Controls.Add(propertyGrid);
            tabPage1.Location = new System.Drawing.Point(0, 37);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(263, 658);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "属性";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // propertyGrid
            // 
            propertyGrid.BackColor = System.Drawing.Color.FromArgb(82, 82, 82);
            propertyGrid.CategoryForeColor = System.Drawing.Color.LightGray;
            propertyGrid.CommandsVisibleIfAvailable = false;
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.Font = new System.Drawing.Font("宋体", 10F);
            propertyGrid.HelpBackColor = System.Drawing.Color.FromArgb(82, 82, 82);
            propertyGrid.HelpVisible = false;
            propertyGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            propertyGrid.Location = new System.Drawing.Point(0, 0);
            propertyGrid.Margin = new Padding(0);
            propertyGrid.Name = "propertyGrid";
            propertyGrid.PropertySort = PropertySort.Categorized;
            propertyGrid.Size = new System.Drawing.Size(263, 658);
            propertyGrid.TabIndex = 1;
            propertyGrid.ToolbarVisible = false;
            propertyGrid.ViewBackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            propertyGrid.ViewForeColor = System.Drawing.Color.LightGray;
            // Mono's PropertyGrid has no setters for these colours, and a method naming them fails to compile there.
            if (Type.GetType("Mono.Runtime") == null) SetPropertyGridColors();
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(45, 45, 49);
            tabPage2.Controls.Add(numericUpDown1);
            tabPage2.Controls.Add(checkBox2);
            tabPage2.Controls.Add(button3);
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(comboBox5);
            tabPage2.Controls.Add(button6);
            tabPage2.Controls.Add(button4);
            tabPage2.Controls.Add(comboBox4);
            tabPage2.Controls.Add(button2);
            tabPage2.Controls.Add(label13);
            tabPage2.Controls.Add(button5);
            tabPage2.Controls.Add(numDefaultGapSize);
            tabPage2.Controls.Add(numCornerSize);
            tabPage2.Controls.Add(label12);
            tabPage2.Location = new System.Drawing.Point(0, 37);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(263, 658);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "ROI调整";
            // 
            // numericUpDown1
            // 
            numericUpDown1.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            numericUpDown1.DecimalPlaces = 2;
            numericUpDown1.ForeColor = System.Drawing.Color.White;
            numericUpDown1.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numericUpDown1.Location = new System.Drawing.Point(101, 169);
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new System.Drawing.Size(57, 21);
            numericUpDown1.TabIndex = 27;
            numericUpDown1.TextAlign = HorizontalAlignment.Center;
            numericUpDown1.Value = new decimal(new int[] {5, 0, 0, 65536});
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new System.Drawing.Point(29, 103);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(72, 16);
            checkBox2.TabIndex = 27;
            checkBox2.Text = "颜色标记";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += checkBox2_CheckedChanged;
            // 
            // button3
            // 
            button3.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button3.FlatStyle = FlatStyle.Flat;
            button3.Location = new System.Drawing.Point(101, 198);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(57, 27);
            button3.TabIndex = 27;
            button3.Text = "↓";
            button3.TextImageRelation = TextImageRelation.ImageAboveText;
            button3.UseVisualStyleBackColor = false;
            button3.Click += button3_Click;
            // 
            // button1
            // 
            button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Location = new System.Drawing.Point(101, 134);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(57, 27);
            button1.TabIndex = 26;
            button1.Text = "↑";
            button1.TextImageRelation = TextImageRelation.ImageAboveText;
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // comboBox5
            // 
            comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.FormattingEnabled = true;
            comboBox5.Items.AddRange(new object[] {"XY", "X", "Y"});
            comboBox5.Location = new System.Drawing.Point(190, 69);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new System.Drawing.Size(42, 20);
            comboBox5.TabIndex = 35;
            // 
            // button6
            // 
            button6.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button6.FlatStyle = FlatStyle.Flat;
            button6.Location = new System.Drawing.Point(164, 166);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(57, 27);
            button6.TabIndex = 24;
            button6.Text = "→";
            button6.TextImageRelation = TextImageRelation.ImageAboveText;
            button6.UseVisualStyleBackColor = false;
            button6.Click += button6_Click;
            // 
            // button4
            // 
            button4.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button4.FlatStyle = FlatStyle.Flat;
            button4.Location = new System.Drawing.Point(38, 165);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(57, 27);
            button4.TabIndex = 23;
            button4.Text = "←";
            button4.TextImageRelation = TextImageRelation.ImageAboveText;
            button4.UseVisualStyleBackColor = false;
            button4.Click += button4_Click;
            // 
            // comboBox4
            // 
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Items.AddRange(new object[] {"XY", "X", "Y"});
            comboBox4.Location = new System.Drawing.Point(190, 41);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(42, 20);
            comboBox4.TabIndex = 34;
            // 
            // button2
            // 
            button2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Location = new System.Drawing.Point(145, 41);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(39, 22);
            button2.TabIndex = 30;
            button2.Text = "调整";
            button2.TextImageRelation = TextImageRelation.ImageAboveText;
            button2.UseVisualStyleBackColor = false;
            button2.Click += button2_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(27, 71);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(47, 12);
            label13.TabIndex = 32;
            label13.Text = "GAP范围";
            // 
            // button5
            // 
            button5.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            button5.FlatStyle = FlatStyle.Flat;
            button5.Location = new System.Drawing.Point(145, 68);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(39, 22);
            button5.TabIndex = 33;
            button5.Text = "调整";
            button5.TextImageRelation = TextImageRelation.ImageAboveText;
            button5.UseVisualStyleBackColor = false;
            button5.Click += button5_Click;
            // 
            // numDefaultGapSize
            // 
            numDefaultGapSize.DecimalPlaces = 2;
            numDefaultGapSize.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numDefaultGapSize.Location = new System.Drawing.Point(75, 68);
            numDefaultGapSize.Maximum = new decimal(new int[] {3000, 0, 0, 0});
            numDefaultGapSize.Minimum = new decimal(new int[] {1, 0, 0, 131072});
            numDefaultGapSize.Name = "numDefaultGapSize";
            numDefaultGapSize.Size = new System.Drawing.Size(64, 21);
            numDefaultGapSize.TabIndex = 31;
            numDefaultGapSize.TextAlign = HorizontalAlignment.Center;
            numDefaultGapSize.Value = new decimal(new int[] {2, 0, 0, 0});
            // 
            // numCornerSize
            // 
            numCornerSize.DecimalPlaces = 2;
            numCornerSize.Increment = new decimal(new int[] {1, 0, 0, 65536});
            numCornerSize.Location = new System.Drawing.Point(75, 41);
            numCornerSize.Maximum = new decimal(new int[] {3000, 0, 0, 0});
            numCornerSize.Name = "numCornerSize";
            numCornerSize.Size = new System.Drawing.Size(64, 21);
            numCornerSize.TabIndex = 28;
            numCornerSize.TextAlign = HorizontalAlignment.Center;
            numCornerSize.Value = new decimal(new int[] {3, 0, 0, 0});
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(20, 44);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 12);
            label12.TabIndex = 29;
            label12.Text = "圆角宽度";
            // 
            // toolStripButton7
            // 
            toolStripButton7.Image = Properties.Resources.scan;
            toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new System.Drawing.Size(68, 36);
            toolStripButton7.Text = "抓边";
            toolStripButton7.Click += toolStripButton7_Click;
            // 
            // FormTemplateEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            ClientSize = new System.Drawing.Size(1904, 1041);
            Controls.Add(groupBox7);
            Controls.Add(statusStrip1);
            Controls.Add(groupBox4);
            Controls.Add(tabControl1);
            Controls.Add(groupBox10);
            Controls.Add(groupBox6);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            Controls.Add(groupBox9);
            Controls.Add(panel1);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            ForeColor = System.Drawing.Color.White;
            MinimumSize = new System.Drawing.Size(1438, 792);
            Name = "FormTemplateEdit";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "物料编辑";
            WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize) numDenoise1).EndInit();
            ((System.ComponentModel.ISupportInitialize) numContrast1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numDenoise2).EndInit();
            ((System.ComponentModel.ISupportInitialize) numContrast2).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numLightE).EndInit();
            ((System.ComponentModel.ISupportInitialize) numLightS).EndInit();
            ((System.ComponentModel.ISupportInitialize) numLightN).EndInit();
            ((System.ComponentModel.ISupportInitialize) numLightW).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numUpperLimit).EndInit();
            ((System.ComponentModel.ISupportInitialize) numLowerLimit).EndInit();
            ((System.ComponentModel.ISupportInitialize) numStandard).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numericUpDown4).EndInit();
            ((System.ComponentModel.ISupportInitialize) numericUpDown3).EndInit();
            ((System.ComponentModel.ISupportInitialize) numericUpDown2).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) txtYTargetPos).EndInit();
            ((System.ComponentModel.ISupportInitialize) txtZTargetPos).EndInit();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numMinValueOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize) numMaxValueOffset).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyR).EndInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameR).EndInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyL).EndInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameL).EndInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyB).EndInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameB).EndInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetKeyT).EndInit();
            ((System.ComponentModel.ISupportInitialize) numOffsetFrameT).EndInit();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numericUpDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize) numDefaultGapSize).EndInit();
            ((System.ComponentModel.ISupportInitialize) numCornerSize).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumericUpDown numDenoise1;
        private System.Windows.Forms.NumericUpDown numContrast1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnDrawKey;
        private System.Windows.Forms.ToolStripButton tsbtnDrawGap;
        private System.Windows.Forms.ToolStripButton tsbtnRectPicker;
        /// <summary>
        /// Selects the ListenKey tool, which turns typing into key naming in OnKeyDown.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown numDenoise2;
        private System.Windows.Forms.NumericUpDown numContrast2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private CanvasPanel canvasPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnStartScan;
        /// <summary>
        /// Saves the rendered canvas as a BMP file.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Runs the inspection on the current large image as a test.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numLightE;
        private System.Windows.Forms.NumericUpDown numLightS;
        private System.Windows.Forms.NumericUpDown numLightN;
        private System.Windows.Forms.NumericUpDown numLightW;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown numUpperLimit;
        private System.Windows.Forms.NumericUpDown numLowerLimit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numStandard;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Step size used by the four arrow buttons that move all keys and gaps.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Axis choice for gap thickness adjustment in AdjustGapRoi.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox5;
        /// <summary>
        /// Axis choice for gap length adjustment in button2_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numDefaultGapSize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numCornerSize;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// Clears the results of all gap items.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// Enables the NG offset; shown and hidden together with groupBox10 through ShowAdvanceArg.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numMinValueOffset;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numMaxValueOffset;
        /// <summary>
        /// Edge-scan mode; its item index is cast to and from ScanTypeEnum.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private Framework.WindowsForms.FlatTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Inflect value, written to the inspection on every change.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Match limit; empty text stands for no limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numOffsetKeyR;
        private System.Windows.Forms.NumericUpDown numOffsetFrameR;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numOffsetKeyL;
        private System.Windows.Forms.NumericUpDown numOffsetFrameL;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numOffsetKeyB;
        private System.Windows.Forms.NumericUpDown numOffsetFrameB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numOffsetKeyT;
        private System.Windows.Forms.NumericUpDown numOffsetFrameT;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Auto threshold switch; when checked, the manual threshold and its adjust button are
        /// disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button10;
        /// <summary>
        /// Manual threshold, written to the inspection on every change.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.NumericUpDown txtZTargetPos;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown txtYTargetPos;
        private System.Windows.Forms.CheckBox ckbTopLight;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Shows the selected key, gap, grasp line or crop frame, or several gaps at once after a
        /// region selection.
        /// </summary>
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.ToolStripButton btnCutTemplate;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtLabel;
        private System.Windows.Forms.TextBox txtKeyboard;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Button txtReadSn;
        private System.Windows.Forms.TextBox txtSn;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Bound to the region selection tool, which selects only gap objects.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnMultiSelectGap;
        /// <summary>
        /// Runs the edge grasp and offers to level the image.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton7;

        #endregion
    }
}
