using System.Windows.Forms;
using AppRes;
using DevOperate;

namespace AppClient
{
    public partial class ThdControl : UserControl
    {

    }
}
