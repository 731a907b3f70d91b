/*
 * Starts the standalone update program: enables visual styles and the GDI text-rendering default,
 * then runs an UpdateFrm with LanType and ExitApp set as the main form.
 */
using System;
using System.Windows.Forms;

namespace FirmwareUpdate
{
    static class Program
    {
        /// <summary>
        /// 独立运行的固件升级程序：英文界面，关闭即结束进程
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UpdateFrm frm = new UpdateFrm();
            frm.LanType = "L002";
            frm.ExitApp = false;
            Application.Run(frm);
        }
    }
}
