using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 标志按钮的对话框：暂时只显示程序名和版本（语言选择尚未加入）
    /// </summary>
    public class Frm017 : Frm014
    {
        public Frm017()
        {
            MessText = Application.ProductName + " " + Application.ProductVersion;
        }
    }
}
