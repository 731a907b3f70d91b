/*
 * Binds an output-channel editing page to the current device's in-memory state,
 * CSysMess.CurDevRow["mess"], and sends each edit to the device through FrameBuild.BuildFrame. The
 * field _chn holds the selected output channel. Clicking a speaker icon sets it and RefreshForm
 * reloads every section from the device state for that channel. Slider edits write straight into
 * the device's lists, and a timer resends them while dragging. The final value goes out when the
 * mouse is released. InitilFrom must run before values are shown, because it sets each control's
 * range from the device's parameter table. SetState, ShowBar and SetBarValue drive the status
 * screen from outside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using AppHelper;
using AppRes;
using System.Data;
using System.Timers;
using System.Windows.Forms.VisualStyles;
using System.Management;
using System.Globalization;

namespace AppClient
{
    public partial class Frm002 : BaseForm,IForm,ILangForm
    {
        /// <summary>
        /// Passed both to dBToVolt when loading the threshold control and to VoltTodB when storing
        /// it back. Both directions must use this same offset or the stored threshold drifts on
        /// every round trip.
        /// </summary>
        float _thdOffsetdB = -15.563f;

        /// <summary>
        /// Loaded per language by SetLanguage. SetState picks one of them from the online flag.
        /// </summary>
        Image onlineImg = null;
        Image offlineImg = null;

        /// <summary>
        /// Last online state shown. SetState compares against it so the status screen is only
        /// rewritten when the connection actually changes.
        /// </summary>
        bool _online = false;
        /// <summary>
        /// Ten fixed ratio steps, 10 to 100 in steps of 10. The Ratio bar snaps to these instead of
        /// a continuous range.
        /// </summary>
        List<float> valuelist = new List<float> { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };

        /// <summary>
        /// Key of the selected output channel, such as "Out0". It is used to index GainList,
        /// CompList, DelayList and ChModeList, so it must be a key present in them when the refresh
        /// and edit handlers run.
        /// </summary>
        string _chn="Out0";
        /// <summary>
        /// Runs the designer layout first, so every control exists before handlers are attached. It
        /// ends with SetLanguage, which already reads the current device row, so CSysMess.CurDevRow
        /// must be set before this form is built.
        /// </summary>
        public Frm002()
        {
            InitializeComponent();

            Attack.Places = 0;
            Release.Places = 0;
            Thrd.Places = 3;
            udText_ms.Unit = "";
            udText_in.Unit = "";
            udText_cm.Unit = "";
            udText_p.Places = 0;
            // ToList gives the bar its own copy, so later changes to the bar's list do not touch
            // valuelist.
            Ratio.ValueList = valuelist.ToList();
            Ratio.Places = 0;
            Ratio.Unit = ":1";

            // Only SpeakControl children get spk_Click. The listen ValueButtons on the same panel
            // are skipped and keep their designer-wired listen_Click.
            foreach (Control c in pnl_Spk.Controls)
            {
                if (!(c is SpeakControl))
                {
                    continue;
                }
                SpeakControl spk = c as SpeakControl;
                spk.Click += new EventHandler(spk_Click);
            }

            Ratio.ValueChanged += new EventHandler(Ratio_ValueChanged);
            Ratio.BarMouseUp+=new MouseEventHandler(Ratio_BarMouseUp);

            Thrd.ValueChanged += new EventHandler(thrd_ValueChanged);
            Thrd.BarMouseUp += new MouseEventHandler(thrd_BarMouseUp);

            tm_Send.Elapsed += new ElapsedEventHandler(tm_Send_Elapsed);
            tm_DrcSend.Elapsed += new ElapsedEventHandler(tm_DrcSend_Elapsed);
            tm_Delay.Elapsed += new ElapsedEventHandler(tm_Delay_Elapsed);

            // Wires each of the eight OutputLevel sliders, Out0 to Out7. The handlers use the
            // slider's Name as the GainList key, so control names must match the device's channel
            // keys.
            foreach (Control c in pnl_Out.Controls)
            {
                if (!(c is OutputLevel))
                {
                    continue;
                }
                OutputLevel out0 = c as OutputLevel;
                out0.BarMouseUp += new MouseEventHandler(level_BarMouseUp);
                out0.ValueChanged += new EventHandler(level_ValueChanged);
            }
            // Main and Sub share one pair of handlers. Their Name plus the input mode forms the
            // McuGainList key.
            Main.BarMouseUp += new MouseEventHandler(main_BarMouseUp);
            Main.ValueChanged += new EventHandler(main_ValueChanged);

            Sub.BarMouseUp += new MouseEventHandler(main_BarMouseUp);
            Sub.ValueChanged += new EventHandler(main_ValueChanged);

            // Only children that are DrcControl get these handlers. Ratio and Thrd were given
            // their own handlers above.
            foreach (Control c in pnl_Drc.Controls)
            {
                if (!(c is DrcControl))
                {
                    continue;
                }
                DrcControl dc = c as DrcControl;
                dc.BarMouseUp += new MouseEventHandler(drc_BarMouseUp);
                dc.ValueChanged += new EventHandler(drc_ValueChanged);
            }
            // The master and sub sliders are moved inside the pb_Master and pb_Sub picture boxes.
            // pb_Sub is stacked on pb_Master's position, so showing one box and hiding the other
            // swaps which slider is visible in the same spot.
            Main.Location = new Point(2,23);
            Main.Parent = pb_Master;
            Sub.Location = new Point(2, 23);
            Sub.Parent = pb_Sub;
            pb_Sub.Location = pb_Master.Location;
            SetLanguage();
        }

        /// <summary>
        /// Makes the next refresh start from the first output channel.
        /// </summary>
        public void ResetForm()
        {
            _chn = "Out0";
        }
        /// <summary>
        /// Sets control ranges from the device's parameter table, the "defdt" DataTable. Each
        /// Select must match at least one row, since only row [0] is read and an empty match
        /// throws. The threshold range is converted to volts. The delay step, and the inch and
        /// centimetre ranges and steps, are all derived from the millisecond row.
        /// </summary>
        public void InitilFrom()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Limits are stored as text. The invariant culture makes "0.5" parse the same whatever
            // the user's locale.
            CultureInfo ci= CultureInfo.InvariantCulture;

            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] checkDevRow = { };
            
            checkDevRow = dt.Select("module='COMP' and chntype='Out' and parmname='Ratio' ");
            DataRow[] drcAttrow = dt.Select("module='COMP' and chntype='Out' and parmname='Attack' ");
            DataRow[] drcThrdrow = dt.Select("module='COMP' and chntype='Out' and parmname='Thrd' ");
            DataRow[] drcReleaserow = dt.Select("module='COMP' and chntype='Out' and parmname='Release' ");

            Attack.MaxValue = (float)Convert.ToDecimal(drcAttrow[0]["maxvalue"].ToString(), ci);
            Attack.MinValue = (float)Convert.ToDecimal(drcAttrow[0]["minvalue"].ToString(), ci);
            Release.MaxValue = (float)Convert.ToDecimal(drcReleaserow[0]["maxvalue"].ToString(), ci);
            Release.MinValue = (float)Convert.ToDecimal(drcReleaserow[0]["minvalue"].ToString(), ci);

            Ratio.MaxValue = (float)Convert.ToDecimal(checkDevRow[0]["maxvalue"].ToString(), ci);
            Ratio.MinValue = (float)Convert.ToDecimal(checkDevRow[0]["minvalue"].ToString(), ci);

            float thrdMax = (float)Convert.ToDecimal(drcThrdrow[0]["maxvalue"].ToString(), ci);
            float thrdMin = (float)Convert.ToDecimal(drcThrdrow[0]["minvalue"].ToString(), ci);

            // The threshold control works in volts, so both dB limits are converted with the same
            // offset used in RefreshDrc and thrd_ValueChanged.
            Thrd.MaxValue = AppCommon.dBToVolt(thrdMax,_thdOffsetdB);
            Thrd.MinValue = AppCommon.dBToVolt(thrdMin, _thdOffsetdB);

            DataRow[] checkGainDevRow = { };
            checkGainDevRow = dt.Select("module='GAIN' and chntype='Out' and parmname='Gain' ");
            // All eight output sliders share the single GAIN row's limits.
            foreach (Control c in pnl_Out.Controls)
            {
                if (!(c is OutputLevel))
                {
                    continue;
                }
                OutputLevel ctl = c as OutputLevel;
                ctl.MaxValue = (float)Convert.ToDecimal(checkGainDevRow[0]["maxvalue"].ToString(), ci);
                ctl.MinValue = (float)Convert.ToDecimal(checkGainDevRow[0]["minvalue"].ToString(), ci);
            }

            DataRow[] checkDelayDevRow = dt.Select("module='DELAY' and chntype='Out' and parmname='Time' ");
            udText_ms.MaxValue = (float)Convert.ToDecimal(checkDelayDevRow[0]["maxvalue"].ToString(), ci);
            udText_ms.MinValue = (float)Convert.ToDecimal(checkDelayDevRow[0]["minvalue"].ToString(), ci);
            // The delay step is the reciprocal of the table's fixedval, rounded to two places. For
            // example, fixedval 20 gives 0.05 ms per click, and fixedval 3 gives 0.33.
            float step = (float)Math.Round((1.0f / (float)Convert.ToDecimal(checkDelayDevRow[0]["fixedval"].ToString(), ci)), 2);
            udText_ms.ButtonIncrement = step;
            udText_ms.LeftRightKeyIncrement = udText_ms.ButtonIncrement;
            udText_ms.MouseWheelIncrement = udText_ms.ButtonIncrement;

            // Limits and steps for inches and centimetres come from the millisecond values, so all
            // three boxes cover the same delay range.
            udText_in.MaxValue = AppCommon.MsToOther(udText_ms.MaxValue, "in");
            udText_in.MinValue = AppCommon.MsToOther(udText_ms.MinValue, "in");
            udText_in.ButtonIncrement = AppCommon.MsToOther(step, "in");
            udText_in.LeftRightKeyIncrement = udText_in.ButtonIncrement;
            udText_in.MouseWheelIncrement = udText_in.ButtonIncrement;

            udText_cm.MaxValue = AppCommon.MsToOther(udText_ms.MaxValue, "cm");
            udText_cm.MinValue = AppCommon.MsToOther(udText_ms.MinValue, "cm");
            udText_cm.ButtonIncrement = AppCommon.MsToOther(step, "cm");
            udText_cm.LeftRightKeyIncrement = udText_cm.ButtonIncrement;
            udText_cm.MouseWheelIncrement = udText_cm.ButtonIncrement;
        }

        

        /// <summary>
        /// RefreshSpeak runs first because it binds each speaker icon to a channel key and rebuilds
        /// the channel label. The other steps then read _chn from the device lists.
        /// </summary>
        public void RefreshForm()
        {
            RefreshSpeak();
            RefreshDrc();
            RefreshMixer();
            RefreshGain();
            RefreshDelay();
        }
        //for refresh
        private void RefreshSpeak()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            // Each icon's SpkSite, Side and Band are matched against every channel's ChMode Site,
            // Side and Speaker. For example, FL_Tweeter (site 0, side 1, band 4) binds to
            // whichever channel has site 0, side 1, speaker 4. Icons with no matching channel are
            // hidden. That is why icons drawn at the same spot, like FL_Fullrange and FL_Midbass,
            // do not show together.
            foreach (Control c in pnl_Spk.Controls)
            {
                if (!(c is SpeakControl))
                {
                    continue;
                }
                SpeakControl spk = c as SpeakControl;
                spk.IsSelected = false;
                bool filter = false;
                foreach (string key in dm.ChModeList.Keys)
                {
                    if (spk.SpkSite == dm.ChModeList[key].ChMode.Site &&
                        spk.Side == dm.ChModeList[key].ChMode.Side && 
                        spk.Band == dm.ChModeList[key].ChMode.Speaker)
                    {
                        filter = true;
                        spk.Channel = key;
                        if (key == _chn)
                        {
                            spk.IsSelected = true;
                            // Channel keys are "Out" plus a zero-based index, so "Out2" is shown
                            // as "Ch3".
                            int index = int.Parse(_chn.Replace("Out", "")) + 1;//显示文字从1开始
                            lbl_ChnName.Text = "：Ch" + index + "  " + spk.OutText;
                            lbl_Mute.ForeColor = dm.GainList[key].Gain.Mute == 1 ? System.Drawing.Color.Red : Color.White;
                        }
                        // The first matching key wins, in ChModeList's key order.
                        break;
                    }
                }
                spk.Visible = filter;
            }

            // With a subwoofer channel, the sub button image follows whether the sub slider is
            // showing. Without one, the sub button is greyed and the view is forced back to the
            // master slider.
            if (HavedSub())
            {
                if (!pb_Sub.Visible)
                {
                    Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubEnable.png");
                    btn_Sub.NormalImage = image;
                    btn_Sub.SelectedImage = image;
                }
                else
                {
                    Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubSelect.png");
                    btn_Sub.NormalImage = image;
                    btn_Sub.SelectedImage = image;
                }
            }
            else
            {
                Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubDisEnable.png");
                btn_Sub.NormalImage = image;
                btn_Sub.SelectedImage = image;

                Image image2 = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.MasterSelect.png");
                btn_Master.NormalImage = image2;
                btn_Master.SelectedImage = image2;

                pb_Sub.Visible = false;
                pb_Master.Visible = true;
            }

            // The master button image depends on pb_Master.Visible. The block above may have just
            // changed that.
            if (pb_Master.Visible)
            {
                Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.MasterSelect.png");
                btn_Master.NormalImage = image;
                btn_Master.SelectedImage = image;
            }
            else
            {
                Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.MasterEnable.png");
                btn_Master.NormalImage = image;
                btn_Master.SelectedImage = image;
            }
        }
        private void RefreshDrc()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Every compressor control is enabled only when the channel has a CompList entry. With
            // no entry, the controls keep whatever values they last showed.
            Attack.IsEnable = dm.CompList.ContainsKey(_chn);
            Ratio.IsEnable = dm.CompList.ContainsKey(_chn);
            Release.IsEnable = dm.CompList.ContainsKey(_chn);
            Thrd.IsEnable = dm.CompList.ContainsKey(_chn);
            drc_Bypass.IsEnabled = dm.CompList.ContainsKey(_chn);
            if (dm.CompList.ContainsKey(_chn))
            {
                Attack.Value = dm.CompList[_chn].RmsDrc.Attack;
                Ratio.Value = dm.CompList[_chn].RmsDrc.Ratio;
                Release.Value = dm.CompList[_chn].RmsDrc.Release;
                // The device stores the threshold in dB. The control shows volts.
                Thrd.Value = AppCommon.dBToVolt(dm.CompList[_chn].RmsDrc.Thrd, _thdOffsetdB);
                drc_Bypass.Selected = dm.CompList[_chn].RmsDrc.Bypass == 1 ? true : false;
            }
        }
        private void RefreshMixer()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Input modes below 2 show six mixer inputs, and any other mode shows two. The mixer
            // routing table is also picked per mode.
            mc_Mixer.InCount = dm.Audio.InputMode.Mode < 2u ? 6 : 2;
            mc_Mixer.MixerList = dm.IOMixerList[dm.Audio.InputMode.Mode];
            mc_Mixer.Invalidate();
        }
        private void RefreshGain()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control c in pnl_Out.Controls)
            {
                if (!(c is OutputLevel))
                {
                    continue;
                }
                OutputLevel ctl = c as OutputLevel;
                // A slider whose channel is missing from GainList is disabled and reset to 0 and
                // unmuted.
                ctl.IsEnable = dm.GainList.ContainsKey(ctl.Name);
                if (dm.GainList.ContainsKey(ctl.Name))
                {
                    ctl.Value = dm.GainList[ctl.Name].Gain.Value;
                    ctl.MuteValue = dm.GainList[ctl.Name].Gain.Mute;
                }
                else
                {
                    ctl.Value = 0;
                    ctl.MuteValue = 0;
                }
            }
            // Master and sub gains are kept per input mode. For example, mode 1 reads "Main_1" and
            // "Sub_1".
            Main.Value = dm.McuGainList["Main_" + dm.Audio.InputMode.Mode].Gain.Value;
            Sub.Value = dm.McuGainList["Sub_" + dm.Audio.InputMode.Mode].Gain.Value;
            // A Phase value of 0 means 180°, and 1 means 0°; a subwoofer shows its fine phase (Unused1
            // 0..32). tb_p is scaled ×1000, so 180° is 180000.
            udText_p.Value = dm.ChModeList[_chn].ChMode.Speaker == 8 ? dm.GainList[_chn].Gain.Unused1 * 180f / 32 : dm.GainList[_chn].Gain.Phase == 0 ? 180 : 0;
            tb_p.Value = Convert.ToInt32(udText_p.Value * 1000);
            SetPhaseImage();
        }
        private void RefreshDelay()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Only the millisecond delay is stored. The centimetre and inch boxes are recomputed
            // from it.
            udText_ms.Value = dm.DelayList[_chn].Delay.Time;
            udText_cm.Value = AppCommon.MsToOther(udText_ms.Value, "cm");
            udText_in.Value = AppCommon.MsToOther(udText_ms.Value, "in");
        }

        //aciton
        private void spk_Click(object sender, EventArgs e)
        {
            // Clears the selection on every icon, selects the clicked one and switches _chn to its
            // bound channel.
            SpeakControl sp = sender as SpeakControl;
            foreach (Control c in pnl_Spk.Controls)
            {
                if (!(c is SpeakControl))
                {
                    continue;
                }
                SpeakControl spk = c as SpeakControl;
                spk.IsSelected = false;
            }
            sp.IsSelected = true;
            _chn = sp.Channel;
            // This temporary label is overwritten almost at once, because RefreshForm's
            // RefreshSpeak rewrites it as "：Ch n" plus the icon's text.
            lbl_ChnName.Text = "Speaker：" + sp.Name.Replace("_", " ");
            RefreshForm();
        }
        public void SetState()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Returns early when the connection state is unchanged, so repeated status polls do
            // not rebuild the screen text.
            if (dm.Online == _online) return;
            _online = dm.Online;
            pBox_Online.Image = dm.Online ? onlineImg : offlineImg;
            string rev = AppCommon.GetText("C0013"); ;
            if (dm.Online)
            {
                // When online, the firmware revision is appended as three dotted parts.
                rev = AppCommon.GetText("C0014") + dm.DevInf.DevVer.Rev1 + "." + dm.DevInf.DevVer.Rev2 + "." + dm.DevInf.DevVer.Rev3;
            }
            string notFinDev = AppCommon.GetText("C0016").Replace("@dev", "DSP");
            txt_Screen.OnlineText = rev;
            txt_Screen.ConnectText = dm.Online ? AppCommon.MixText("C0015") : notFinDev;
        }
        public void ShowBar(float maxvalue, string workingtext)
        {
            // Starts a progress bar at 0 out of maxvalue on the status screen, showing
            // workingtext.
            txt_Screen.ShowBar = true;
            txt_Screen.WorkingText = workingtext;
            txt_Screen.MaxValue = maxvalue;
            txt_Screen.WorkingText = workingtext;
            txt_Screen.Value = 0;
        }
        public void HideBar()
        {
            txt_Screen.ShowBar = false;
            txt_Screen.ShowBaseText = false;
            txt_Screen.Value = 0;
        }
        public void SetBarValue(float value)
        {
            // A negative value counts back from the maximum. For example, a maximum of 100 with
            // value -20 shows 80.
            if (value < 0)
            {
                txt_Screen.Value = txt_Screen.MaxValue + value;
            }
            else
            {
                txt_Screen.Value = value;
            }
        }
        /// <summary>
        /// Shows plain text on the status screen in place of the bar text.
        /// </summary>
        public void ShowBarBaseText(string text)
        {
            txt_Screen.ShowBaseText = true;
            txt_Screen.Text = text;
        }

        //Gain
        private void level_ValueChanged(object sender, EventArgs e)
        {
            // Writes the slider's value and mute into GainList under the slider's own name.
            // Sending is left to tm_Send, so a drag does not build a frame for every step.
            OutputLevel ol = sender as OutputLevel;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.GainList[ol.Name].Gain.Mute = ol.MuteValue;
            dm.GainList[ol.Name].Gain.Value = ol.Value;

            // The mute label follows the selected channel _chn, not the slider being moved. Moving
            // Out5 while Out0 is selected still shows Out0's mute state.
            lbl_Mute.ForeColor = dm.GainList[_chn].Gain.Mute == 1 ? System.Drawing.Color.Red : Color.White;

            // tm_Send keeps only the latest key. Its Elapsed handler picks the list to send from
            // by whether the key contains "Out".
            tm_Send.Channel = ol.Name;
            tm_Send.Enabled = true;
        }
        private void level_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Stops any pending timed send before sending the final value directly, so the release
            // value is what the device ends with.
            tm_Send.Enabled = false;
            OutputLevel ol = sender as OutputLevel;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.GainList[ol.Name].Gain.Mute = ol.MuteValue;
            dm.GainList[ol.Name].Gain.Value = ol.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[ol.Name], (ushort)AppEnum.ObjType.Gain, false);
        }
        private void main_ValueChanged(object sender, EventArgs e)
        {
            OutputLevel ol = sender as OutputLevel;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Forms the McuGainList key from the slider name and input mode, such as "Sub_0".
            string key = ol.Name + "_" + dm.Audio.InputMode.Mode;
            dm.McuGainList[key].Gain.Value = ol.Value;

            tm_Send.Channel = key;
            tm_Send.Enabled = true;
        }
        private void main_BarMouseUp(object sender, MouseEventArgs e)
        {
            tm_Send.Enabled = false;
            OutputLevel ol = sender as OutputLevel;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            string key = ol.Name + "_" + dm.Audio.InputMode.Mode;
            dm.McuGainList[key].Gain.Value = ol.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.McuGainList[key],(ushort)AppEnum.ObjType.Main, false);
        }
        //for tm
        private void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Output channel keys contain "Out". Master and sub keys ("Main_n", "Sub_n") do not,
            // so they go to McuGainList.
            if (tm_Send.Channel.Contains("Out"))
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[tm_Send.Channel], (ushort)AppEnum.ObjType.Gain, false);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.McuGainList[tm_Send.Channel],(ushort)AppEnum.ObjType.Main, false);
            }
            // Disabling after the send makes each enable produce one send, not a repeating one.
            tm_Send.Enabled = false;
        }
        //COMP
        private void thrd_ValueChanged(object sender, EventArgs e)
        {
            ThdControl thd = sender as ThdControl;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            // Converts the control's volts back to dB with the same offset used for display.
            dm.CompList[_chn].RmsDrc.Thrd = AppCommon.VoltTodB(thd.Value, _thdOffsetdB);
            tm_DrcSend.Channel = _chn;
            tm_DrcSend.Enabled = true;
        }
        private void thrd_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Cancels the pending compressor send, then sends the released threshold at once.
            tm_DrcSend.Enabled = false;
            ThdControl thd = sender as ThdControl;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            dm.CompList[_chn].RmsDrc.Thrd = AppCommon.VoltTodB(thd.Value, _thdOffsetdB);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.CompList[_chn], (ushort)AppEnum.ObjType.Gain, false);
        }
        private void Ratio_ValueChanged(object sender, EventArgs e)
        {
            DrcValueBar ctl = sender as DrcValueBar;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.CompList[_chn].RmsDrc.Ratio = ctl.Value;
            tm_DrcSend.Channel = _chn;
            tm_DrcSend.Enabled = true;
        }
        /// <summary>
        /// Sends the ratio directly on release. tm_DrcSend is not stopped here.
        /// </summary>
        private void Ratio_BarMouseUp(object sender, MouseEventArgs e)
        {
            DrcValueBar ctl = sender as DrcValueBar;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.CompList[_chn].RmsDrc.Ratio = ctl.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.CompList[_chn], (ushort)AppEnum.ObjType.Gain, false);
        }
        private void drc_ValueChanged(object sender, EventArgs e)
        {
            DrcControl dc = sender as DrcControl;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The stored field is picked by control name. Names not listed change nothing, but the
            // timed send below still starts.
            switch (dc.Name)
            {
                case "Thrd":
                    dm.CompList[_chn].RmsDrc.Thrd = dc.Value;
                    break;
                case "Ratio":
                    dm.CompList[_chn].RmsDrc.Ratio = dc.Value;
                    break;
                case "Attack":
                    dm.CompList[_chn].RmsDrc.Attack = dc.Value;
                    break;
                case "Release":
                    dm.CompList[_chn].RmsDrc.Release = dc.Value;
                    break;
            }
            // Compressor changes share one timer. Its Channel records which channel's CompList
            // entry to send.
            tm_DrcSend.Channel = _chn;
            tm_DrcSend.Enabled = true;
        }
        private void drc_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Stops the pending timed send so the released value goes out once, directly.
            tm_DrcSend.Enabled = false;
            DrcControl dc = sender as DrcControl;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            switch (dc.Name)
            {
                case "Thrd":
                    dm.CompList[_chn].RmsDrc.Thrd = dc.Value;
                    break;
                case "Ratio":
                    dm.CompList[_chn].RmsDrc.Ratio = dc.Value;
                    break;
                case "Attack":
                    dm.CompList[_chn].RmsDrc.Attack = dc.Value;
                    break;
                case "Release":
                    dm.CompList[_chn].RmsDrc.Release = dc.Value;
                    break;
            }
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.CompList[_chn], (ushort)AppEnum.ObjType.Gain, false);
        }
        //for tm
        private void tm_DrcSend_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Sends the whole compressor entry for the channel stored in the timer, which may no
            // longer be _chn if the selection changed meanwhile.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.CompList[tm_DrcSend.Channel], (ushort)AppEnum.ObjType.Gain, false);
            tm_DrcSend.Enabled = false;
        }

        //Bypass
        void drc_Bypass_Click(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Reads drc_Bypass.Selected as it stands when the handler runs: selected stores 1,
            // otherwise 0.
            dm.CompList[_chn].RmsDrc.Bypass = drc_Bypass.Selected ? (byte)1 : (byte)0;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.CompList[_chn], (ushort)AppEnum.ObjType.Gain, false);
        }
        //Delay
        private void delay_ValueChanged(object sender, EventArgs e)
        {
            UpDownText ctl = sender as UpDownText;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            // The unit comes from the control name after the underscore. "udText_ms" gives "ms",
            // so the three delay boxes must keep this naming. Any entry is converted to
            // milliseconds, the other two boxes are updated, and the millisecond value is stored.
            string[] nmarr = ctl.Name.Split('_');
            switch (nmarr[1])
            {
                case "ms":
                    udText_cm.Value = AppCommon.MsToOther(ctl.Value, "cm");
                    udText_in.Value = AppCommon.MsToOther(ctl.Value, "in");
                    dm.DelayList[_chn].Delay.Time = ctl.Value;
                    break;
                case "cm":
                    float ms1 = AppCommon.OtherToMs(ctl.Value, "cm");
                    udText_ms.Value = ms1;
                    udText_in.Value = AppCommon.MsToOther(ms1, "in");
                    dm.DelayList[_chn].Delay.Time = ms1;
                    break;
                case "in":
                    float ms2 = AppCommon.OtherToMs(ctl.Value, "in");
                    udText_ms.Value = ms2;
                    udText_cm.Value = AppCommon.MsToOther(ms2, "cm");
                    dm.DelayList[_chn].Delay.Time = ms2;
                    break;
            }
            // Every delay change resends after 200 ms through tm_Delay, for the channel saved in
            // it. Another channel's delay still waiting for it is sent first.
            if (tm_Delay.Enabled && tm_Delay.Channel != _chn) tm_Delay_Elapsed(tm_Delay, null);
            tm_Delay.Channel = _chn;
            tm_Delay.Enabled = true;
        }
        //for tm
        private void tm_Delay_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Also called directly, with a null ElapsedEventArgs, to flush another channel's
            // pending delay. It must not depend on e.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.DelayList[tm_Delay.Channel], (ushort)AppEnum.ObjType.Gain, false);
            tm_Delay.Enabled = false;
        }

        private void tb_p_Scroll(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Each scroll toggles the phase whatever the thumb position. Phase 1 (0°) becomes 0
            // (180°) and the thumb jumps to 180000, and the reverse.
            if (dm.GainList[_chn].Gain.Phase == 1)
            {
                tb_p.Value = 180000;
                dm.GainList[_chn].Gain.Phase = 0;
                udText_p.Value = 180;
            }
            else
            {
                tb_p.Value = 0;
                dm.GainList[_chn].Gain.Phase = 1;
                udText_p.Value = 0;
            }
            SetPhaseImage();
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[_chn], (ushort)AppEnum.ObjType.Gain, false);
        }

        /// <summary>
        /// Phase 0 shows the 180° thumb image on all five track bar image states. Any other phase
        /// shows the plain image.
        /// </summary>
        private void SetPhaseImage()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (dm.GainList[_chn].Gain.Phase == 0)
            {
                tb_p.ActivityImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase180.png");
                tb_p.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase180.png");
                tb_p.EnableImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase180.png");
                tb_p.pressedImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase180.png");
                tb_p.HoverImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase180.png");
            }
            else
            {
                tb_p.ActivityImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase.png");
                tb_p.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase.png");
                tb_p.EnableImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase.png");
                tb_p.pressedImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase.png");
                tb_p.HoverImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.phase.png");
            }
        }

        private void udText_p_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The angle is mapped to 0..32. For example, 90° gives 16 and 5.625° gives 1.
            // Convert.ToByte rounds to the nearest whole value.
            byte val = Convert.ToByte(udText_p.Value / 180 * 32);
            // A band-8 channel, the band of the subwoofer icons, keeps the fine angle in Unused1.
            // The phase flag is set only at the ends: 32 means 180° (phase 0) and 0 means 0°
            // (phase 1). Angles in between leave the flag as it was.
            if (dm.ChModeList[_chn].ChMode.Speaker == 8)
            {
                dm.GainList[_chn].Gain.Unused1 = Convert.ToByte(udText_p.Value / 180 * 32);
                tb_p.Value = Convert.ToInt32(udText_p.Value * 1000);
                if (val==32)
                    dm.GainList[_chn].Gain.Phase = 0;
                if (val == 0)
                    dm.GainList[_chn].Gain.Phase = 1;
            }
            else
            {
                // Other channels only allow 0° or 180°. A value above the stored step snaps to
                // 180°, and one below snaps to 0°. An equal value changes nothing but is still
                // sent.
                if (val > dm.GainList[_chn].Gain.Unused1)
                {
                    udText_p.Value = 180;
                    val = 32;
                    dm.GainList[_chn].Gain.Unused1 = val;
                    tb_p.Value = Convert.ToInt32(udText_p.Value * 1000);
                    dm.GainList[_chn].Gain.Phase = 0;
                }
                else if (val < dm.GainList[_chn].Gain.Unused1)
                {
                    udText_p.Value = 0;
                    val = 0;
                    dm.GainList[_chn].Gain.Unused1 = val;
                    tb_p.Value = 0;
                    dm.GainList[_chn].Gain.Phase = 1;
                }
            }
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[_chn], (ushort)AppEnum.ObjType.Gain, false);
        }

        /// <summary>
        /// Records which channel is the copy source for the selected speaker's band and the menu's
        /// Tag, "Xover" or "EQ". CopyDt keeps one row per band and parameter, so copying again
        /// overwrites the earlier source.
        /// </summary>
        private void btn_Copy_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            SpeakControl currSpk = null;
            foreach (Control c in pnl_Spk.Controls)
            {
                if (!(c is SpeakControl))
                {
                    continue;
                }
                SpeakControl spk = c as SpeakControl;
                if (spk.Channel == _chn)
                {
                    currSpk = spk;
                    break;
                }
            }
            // The lookup is by speaker band, so a copy is only reachable from channels of the same
            // band. For example, a tweeter's EQ (band 4) can be pasted onto the other tweeters but
            // not onto a midrange (band 2).
            DataRow[] drs = AppCommon.CopyDt.Select(" spk=" + currSpk.Band + " and parm='" + menu.Tag.ToString() + "'");
            if (drs.Length > 0)
            {
                drs[0]["chn"] = currSpk.Channel;
            }
            else
            {
                DataRow dr = AppCommon.CopyDt.NewRow();
                dr["chn"] = currSpk.Channel;
                dr["spk"] = currSpk.Band;
                dr["parm"] = menu.Tag.ToString();
                AppCommon.CopyDt.Rows.Add(dr);
            }
        }

        private void btn_Paste_Click(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            SpeakControl currSpk = null;
            foreach (Control c in pnl_Spk.Controls)
            {
                if (!(c is SpeakControl))
                {
                    continue;
                }
                SpeakControl spk = c as SpeakControl;
                if (spk.Channel == _chn)
                {
                    currSpk = spk;
                    break;
                }
            }
            DataRow[] drs = AppCommon.CopyDt.Select(" spk=" + currSpk.Band + " and parm='" + menu.Tag.ToString() + "'");
            // Nothing was copied for this band and parameter, so there is nothing to paste.
            if (drs.Length == 0) return;
            if (drs[0]["parm"].ToString() == "Xover")
            {
                // Clone gives the target channel its own filter objects, so later edits to one
                // channel do not change the source.
                dm.HpfList[currSpk.Channel].Hlpf = (Hlpf)dm.HpfList[drs[0]["chn"].ToString()].Hlpf.Clone();
                dm.LpfList[currSpk.Channel].Hlpf = (Hlpf)dm.LpfList[drs[0]["chn"].ToString()].Hlpf.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[currSpk.Channel], (ushort)AppEnum.ObjType.Gain, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[currSpk.Channel], (ushort)AppEnum.ObjType.Gain, false);
            }
            else
            {
                // Each PEQ band is copied by index over the target's length. The source channel
                // needs at least as many bands.
                for (int i = 0; i < dm.PeqList[currSpk.Channel].Length; i++)
                {
                    dm.PeqList[currSpk.Channel][i].Peq = (Peq)dm.PeqList[drs[0]["chn"].ToString()][i].Peq.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[currSpk.Channel][i], (ushort)AppEnum.ObjType.Gain, false);
                }
            }
            // Reloads the form so the selected channel shows the pasted settings.
            RefreshForm();
        }

        private void listen_Click(object sender, EventArgs e)
        {
            ValueButton btn = sender as ValueButton;
            // Makes the listen buttons act as a radio group by clearing every other ValueButton on
            // the speaker panel.
            foreach (Control c in pnl_Spk.Controls)
            {
                if (!(c is ValueButton))
                {
                    continue;
                }
                ValueButton btntemp = c as ValueButton;
                if (btn.Name == btntemp.Name)
                {
                    continue;
                }
                btntemp.Selected = false;
            }
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The button's number becomes the value, so "listen2" stores 2 in the "Main" gain
            // entry's Unused1.
            byte value = Convert.ToByte(btn.Name.Replace("listen",""));
            dm.GainList["Main"].Gain.Unused1 = value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList["Main"], (ushort)AppEnum.ObjType.Gain, false);
        }

        /// <summary>
        /// Reports whether any channel uses band 8. It also enables or disables btn_Sub to match,
        /// so calling it has that side effect.
        /// </summary>
        private bool HavedSub()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            bool hasSub = false;
            foreach (string key in dm.ChModeList.Keys)
            {
                if (dm.ChModeList[key].ChMode.Speaker != 8)
                {
                    continue;
                }
                hasSub = true;
                break;
            }
            btn_Sub.Enabled = hasSub;
            return hasSub;
        }

        void btn_Master_Click(object sender, EventArgs e)
        {
            // Shows the master slider's box over the sub's. The sub button image still depends on
            // whether a subwoofer channel exists.
            pb_Master.Visible = true;
            pb_Sub.Visible = false;

            if (HavedSub())
            {
                Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubEnable.png");
                btn_Sub.NormalImage = image;
                btn_Sub.SelectedImage = image;
            }
            else
            {
                Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubDisEnable.png");
                btn_Sub.NormalImage = image;
                btn_Sub.SelectedImage = image;
            }

            Image image2 = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.MasterSelect.png");
            btn_Master.NormalImage = image2;
            btn_Master.SelectedImage = image2;
        }

        void btn_Sub_Click(object sender, EventArgs e)
        {
            // Shows the sub slider's box over the master's. The sub button is assumed enabled,
            // since HavedSub disables it when no subwoofer exists.
            pb_Master.Visible = false;
            pb_Sub.Visible = true;

            Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.MasterEnable.png");
            btn_Master.NormalImage = image;
            btn_Master.SelectedImage = image;

            Image image2 = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubSelect.png");
            btn_Sub.NormalImage = image2;
            btn_Sub.SelectedImage = image2;
        }

        /// <summary>
        /// Reloads every language-specific image and text: connection icons, master and sub button
        /// images, speaker names and the mute label. It also sets the status screen's language and
        /// its online and connect texts. The selected speaker's label is rebuilt from its
        /// translated name.
        /// </summary>
        public void SetLanguage()
        {
            // Both connection images are loaded for the current language; SetState only swaps
            // between them.
            onlineImg = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Online.png");
            offlineImg = ImageHelper.GetImage("ImageRes."+ CSysMess.SystemSet.SysLang + ".Pages.Offline.png");
            pBox_Online.Image = _online ? onlineImg : offlineImg;
            if (HavedSub())
            {
                if (!pb_Sub.Visible)
                {
                    Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubEnable.png");
                    btn_Sub.NormalImage = image;
                    btn_Sub.SelectedImage = image;
                }
                else
                {
                    Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.SubSelect.png");
                    btn_Sub.NormalImage = image;
                    btn_Sub.SelectedImage = image;
                }
            }
            if (pb_Master.Visible)
            {
                Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.MasterSelect.png");
                btn_Master.NormalImage = image;
                btn_Master.SelectedImage = image;
            }
            else
            {
                Image image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Gain.MasterEnable.png");
                btn_Master.NormalImage = image;
                btn_Master.SelectedImage = image;
            }

            foreach (Control c in pnl_Spk.Controls)
            {
                if (!(c is SpeakControl))
                {
                    continue;
                }
                SpeakControl spk = c as SpeakControl;
                // Each speaker's display text is looked up by its control name.
                spk.OutText = AppCommon.GetText(spk.Name);
                if (spk.Channel == _chn)
                {
                    int index = int.Parse(_chn.Replace("Out", "")) + 1;//显示文字从1开始
                    lbl_ChnName.Text = "：Ch" + index + "  " + spk.OutText;
                }
            }
            lbl_Mute.Text = AppCommon.GetText("C0001");

            txt_Screen.LangType = CSysMess.SystemSet.SysLang;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            
            string rev = AppCommon.GetText("C0013"); ;
            if (dm.Online)
            {
                rev = AppCommon.GetText("C0014") + dm.DevInf.DevVer.Rev1 + "." + dm.DevInf.DevVer.Rev2 + "." + dm.DevInf.DevVer.Rev3;
            }
            
            txt_Screen.OnlineText = rev;
            txt_Screen.ConnectText = dm.Online ? AppCommon.MixText("C0015") : AppCommon.MixText("C0016");
        }
       
        //防止界面闪高
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls
                // together, off screen, in bottom-to-top order.
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
    }
}
