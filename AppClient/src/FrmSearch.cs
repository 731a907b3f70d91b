/*
 * Searches for a device at startup by broadcasting repeatedly until a deadline. Load hooks the
 * reply and offline events, opens USB, sets the deadline and queues the first Answer call. Answer
 * is the single decision point: it accepts a known product, gives up, or sends the next broadcast.
 * Each broadcast ends in InitiEvents (a reply) or OffLine (no reply), and both feed back into
 * Answer. A close requested while a broadcast is in flight is held back until that broadcast ends.
 */
using System;
using System.Windows.Forms;
using AppControl;
using AppHelper;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 启动时查找设备：打开USB并广播，已知产品的设备应答时 OK 并给出 ProId；
    /// 未知产品应答、超时或USB打不开时 Cancel。每次广播都等到应答或无应答（DataSend 超时）才继续或结束，
    /// 所以窗口关闭后没有本窗口的广播仍在途中。
    /// </summary>
    public partial class FrmSearch : MyForm
    {
        /// <summary>
        /// 查找时间（秒）
        /// </summary>
        private const int SearchSeconds = 3;

        private readonly string _key = CCommon.BuiltNewKey();   //广播用的队列键，不在设备表中
        private DateTime _end;
        private bool _inFlight = false;       //广播已发出，还没有应答或超时
        /// <summary>
        /// Set when a close is requested mid-broadcast; it makes the next Answer end with Cancel
        /// even if a known product replies.
        /// </summary>
        private bool _cancel = false;
        private int _broadcasts = 0;

        public FrmSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 找到的设备的产品ID（DialogResult 为 OK 时有效）
        /// </summary>
        public uint ProId { get; set; }

        private void FrmSearch_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            this.Text = this.myLable1.Text;
            lbl_Text.Text = AppCommon.GetText("C0004");
            DataReceive.InitiEvents += InitiEvents;
            UsbDataSend.DevOffLine += OffLine;
            // If USB cannot be opened, the deadline is already reached, so the first Answer does
            // not broadcast.
            _end = DateTime.Now.AddSeconds(UsbDataSend.USBConect() ? SearchSeconds : 0);
            // Queued, so it runs after Load returns rather than inside it.
            BeginInvoke(new MethodInvoker(delegate { Answer(0, false); }));
        }

        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            // Only replies to this form's key count; BeginInvoke runs Answer on this form's
            // thread, whatever thread raised the event.
            if (key == _key) BeginInvoke(new MethodInvoker(delegate { Answer(inf.ProId, true); }));
        }

        private void OffLine(string key)
        {
            if (key == _key) BeginInvoke(new MethodInvoker(delegate { Answer(0, false); }));
        }

        /// <summary>
        /// 一次广播结束（answered：设备应答了 proId）：已知产品则 OK，未知产品、超时或用户取消则 Cancel，否则再广播
        /// </summary>
        private void Answer(uint proId, bool answered)
        {
            // Cleared first, so a Close in this call is not deferred by FormClosing.
            _inFlight = false;
            // The product must be in both tables. Example: a reply with an ID present in both
            // gives OK; a reply with an ID missing from either gives Cancel, since answered is
            // true.
            if (!_cancel && CSysMess.ModuleDt.ContainsKey(proId) && CSysMess.DefValueDt.ContainsKey(proId))
            {
                ProId = proId;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (answered || _cancel || DateTime.Now >= _end)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // Set before broadcasting, so a close requested meanwhile is deferred.
                _inFlight = true;
                _broadcasts++;
                lbl_Text.Text = AppCommon.GetText("C0004") + "   " + _broadcasts;
                FrameBuild.Broadcast(_key);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FrmSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            //广播在途时等它结束再关闭（Answer 关闭），窗口关闭后不留本窗口的广播
            if (!_inFlight) return;
            // The next Answer sees _cancel and closes with Cancel, with _inFlight cleared, so that
            // close goes through.
            _cancel = true;
            e.Cancel = true;
        }

        private void FrmSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unhooks the handlers added in Load, so later events no longer reach this closed
            // form.
            DataReceive.InitiEvents -= InitiEvents;
            UsbDataSend.DevOffLine -= OffLine;
        }
    }
}
