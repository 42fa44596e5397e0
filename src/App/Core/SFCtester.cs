using Keyboard_GAP.App.Core.Data;
using Keyboard_GAP.WebReference;
using LeBaiTu.Common;
using System;
using System.Linq;

namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// The program's calls to the factory MES (SFC) web service. The service answers "OK" when a call
    /// succeeds and its failure message otherwise; both come back as the result's Message.
    /// </summary>
    public static class SFCtester
    {
        private const string OK = "OK";

        /// <summary>The MES stage code of this station.</summary>
        private const string StageCode = "KBGAP";

        /// <summary>
        /// Looks the scanned code up in the MES key-info view and gives the serial number (USN) of the
        /// unit it belongs to.
        /// </summary>
        public static IActionResult<string> GetKeyInfoFromView(string code)
        {
            try
            {
                using (var service = new WebService())
                {
                    var infos = new clsInfoNameValue[0];
                    var result = service.GetKeyInfoFromView(code, StageCode, "KEY", ref infos);
                    if (result != OK) return new ActionResult<string>(1, result);
                    var usn = infos?.FirstOrDefault(x => x.InfoName == "USN")?.InfoValue;
                    if (string.IsNullOrEmpty(usn)) return new ActionResult<string>(2, "No USN in the key info");
                    return new ActionResult<string>(usn);
                }
            }
            catch (Exception ex)
            {
                return new ActionResult<string>(-1, ex.Message, ex);
            }
        }

        /// <summary>
        /// The SKU of a unit: its model and SKU part number from the unit's information, then the
        /// keyboard and the labels from the SKU's bill of materials.
        /// </summary>
        public static IActionResult<SkuItem> GetSKU(string serialNumber)
        {
            try
            {
                using (var service = new WebService())
                {
                    string model = null, sku = null;
                    clsSkuBomData[] keyboards = null, labels = null;
                    var result = service.GetUSNInformation(StageCode, serialNumber, "MODEL", ref model);
                    if (result == OK) result = service.GetUSNInformation(StageCode, serialNumber, "SKU", ref sku);
                    if (result == OK) result = service.GetSkuBomData(sku, "KEYBOARD", ref keyboards);
                    if (result == OK) result = service.GetSkuBomData(sku, "LABEL", ref labels);
                    if (result != OK) return new ActionResult<SkuItem>(1, result);
                    var keyboard = keyboards?.FirstOrDefault();
                    if (keyboard == null) return new ActionResult<SkuItem>(2, "No keyboard in the BOM of " + sku);
                    return new ActionResult<SkuItem>(new SkuItem
                    {
                        Model = model,
                        KeyboardItem = new CpnItem { CPNType = keyboard.CPNType, CPN = keyboard.CPN },
                        Labels = (labels ?? new clsSkuBomData[0])
                            .Select(x => new CpnItem { CPNType = x.CPNType, CPN = x.CPN }).ToArray(),
                    });
                }
            }
            catch (Exception ex)
            {
                return new ActionResult<SkuItem>(-1, ex.Message, ex);
            }
        }
    }
}
