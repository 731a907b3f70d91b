/*
 * Shows and edits one output channel's crossover filters and PEQ band gains, which live in the
 * current device's DevMess (CSysMess.CurDevRow["mess"]), and sends each change to the device
 * through FrameBuild.BuildFrame. The constructor builds the speaker icons, and InitilFrom must run
 * before RefreshForm because it fills the frequency and type lists and creates the EqControls that
 * the refresh methods walk. Clicking an icon sets _chn and reloads the page. Slider drags write
 * into DevMess at once, but frames go out from a timer or on mouse-up, and a pending send for
 * another filter, band or channel is flushed first. The zoomed curve (Frm018) is found through
 * AppCommon.OpenForm and kept in step while it is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using AppControl;
using AppRes;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 分频（Xover）页面，嵌在主窗口中：扬声器图标选输出通道；该通道的高通/低通（频率 Hpf/Lpf，类型与斜率 cob_Hpf/cob_Lpf）；
    /// 该通道 PEQ 各段的增益（每段一个 EqControl，联调的段一起移动）；放大按钮打开 EQ 曲线（Frm018）；状态屏
    /// </summary>
    public partial class Frm001 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Last online state shown; SetState redraws the status screen only when DevMess.Online
        /// differs from it, so starting at false makes the first online report draw.
        /// </summary>
        bool _online = false;

        /// <summary>
        /// Current channel key, "Out" plus a zero-based number, used to index PeqList, HpfList and
        /// LpfList; ShowChnName parses the number after "Out".
        /// </summary>
        string _chn = "Out0";

        /// <summary>
        /// 最近调过的段，放大的曲线上高亮
        /// </summary>
        int _eqIndex = 0;

        /// <summary>
        /// 高低通频率的可选值：defdt PEQ/Fc 的频率表
        /// </summary>
        List<uint> _fcList = new List<uint>();

        /// <summary>
        /// 高低通类型名（defdt HPF/Type fixedval "名称|斜率" 的名称，"滤波方式_斜率"），序号即 Hlpf.Type；低通用同一张表
        /// </summary>
        List<string> _typeList = new List<string>();

        /// <summary>
        /// 按设备参数设置类型框时不当作用户的修改
        /// </summary>
        bool _refresh = false;

        /// <summary>
        /// 扬声器图标：名称（文本键） Site Side Speaker X Y 宽 高，与 Delay 页（Frm002）的 pnl_Spk 相同
        /// </summary>
        static readonly string[] _spkMap =
        {
            "FL_Tweeter 0 1 4 171 80 21 18", "FL_Midrange 0 1 2 171 100 21 26", "FL_Midbass 0 1 1 171 127 21 32",
            "FL_Fullrange 0 1 7 171 127 21 32", "FR_Tweeter 0 2 4 332 80 21 18", "FR_Midrange 0 2 2 332 100 21 26",
            "FR_Midbass 0 2 1 332 127 21 32", "FR_Fullrange 0 2 7 332 127 21 32", "RL_Tweeter 1 1 4 171 202 21 18",
            "RL_Midrange 1 1 2 171 221 21 26", "RL_Midbass 1 1 1 171 248 21 32", "RL_Fullrange 1 1 7 171 248 21 32",
            "RR_Tweeter 1 2 4 332 202 21 18", "RR_Midrange 1 2 2 332 221 21 26", "RR_Midbass 1 2 1 332 248 21 32",
            "RR_Fullrange 1 2 7 332 248 21 32", "FC_Tweeter 2 3 4 236 37 18 21", "FC_Midrange 2 3 2 259 37 32 21",
            "FC_Fullrange 2 3 7 259 37 32 21", "L_Subwoofer 3 1 8 206 299 40 22", "C_Subwoofer 3 3 8 240 299 40 22",
            "R_Subwoofer 3 2 8 279 299 40 22"
        };

        public Frm001()
        {
            InitializeComponent();
            // Must run before SetLanguage, which sets the text of every icon already in pnl_Spk.
            InitSpeak();

            // Both filter sliders and both type boxes share handlers, which tell high-pass from
            // low-pass by comparing the sender with Hpf or cob_Hpf.
            Hpf.ValueChanged += new EventHandler(fc_ValueChanged);
            Hpf.BarMouseUp += new MouseEventHandler(fc_BarMouseUp);
            Lpf.ValueChanged += new EventHandler(fc_ValueChanged);
            Lpf.BarMouseUp += new MouseEventHandler(fc_BarMouseUp);
            cob_Hpf.SelectedIndexChanged += new EventHandler(cob_SelectedIndexChanged);
            cob_Lpf.SelectedIndexChanged += new EventHandler(cob_SelectedIndexChanged);

            tm_EqSend.Elapsed += new ElapsedEventHandler(tm_EqSend_Elapsed);
            tm_HlpfSend.Elapsed += new ElapsedEventHandler(tm_HlpfSend_Elapsed);
            // SetLanguage 读 CSysMess.CurDevRow，所以建立本窗体前必须已有当前设备
            SetLanguage();
        }

        private void InitSpeak()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm001));
            foreach (string s in _spkMap)
            {
                // Eight space-separated fields, e.g. "FL_Tweeter 0 1 4 171 80 21 18" gives name
                // FL_Tweeter, site 0, side 1, band 4 and bounds (171, 80, 21, 18).
                string[] v = s.Split(' ');
                SpeakControl spk = new SpeakControl();
                spk.Name = v[0];
                spk.SpkSite = byte.Parse(v[1]);
                spk.Side = byte.Parse(v[2]);
                spk.Band = byte.Parse(v[3]);
                spk.Bounds = new Rectangle(int.Parse(v[4]), int.Parse(v[5]), int.Parse(v[6]), int.Parse(v[7]));
                spk.BackColor = Color.Transparent;
                spk.SelectedImage = (Image)resources.GetObject("spk.SelectedImage");
                spk.UnSelectedImage = (Image)resources.GetObject("spk.UnSelectedImage");
                // Hidden until RefreshSpeak finds a channel whose mode matches this icon's site,
                // side and band.
                spk.Visible = false;
                spk.Click += new EventHandler(spk_Click);
                pnl_Spk.Controls.Add(spk);
            }
        }

        /// <summary>
        /// 按缺省值表设置范围：频率表、类型表、增益范围；每个 PEQ 段一个 EqControl
        /// </summary>
        public void InitilFrom()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            CultureInfo ci = CultureInfo.InvariantCulture;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            // Each Select result is read at [0], so the defdt table must hold one PEQ Fc row, one
            // PEQ Gain row and one HPF Type row for Out channels.
            DataRow[] fcRow = dt.Select("module='PEQ' and chntype='Out' and parmname='Fc' ");
            DataRow[] gainRow = dt.Select("module='PEQ' and chntype='Out' and parmname='Gain' ");
            DataRow[] typeRow = dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");

            // The Fc default value is a comma-separated list parsed with the invariant culture, so
            // "20,25,31" becomes [20, 25, 31].
            _fcList = fcRow[0]["defvalue"].ToString().Split(',').Select(f => Convert.ToUInt32(f, ci)).ToList();
            // Only the part of fixedval before the first '|' is kept and split on commas; the HPF
            // table also fills the low-pass box, and each name's position is the Hlpf.Type value.
            _typeList = typeRow[0]["fixedval"].ToString().Split('|')[0].Split(',').ToList();
            SetTypeText();

            // Starting at the existing control count means a later call only adds the bands still
            // missing, e.g. 10 controls and 31 bands creates Eq10 to Eq30; extra controls are
            // never removed, and RefreshEq hides them instead. The name "Eq"+i is what SetGain
            // looks up, and Tag holds the band index; band 3 sits at x = 16 + 3*32 = 112.
            for (int i = pnl_Eq.Controls.Count; i < dm.PeqList[_chn].Length; i++)
            {
                EqControl eq = new EqControl();
                eq.Name = "Eq" + i;
                eq.Tag = i;
                eq.Location = new Point(16 + i * 32, 4);
                eq.Size = new Size(32, 185);
                eq.ValueChanged += new EventHandler(eq_ValueChanged);
                eq.BarMouseUp += new MouseEventHandler(eq_BarMouseUp);
                pnl_Eq.Controls.Add(eq);
            }
            // The gain range is applied to every control, including ones made by an earlier call.
            foreach (EqControl eq in pnl_Eq.Controls)
            {
                eq.MaxValue = (float)Convert.ToDecimal(gainRow[0]["maxvalue"].ToString(), ci);
                eq.MinValue = (float)Convert.ToDecimal(gainRow[0]["minvalue"].ToString(), ci);
                eq.DefaultValue = (float)Convert.ToDecimal(gainRow[0]["defvalue"].ToString(), ci);
            }
        }

        /// <summary>
        /// 按设备参数刷新当前通道
        /// </summary>
        public void RefreshForm()
        {
            // RefreshSpeak comes first because ShowChnName reads which icon it selected; RefreshEq
            // sets each control's Fc before RefreshUsed compares it with the filter frequencies.
            RefreshSpeak();
            RefreshXover();
            RefreshEq();
        }

        /// <summary>
        /// 只显示 ChModeList 中分配了的位置，当前通道的图标选中
        /// </summary>
        private void RefreshSpeak()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (SpeakControl spk in pnl_Spk.Controls)
            {
                // Takes the first ChModeList key whose mode matches this icon's site, side and
                // band; an icon with no match is hidden with an empty Channel, and only the icon
                // whose key equals _chn is selected.
                string key = dm.ChModeList.Keys.FirstOrDefault(k => spk.SpkSite == dm.ChModeList[k].ChMode.Site &&
                    spk.Side == dm.ChModeList[k].ChMode.Side && spk.Band == dm.ChModeList[k].ChMode.Speaker);
                spk.Channel = key ?? "";
                spk.Visible = key != null;
                spk.IsSelected = key == _chn;
            }
            ShowChnName();
        }

        /// <summary>
        /// "：ChN 喇叭名"，通道号从 1 起
        /// </summary>
        private void ShowChnName()
        {
            SpeakControl spk = pnl_Spk.Controls.Cast<SpeakControl>().FirstOrDefault(s => s.IsSelected);
            // "Out3" gives 3 + 1, so the label reads "：Ch4" followed by two spaces and the
            // selected icon's text, or nothing more when no icon is selected.
            lbl_ChnName.Text = "：Ch" + (int.Parse(_chn.Replace("Out", "")) + 1) + (spk == null ? "" : "  " + spk.OutText);
        }

        private void RefreshXover()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Held true while the type boxes are set from the device, so cob_SelectedIndexChanged
            // neither writes the type back nor sends a frame.
            _refresh = true;
            ShowHlpf(Hpf, cob_Hpf, dm.HpfList[_chn].Hlpf, BypassFc("H"));
            ShowHlpf(Lpf, cob_Lpf, dm.LpfList[_chn].Hlpf, BypassFc("L"));
            _refresh = false;
        }

        /// <summary>
        /// 频率表里没有的频率（如向导设的 3500Hz）加进该控件的表里，照原样显示；双击回到直通的频率
        /// </summary>
        private void ShowHlpf(FcControl fc, MyComboBox cob, Hlpf h, uint bypassFc)
        {
            // Works on a copy so a frequency missing from the table, e.g. 3500, is appended at the
            // end of this control's list only and the shared _fcList stays as loaded.
            List<uint> list = _fcList.ToList();
            if (!list.Contains(h.Fc)) list.Add(h.Fc);
            fc.ValueList = list;
            fc.Value = h.Fc;
            // DefaultValue is an index into the list; IndexOf gives -1 when the bypass frequency
            // is not in the table.
            fc.DefaultValue = list.IndexOf(bypassFc);
            cob.SelectedIndex = h.Type;
        }

        private void RefreshEq()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            ProPeq[] peqs = dm.PeqList[_chn];
            foreach (EqControl eq in pnl_Eq.Controls)
            {
                int i = (int)eq.Tag;
                // Controls past the channel's band count are hidden and skipped, so channels with
                // fewer bands reuse the same panel.
                eq.Visible = i < peqs.Length;
                if (!eq.Visible) continue;
                eq.Value = peqs[i].Peq.Gain;
                eq.Fc = peqs[i].Peq.Fc;
            }
            RefreshUsed();
            Frm018 zoom = OpenZoom();
            if (zoom != null)
            {
                zoom.Chn = _chn;
                zoom.RefreshEq();
            }
        }

        /// <summary>
        /// 频率在高通与低通之间（含两端）的段为有效段
        /// </summary>
        private void RefreshUsed()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            uint hp = dm.HpfList[_chn].Hlpf.Fc;
            uint lp = dm.LpfList[_chn].Hlpf.Fc;
            foreach (EqControl eq in pnl_Eq.Controls)
            {
                // Inclusive on both ends: with high-pass at 80 and low-pass at 5000, a band at 80
                // is used and a band at 63 is not.
                eq.Used = eq.Fc >= hp && eq.Fc <= lp;
            }
        }

        /// <summary>
        /// 缺省联调状态：各段都不联调（联调只在本页，不属于设备参数）
        /// </summary>
        public void DefaultLink()
        {
            foreach (EqControl eq in pnl_Eq.Controls)
            {
                eq.Link = false;
            }
        }

        private void spk_Click(object sender, EventArgs e)
        {
            // Switching channel reloads icons, filters and gains, but leaves each EqControl's Link
            // as it was.
            _chn = (sender as SpeakControl).Channel;
            RefreshForm();
        }

        //HPF/LPF
        /// <summary>
        /// 高通在 20Hz、低通在 20kHz 即直通（Frm018 也这样画）
        /// </summary>
        private static uint BypassFc(string hl)
        {
            return hl == "H" ? 20u : 20000u;
        }

        private ProHlpf HlpfOf(string hl, string chn)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            return hl == "H" ? dm.HpfList[chn] : dm.LpfList[chn];
        }

        private void SendHlpf(string hl, string chn)
        {
            // The channel is passed in rather than read from _chn, so a timer send still targets
            // the channel that was changed after the user has moved on.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, HlpfOf(hl, chn), (ushort)AppEnum.ObjType.Gain, false);
        }

        private void fc_ValueChanged(object sender, EventArgs e)
        {
            string hl = sender == Hpf ? "H" : "L";
            Hlpf h = HlpfOf(hl, _chn).Hlpf;
            h.Fc = (sender as FcControl).Value;
            // Bypass follows the frequency alone: a high-pass moved to 20 gets 1, moved to 25 gets
            // 0.
            h.Bypass = (byte)(h.Fc == BypassFc(hl) ? 1 : 0);
            RefreshUsed();
            //另一个滤波器的改动还在等定时发送：先发出去
            if (tm_HlpfSend.Enabled && (tm_HlpfSend.HlpfType != hl || tm_HlpfSend.Channel != _chn)) SendHlpf(tm_HlpfSend.HlpfType, tm_HlpfSend.Channel);
            tm_HlpfSend.Channel = _chn;
            tm_HlpfSend.HlpfType = hl;
            tm_HlpfSend.Enabled = true;
        }

        /// <summary>
        /// 松开时停掉定时发送，立即发送
        /// </summary>
        private void fc_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Stopped first so the timer does not send the same filter again after this immediate
            // send.
            tm_HlpfSend.Enabled = false;
            SendHlpf(sender == Hpf ? "H" : "L", _chn);
        }

        private void tm_HlpfSend_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Sends the filter and channel stored when the change was made, not the ones shown
            // now.
            SendHlpf(tm_HlpfSend.HlpfType, tm_HlpfSend.Channel);
            tm_HlpfSend.Enabled = false;
        }

        private void cob_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyComboBox cob = sender as MyComboBox;
            // Index -1 is also skipped, as when the items are cleared; a type change is sent at
            // once, with no timer.
            if (_refresh || cob.SelectedIndex < 0) return;
            string hl = cob == cob_Hpf ? "H" : "L";
            HlpfOf(hl, _chn).Hlpf.Type = (byte)cob.SelectedIndex;
            SendHlpf(hl, _chn);
        }

        /// <summary>
        /// 类型框的项："滤波方式_斜率" 显示为 "滤波方式 斜率dB"，滤波方式按当前语言
        /// </summary>
        private void SetTypeText()
        {
            // Called from the constructor through SetLanguage while _typeList is still empty, so
            // the boxes stay empty until InitilFrom fills the list.
            foreach (MyComboBox cob in new[] { cob_Hpf, cob_Lpf })
            {
                cob.Items.Clear();
                foreach (string name in _typeList)
                {
                    string[] v = name.Split('_');
                    // A name "X_12" is shown as GetText("X") + " 12dB", and Value keeps the raw
                    // name; items are added in _typeList order so that the item index matches
                    // Hlpf.Type.
                    cob.Items.Add(new Item { Text = AppCommon.GetText(v[0]) + " " + v[1] + "dB", Value = name });
                }
                cob.Invalidate();
            }
        }

        //PEQ
        /// <summary>
        /// 段 index 的增益设为 gain；它联调时，其他联调的段移动同样的 dB（限在增益范围内）。
        /// 返回改了的段：index 及与它联调的段；放大的曲线随之重画
        /// </summary>
        private List<int> SetGain(int index, float gain)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            ProPeq[] peqs = dm.PeqList[_chn];
            // The shift is measured from the stored gain: moving band 2 from 1.0 to 3.5 gives a
            // delta of 2.5, and a linked band at 11.0 with a maximum of 12 becomes min(12, 13.5) =
            // 12, rounded to one decimal.
            float delta = gain - peqs[index].Peq.Gain;
            peqs[index].Peq.Gain = gain;
            List<int> bands = new List<int> { index };
            EqControl cur = pnl_Eq.Controls["Eq" + index] as EqControl;
            foreach (EqControl eq in pnl_Eq.Controls)
            {
                int i = (int)eq.Tag;
                // Linked bands move only when the moved band is itself linked; indexes beyond the
                // channel's band count belong to hidden controls and are skipped.
                if (!cur.Link || !eq.Link || i == index || i >= peqs.Length) continue;
                peqs[i].Peq.Gain = (float)Math.Round(Math.Max(eq.MinValue, Math.Min(eq.MaxValue, peqs[i].Peq.Gain + delta)), 1);
                eq.Value = peqs[i].Peq.Gain;
                bands.Add(i);
            }
            // Remembered so that a zoom window opened later highlights this band.
            _eqIndex = index;
            Frm018 zoom = OpenZoom();
            if (zoom != null)
            {
                zoom.SetEq(index, _chn, bands);
            }
            return bands;
        }

        private void SendEq(string chn, List<int> bands)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (int i in bands)
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[chn][i], (ushort)AppEnum.ObjType.Gain, false);
            }
        }

        private void eq_ValueChanged(object sender, EventArgs e)
        {
            EqControl eq = sender as EqControl;
            //另一段的改动还在等定时发送：先发出去
            if (tm_EqSend.Enabled && (tm_EqSend.EqIndex != (int)eq.Tag || tm_EqSend.Channel != _chn)) SendEq(tm_EqSend.Channel, tm_EqSend.Tag as List<int>);
            tm_EqSend.Tag = SetGain((int)eq.Tag, eq.Value);
            tm_EqSend.Channel = _chn;
            tm_EqSend.EqIndex = (int)eq.Tag;
            tm_EqSend.Enabled = true;
        }

        /// <summary>
        /// 松开时停掉定时发送，立即发送该段及与它联调的段
        /// </summary>
        private void eq_BarMouseUp(object sender, MouseEventArgs e)
        {
            tm_EqSend.Enabled = false;
            EqControl eq = sender as EqControl;
            // ValueChanged has already stored this value, so SetGain usually finds a delta of 0
            // here, yet it still returns the band and every linked band, and all of them are sent.
            SendEq(_chn, SetGain((int)eq.Tag, eq.Value));
        }

        private void tm_EqSend_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Sends the band list and channel saved in the timer, which may differ from the page's
            // current ones.
            SendEq(tm_EqSend.Channel, tm_EqSend.Tag as List<int>);
            tm_EqSend.Enabled = false;
        }

        /// <summary>
        /// 打开放大的 EQ 曲线（只开一个，登记在 AppCommon.OpenForm），盖在本页上部；
        /// 它的 btn_small 关闭并注销。主窗口关掉的（换设备时）重新打开
        /// </summary>
        private void btn_Zoom_Click(object sender, EventArgs e)
        {
            Frm018 frm = OpenZoom();
            if (frm == null)
            {
                // Only created when none is registered or the registered one is disposed; it is
                // embedded as a child at (2, 21) and registered before Show so that OpenZoom finds
                // it.
                frm = new Frm018();
                frm.Chn = _chn;
                frm.EqIndex = _eqIndex;
                frm.TopLevel = false;
                frm.Location = new Point(2, 21);
                Controls.Add(frm);
                AppCommon.OpenForm["Frm018"] = frm;
                frm.Show();
            }
            // Runs for a new or an existing window, so the curve always ends up above the page's
            // other controls.
            frm.BringToFront();
        }

        /// <summary>
        /// 打开着的放大 EQ 曲线，没有时为 null
        /// </summary>
        private Frm018 OpenZoom()
        {
            Form f;
            // A registered but disposed window counts as absent, so callers skip it and
            // btn_Zoom_Click builds a new one.
            return AppCommon.OpenForm.TryGetValue("Frm018", out f) && !f.IsDisposed ? f as Frm018 : null;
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
            foreach (SpeakControl spk in pnl_Spk.Controls)
            {
                // Each icon's text is looked up with its map name, e.g. "FL_Tweeter", as the text
                // key.
                spk.OutText = AppCommon.GetText(spk.Name);
            }
            ShowChnName();
            Hpf.Text = AppCommon.GetText("Frm001.Hpf");
            Lpf.Text = AppCommon.GetText("Frm001.Lpf");
            btn_Zoom.Text = AppCommon.GetText("Frm001.btn_Zoom");
            SetTypeText();
            txt_Screen.LangType = CSysMess.SystemSet.SysLang;
            ShowState();
        }

        /// <summary>
        /// 在线图片、固件版本和连接状态
        /// </summary>
        private void ShowState()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The image resource name is built from the system language and the state, e.g.
            // "ImageRes." + language + ".Pages.Online.png".
            pBox_Online.Image = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + (dm.Online ? ".Pages.Online.png" : ".Pages.Offline.png"));
            DevVer ver = dm.DevInf.DevVer;
            // Online shows text C0014 followed by the firmware version Rev1.Rev2.Rev3, e.g. 1, 2,
            // 3 gives "1.2.3"; offline shows C0013.
            txt_Screen.OnlineText = dm.Online ? AppCommon.GetText("C0014") + ver.Rev1 + "." + ver.Rev2 + "." + ver.Rev3 : AppCommon.GetText("C0013");
            txt_Screen.ConnectText = AppCommon.MixText(dm.Online ? "C0015" : "C0016");
        }

        public void ShowBar(float maxvalue, string workingtext)
        {
            txt_Screen.ShowBar = true;
            txt_Screen.WorkingText = workingtext;
            txt_Screen.MaxValue = maxvalue;
            // Each new bar starts empty; SetBarValue then moves it against the MaxValue set here.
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
