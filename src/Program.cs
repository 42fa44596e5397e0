/*
 * Starts the application only if license.bin exists and passes License.LicenseManager.Check;
 * otherwise Main returns silently with no message. It then configures WinForms rendering, copies
 * DLL files, initializes the domain and runs the main form. A failure in Domain.Init is logged,
 * and the form opens anyway. The finally block calls Domain.Clean whether the form closes normally
 * or an exception escapes.
 */
using System;
using System.Windows.Forms;
using LeBaiTu.AppUtils;
using LeBaiTu.Log;

namespace Keyboard_GAP
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //必须由授权文件才能启动软件
            if (!System.IO.File.Exists("license.bin"))
            {
                return;
            }
            //授权文件无效也不能启动软件
            if (!License.LicenseManager.Check("license.bin", "License.LicenseManager", false))
            {
                return;
            }

            Application.EnableVisualStyles();
            FileUtility.CopyDllFiles();
            // This must happen before the first window is created, which happens in
            // Application.Run below.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                try
                {
                    Keyboard_GAP.App.Domain.Init();
                }
                catch (Exception ex)
                {
                    // Only the inner exception's stack trace is recorded; the outer exception
                    // contributes just its type and message.
                    System.Text.StringBuilder exStr = new System.Text.StringBuilder();
                    exStr.AppendLine("异常类型: " + ex.GetType().FullName);
                    exStr.AppendLine("异常消息: " + ex.Message);
                    // 如果有内部异常，记录内部异常信息
                    if (ex.InnerException != null)
                    {
                        exStr.AppendLine("内部异常:");
                        exStr.AppendLine("类型: " + ex.InnerException.GetType().FullName);
                        exStr.AppendLine("消息: " + ex.InnerException.Message);
                        exStr.AppendLine("堆栈跟踪: " + ex.InnerException.StackTrace);
                    }

                    LoggerHelper.Error(exStr.ToString(), null);
                }
                // Run blocks until the main form closes, and only then does the finally cleanup
                // run.
                Application.Run(new Keyboard_GAP.App.UI.FormMain());
            }
            finally
            {
                //这里执行一些资源释放操作
                Keyboard_GAP.App.Domain.Clean();
            }
        }
    }
}
