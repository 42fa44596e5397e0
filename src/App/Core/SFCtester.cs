using Keyboard_GAP.App.Core.Data;
using LeBaiTu.Common;
using System;

namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// The program's calls to the factory MES (SFC) web service.
    /// </summary>
    public static class SFCtester
    {
        public static IActionResult<string> GetKeyInfoFromView(string code) => throw new NotImplementedException();

        public static IActionResult<SkuItem> GetSKU(string serialNumber) => throw new NotImplementedException();
    }
}
