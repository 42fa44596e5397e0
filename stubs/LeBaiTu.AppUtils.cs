// Stand-in for the LeBaiTu.AppUtils utility library (not available): FileUtility.CopyDllFiles copies
// the native libraries kept in a "Dlls" folder beside the program next to the program.
using System;
using System.IO;

namespace LeBaiTu.AppUtils
{
    public static class FileUtility
    {
        public static void CopyDllFiles()
        {
            var baseDir = AppDomain.CurrentDomain.BaseDirectory;
            var source = Path.Combine(baseDir, "Dlls");
            if (!Directory.Exists(source)) return;
            foreach (var file in Directory.GetFiles(source, "*.dll"))
            {
                var target = Path.Combine(baseDir, Path.GetFileName(file));
                if (!File.Exists(target) || File.GetLastWriteTimeUtc(target) < File.GetLastWriteTimeUtc(file))
                    File.Copy(file, target, true);
            }
        }
    }
}
