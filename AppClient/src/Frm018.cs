/*
 * A form that shows one output channel's parametric EQ bands and high/low-pass filters on the Eq
 * control, reading everything from the current device's DevMess. On load it reads the filter-type
 * lists from the device's definition table and then draws every band through RefreshEq. Afterwards
 * SetEq stores a channel, band index and linked band list, then starts tm_UpdateEq. The timer
 * handler redraws that one band and updates only the gain of each linked band.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevOperate;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Timers;
using AppControl;
namespace AppClient
{
    public partial class Frm018 : BaseForm
    {
        private string _chn = "Out0";       //通道
        private List<string> hltpList = new List<string>();    //高低通滤波器类型列表(Bessel,Butter……)
        private List<string> EqhltpList = new List<string>();   //(6db,12db,18db……)
        private List<string> bwList = new List<string>();
        private List<string> lwList = new List<string>();
        public string Chn
        {
            get
            {
                return this._chn;
            }
            set
            {
                this._chn = value;
            }
        }

        private int mEqIndex;
        public int EqIndex
        {
            get
            {
                return this.mEqIndex;
            }
            set
            {
                this.mEqIndex = value;
            }
        }
        private List<int> linkList;
        public List<int> LinkList
        {
            get
            {
                return this.linkList;
            }
            set
            {
                this.linkList = value;
            }
        }

        /// <summary>
        /// Subscribes the timer handler once here, so repeated SetEq calls reuse the same handler.
        /// </summary>
        public Frm018()
        {
            InitializeComponent();
            this.btn_small.Parent = this.pBox;   //添加背影图片
            Eq.AllVisible = false;                //全部隐藏
            tm_UpdateEq.Elapsed += new System.Timers.ElapsedEventHandler(tm_UpdateEq_Elapsed);
        }

        private void Frm018_Load(object sender, EventArgs e)
        {
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            // Expects at least one matching row. Its fixedval is split on '|' into the high-pass
            // type names and the slope list that SetEqControlX indexes.
            DataRow[] drs = dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            string allstr = drs[0]["fixedval"].ToString();   //High：Bessel,Gaussian,Butterworth,Chebyshev,LinkwizRiley|20,30,40,50||Low：BesselLow,GausLow,ButterLow,ChebyshevLow,LinkwizRileyLow|20,30,40,50$
            string[] hl_arr = allstr.Split('|');
            hltpList = hl_arr[0].Split(',').ToList();                        //是高通滤波器的类型列表
            this.EqhltpList = hl_arr[1].Split(',').ToList();
            RefreshEq();
        }

        //更新EQ
        public void RefreshEq()
        {
            DevOperate.DevMess dm = CSysMess.CurDevRow["mess"] as DevOperate.DevMess;
            Eq.PeqCount = dm.PeqList[_chn].Length;   //PEQ段数
            Eq.CurrEqIndex = EqIndex;    //当前EQ段
            Eq.AllVisible = false;
            bool isEqBypass = false;   //EQ是否处于Bypss
            for (int i=0; i<dm.PeqList[_chn].Length;i++)
            {
                // Any single bypassed band is enough to mark the whole EQ as bypassed below.
                Eq.SetEq(i,dm.PeqList[_chn][i].Peq.Type, (float)dm.PeqList[_chn][i].Peq.Fc, dm.PeqList[_chn][i].Peq.Gain, dm.PeqList[_chn][i].Peq.Q, dm.PeqList[_chn][i].Peq.Bypass);
                if (dm.PeqList[_chn][i].Peq.Bypass == 1)
                {
                    isEqBypass = true;
                }
            }
            Eq.AllByPass = isEqBypass;
            Eq.SetHlpFc(0, "H", (float)dm.HpfList[_chn].Hlpf.Fc);  //设置高通截止频率
            Eq.SetHlpFc(0, "L", (float)dm.LpfList[_chn].Hlpf.Fc);   //设置低通截止频率
            SetEqControlX(dm);   //重新设置高低通参数
        }
        private void SetEqControlX(DevOperate.DevMess dm)   //重新设置高低通滤波意参数
        {
            // 20 Hz for the high-pass and 20000 Hz for the low-pass count as the filter's off
            // position. The four branches cover every combination of the two, so each filter is
            // always given a bypass state.
            if (dm.HpfList[_chn].Hlpf.Fc == 20 && dm.LpfList[_chn].Hlpf.Fc == 20000)   
            {
                Eq.SetHlpBypass(0, "L", 1); //低通设为Bypass
                Eq.SetHlpBypass(0, "H", 1);  //高通设为Bypass
            }
            else if (dm.HpfList[_chn].Hlpf.Fc == 20 && dm.LpfList[_chn].Hlpf.Fc != 20000)
            {
                Eq.SetHlpBypass(0, "H", 1);  //高通设为Bypass
                Eq.SetHlpBypass(0, "L", 0);    //低通设为激活
            }
            else if (dm.HpfList[_chn].Hlpf.Fc != 20 && dm.LpfList[_chn].Hlpf.Fc == 20000)       
            {
                Eq.SetHlpBypass(0, "L", 1); //低通设为Bypass
                Eq.SetHlpBypass(0, "H", 0);      //高通设为激活
            }
            else if (dm.HpfList[_chn].Hlpf.Fc != 20 && dm.LpfList[_chn].Hlpf.Fc != 20000)
            {
                Eq.SetHlpBypass(0, "H", 0);  //高通设为激活
                Eq.SetHlpBypass(0, "L", 0);  //低通设为激活
            }
            // The filter's Type is used as an index into EqhltpList, and that entry is parsed as
            // hexadecimal. For example, the entry "20" gives 32 (0x20).
            byte hslope = Convert.ToByte(EqhltpList[dm.HpfList[_chn].Hlpf.Type],16);   //不同型号的6dB/Oct倍率不同
            byte lslope = Convert.ToByte(EqhltpList[dm.LpfList[_chn].Hlpf.Type], 16);  //不同型号的6dB/Oct倍率不同
            Eq.SetHlpSlope(0, "H", hslope);     //设置斜度
            Eq.SetHlpSlope(0, "L", lslope);     //设置斜度
        }
        //设置EQ
        public void SetEq(int index,string chn,List<int> linkarr)
        {
            this._chn = chn;
            this.EqIndex = index;
            this.LinkList = linkarr;
            // Only records the request. The Eq control is updated later by tm_UpdateEq_Elapsed.
            tm_UpdateEq.Enabled = true;
        }

        //更新途中EQ修改
        private void tm_UpdateEq_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disables the timer before doing the work, so one SetEq leads to one refresh rather
            // than repeated firing.
            tm_UpdateEq.Enabled = false;
            DevOperate.DevMess dm = CSysMess.CurDevRow["mess"] as DevOperate.DevMess;
            // An EqIndex past the channel's band count skips the update entirely.
            if (dm.PeqList[_chn].Length > this.EqIndex)
            {
                Eq.SetEq(this.EqIndex,dm.PeqList[_chn][this.EqIndex].Peq.Type, (float)dm.PeqList[_chn][this.EqIndex].Peq.Fc, dm.PeqList[_chn][this.EqIndex].Peq.Gain, dm.PeqList[_chn][this.EqIndex].Peq.Q, dm.PeqList[_chn][this.EqIndex].Peq.Bypass);
                foreach (int index in this.LinkList)
                {
                    // The current band was already fully set above, so it is skipped. Other linked
                    // bands get only their gain copied, and only if they exist on this channel.
                    if (index == this.EqIndex)
                    { 
                    }
                    else if (dm.PeqList[_chn].Length > index)
                    {
                        Eq.SetEqGain(index, dm.PeqList[_chn][index].Peq.Gain);
                    }
                }
            }
        }

        private void btn_small_Click(object sender, EventArgs e)
        {
            // Removes the form's entry from the open-form registry before closing, keyed by the
            // literal form name.
            AppCommon.OpenForm.Remove("Frm018");
            this.Close();
        }
    }
}
