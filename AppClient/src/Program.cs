/*
 * Loads the system data before any form is created, sets up visual styles, then runs the message
 * loop with FrmMain as the main window.
 */
using System;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// 主程序：载入系统设置和数据库，查找设备（或选择离线产品）后显示主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            CSysMess.LoadData();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
