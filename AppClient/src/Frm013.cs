/*
 * Lets the user choose the remote output turn-on delay for the current device. Load shows the
 * stored delay from the device's DevMess, OK writes the chosen value back and sends it with
 * FrameBuild, and Cancel closes without changing anything.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevOperate;
using AppControl;
using AppRes;

namespace AppClient
{
    public partial class Frm013 : MyForm
    {
        public Frm013()
        {
            InitializeComponent();
        }

        private void Frm013_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (CSysMess.SystemSet.SysLang == "L001") cob_Delay.Items[0].Text = "无延时";
            // The list index is the delay in seconds: index 0 is no delay, and a stored Time of 3
            // selects "3s".
            cob_Delay.SelectedIndex = mess.RemDelayList["REM"].RemDelay.Time;
            this.Text = this.myLable1.Text;
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            if (this.cob_Delay.Text == "") return;
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The selected index is stored as the byte delay before the frame is built, so the
            // frame carries the new value.
            mess.RemDelayList["REM"].RemDelay.Time = (byte)this.cob_Delay.SelectedIndex;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.RemDelayList["REM"], (ushort)AppEnum.ObjType.Main, false);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
