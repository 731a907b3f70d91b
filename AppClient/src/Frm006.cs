/*
 * Shows a wizard step for choosing which input-to-output mixer routes are active on the current
 * device. On load it copies the device's mixer entries for the active input mode, sets their mute
 * flags from the saved InSet row, and gives the copies to the grid. Next writes the edited mute
 * flags back to the device and queues one frame per entry; Previous closes with Cancel and changes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using AppControl;
using DevOperate;

namespace AppClient
{
    public partial class Frm006 : MyForm
    {
        /// <summary>
        /// Shared with the caller, which owns it; this form only appends frames and never sends
        /// them.
        /// </summary>
        Queue<DataFrame> _frameQueue = null;

        public Frm006(Queue<DataFrame> frameQueue)
        {
            _frameQueue = frameQueue;
            InitializeComponent();
        }

        private void Frm006_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            DevMess mess = (CSysMess.CurDevRow["mess"] as DevMess);
            Dictionary<string, ProIOMixer> mixerList = new Dictionary<string, ProIOMixer>();
            foreach (string key in mess.IOMixerList[mess.Audio.InputMode.Mode].Keys)
            {
                // Cloned so that grid edits leave the device's own entries alone until Next.
                ProIOMixer pm = (ProIOMixer)mess.IOMixerList[mess.Audio.InputMode.Mode][key].Clone();
                mixerList.Add(key, pm);
            }
            DataTable dt = CSysMess.DB.ExecSql("select * from InSet where proid='" + Convert.ToString(CSysMess.CurDevRow["proid"]).Replace("'", "''") + "' and inmd=" + mess.Audio.InputMode.Mode);
            if (dt.Rows.Count > 0)
            {
                // A key listed in the comma-separated mix column is unmuted (0) and any other key
                // is muted (1). For example, mix "A,B" unmutes A and B. With no row, the cloned
                // flags stay unchanged.
                List<string> keyList = dt.Rows[0]["mix"].ToString().Split(',').ToList();
                foreach (string key in mixerList.Keys)
                {
                    if (keyList.Contains(key))
                    {
                        if (mixerList[key].Mixer.Mute != 0)
                            mixerList[key].Mixer.Mute = 0;
                    }
                    else
                    {
                        if (mixerList[key].Mixer.Mute != 1)
                            mixerList[key].Mixer.Mute = 1;
                    }                    
                }
            }
            mc_Mixer.InCount = 6;
            mc_Mixer.MixerList = mixerList;
            // Exactly one of the text label and the image is shown.
            lbl_Input.Visible = CSysMess.SysLang == "L002" ? false : true;
            pBox_Input.Visible = CSysMess.SysLang == "L002" ? true : false;
            this.Text = myLable1.Text;
            // Greys out the CH7 and CH8 output labels and the CH5 and CH6 input labels.
            myLable10.Enabled = false;
            myLable11.Enabled = false;
            myLable12.Enabled = false;
            myLable13.Enabled = false;
        }

        private void mc_Mixer_ItemClick(object sender, EventArgs e)
        {

        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            DataFrame df = null;
            DevMess mess = (CSysMess.CurDevRow["mess"] as DevMess);
            foreach (string key in mc_Mixer.MixerList.Keys)
            {
                // The mute flag is copied back first because the frame is built from the device's
                // entry, not from the clone.
                mess.IOMixerList[mess.Audio.InputMode.Mode][key].Mixer.Mute = mc_Mixer.MixerList[key].Mixer.Mute;
                df = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.IOMixerList[mess.Audio.InputMode.Mode][key], (ushort)AppEnum.ObjType.Main);
                _frameQueue.Enqueue(df);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
