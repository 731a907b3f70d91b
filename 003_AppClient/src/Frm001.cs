using AppControl;
using AppRes;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 分频（Xover）页面，嵌在主窗口中。现有：状态屏（在线图片、固件版本、连接状态、进度条）；
    /// 通道选择、高低通和 PEQ 的编辑尚未加入
    /// </summary>
    public partial class Frm001 : BaseForm, IForm, ILangForm
    {
        bool _online = false;

        public Frm001()
        {
            InitializeComponent();
            // SetLanguage 读 CSysMess.CurDevRow，所以建立本窗体前必须已有当前设备
            SetLanguage();
        }

        /// <summary>
        /// 按缺省值表设置控件范围（分频和 PEQ 控件加入后）
        /// </summary>
        public void InitilFrom()
        {
        }

        /// <summary>
        /// 按设备参数刷新（分频和 PEQ 控件加入后）
        /// </summary>
        public void RefreshForm()
        {
        }

        /// <summary>
        /// PEQ 各段的缺省联调状态；联调只在 PEQ 控件上，控件加入前没有可设的
        /// </summary>
        public void DefaultLink()
        {
        }

        /// <summary>
        /// 在线状态改变时更新状态屏
        /// </summary>
        public void SetState()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (dm.Online == _online) return;
            _online = dm.Online;
            ShowState();
        }

        public void SetLanguage()
        {
            txt_Screen.LangType = CSysMess.SystemSet.SysLang;
            ShowState();
        }

        /// <summary>
        /// 在线图片、固件版本和连接状态
        /// </summary>
        private void ShowState()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            pBox_Online.Image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + (dm.Online ? ".Pages.Online.png" : ".Pages.Offline.png"));
            DevVer ver = dm.DevInf.DevVer;
            txt_Screen.OnlineText = dm.Online ? AppCommon.GetText("C0014") + ver.Rev1 + "." + ver.Rev2 + "." + ver.Rev3 : AppCommon.GetText("C0013");
            txt_Screen.ConnectText = AppCommon.MixText(dm.Online ? "C0015" : "C0016");
        }

        public void ShowBar(float maxvalue, string workingtext)
        {
            txt_Screen.ShowBar = true;
            txt_Screen.WorkingText = workingtext;
            txt_Screen.MaxValue = maxvalue;
            txt_Screen.Value = 0;
        }

        public void HideBar()
        {
            txt_Screen.ShowBar = false;
            txt_Screen.ShowBaseText = false;
            txt_Screen.Value = 0;
        }

        /// <summary>
        /// 负值从 MaxValue 倒数：MaxValue 100 时 -30 即 70
        /// </summary>
        public void SetBarValue(float value)
        {
            txt_Screen.Value = value < 0 ? txt_Screen.MaxValue + value : value;
        }

        public void ShowBarBaseText(string text)
        {
            txt_Screen.ShowBaseText = true;
            txt_Screen.Text = text;
        }
    }
}
