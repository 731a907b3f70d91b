/*
 * Base window that stores an assignable context menu and, on load, applies shared window setup,
 * then tries to swap in main.ico from the startup folder before normal load handling.
 */
using System;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 完成基本功能
    /// </summary>
    public partial class Win8Base : Win8Form
    {
        public Win8Base()
        {
            InitializeComponent();
        }
        private ContextMenuStrip formContextMenu;

        /// <summary>
        /// Only stores the menu; nothing in this class attaches or shows it.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip FormContextMenu
        {
            set
            {
                formContextMenu = value;
            }

            get
            {
                return formContextMenu;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            AppCommon.InitilSystemSet(this);//初始化窗口ICON和Text
            // Any error reading the icon file is swallowed, so a corrupt main.ico keeps the
            // current icon and never stops loading.
            try
            {
                string ico = System.Windows.Forms.Application.StartupPath + "\\" + "main.ico";
                if (System.IO.File.Exists(ico))
                {
                    this.Icon = new System.Drawing.Icon(ico);
                }
            }
            catch
            { }
            // Called last, so Load event handlers already see the replaced icon.
            base.OnLoad(e);
        }
    }
}
