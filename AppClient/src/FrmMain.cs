/*
 * Runs the main window of a USB-linked audio processor client: it builds an in-memory device
 * record, hosts two child pages and drives every multi-frame exchange with the device. Long jobs
 * (initial read, preset call, file load, preset copy, save-all) fill _frameQueue, send its first
 * frame, then set _readMark and _isRead. Each error-free acknowledgement reaches RecPress through
 * ReadForAck, which sends the next frame and, once the queue drains, runs the closing step chosen
 * by _readMark. Device events arrive off the UI thread and are marshalled with Invoke. Offline,
 * the same menu actions work only on the archives held in DevMess.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DevOperate;
using AppRes;
using AppHelper;
using AppControl;
using FirmwareUpdate;
using AppClient.Properties;
using System.Drawing.Text;

namespace AppClient
{
    public partial class FrmMain : BaseForm, ILangForm
    {
        /// <summary>
        /// Set whenever a broadcast is sent, from FrmMain_Load and ts_Connect_Click.
        /// </summary>
        DateTime linkTime;

        /// <summary>
        /// 创建字体
        /// </summary>
        private PrivateFontCollection pfc = new PrivateFontCollection();
        /// <summary>
        /// Unmanaged block returned by FontHelper.AddMemoryFont for the embedded font; Dispose
        /// frees it with Marshal.FreeCoTaskMem together with pfc, so it must stay valid for the
        /// life of the form.
        /// </summary>
        private IntPtr _fontMem;

        /// <summary>
        /// The constructor settles proid and _link before Load runs, because FrmMain_Load uses both
        /// to build the device row and to decide whether to broadcast at once.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // The font bytes come from the project resources and are registered in pfc; the
            // returned pointer is kept so it can be freed later.
            byte[] fMemory = Resources.fzlth_GBK;
            _fontMem = FontHelper.AddMemoryFont(pfc, fMemory);

            // A modal search dialog runs first; OK means a device was found, so its product id is
            // used and the window starts in linked mode.
            FrmSearch frmSearch = new FrmSearch();
            frmSearch.ShowDialog();
            if (frmSearch.DialogResult==DialogResult.OK)
            {
                proid = frmSearch.ProId;
                _link = true;
            }
            else
            {
                // When the search is not accepted, a second dialog lets the user pick a product;
                // proid is taken from it whatever the result, and _link is true only if that
                // dialog returns OK.
                FrmSelect fs = new FrmSelect();
                fs.ShowDialog();
                proid = fs.ProId;
                _link = fs.DialogResult == DialogResult.OK;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The key made here becomes the guid of the single project row and the address of the
            // first broadcast, so the same string is passed to InitiDevice and
            // FrameBuild.Broadcast.
            string newKey = CCommon.BuiltNewKey();
            // InitiDevice has to run before InitUI, because InitUI ends in RefrshForm, which reads
            // CSysMess.CurDevRow and its DevMess.
            InitiDevice(newKey);
            InitUI();
            // These handlers are raised by the receive and send layers on their own threads; each
            // one marshals onto the UI thread itself, through Invoke.
            DataReceive.OnLineState += SetState;
            DataReceive.InitiEvents += InitiEvents;
            UsbDataSend.DevOffLine += Broadcast_Event;
            tm_OnlineTest.Elapsed += new System.Timers.ElapsedEventHandler(tm_OnlineTest_Elapsed);
            DataReceive.RecAckEvents += ReadForAck;
            tm_Broadcast.Elapsed += new System.Timers.ElapsedEventHandler(tm_Broadcast_Elapsed);
            // The online test repeats every 1500 ms per the designer settings; tm_Broadcast is set
            // to repeat but is only switched on by Broadcast_Event while the device stays offline.
            tm_OnlineTest.AutoReset = true;
            tm_OnlineTest.Enabled = true;
            tm_Broadcast.AutoReset = true;
            // In linked mode the first broadcast goes out at once with the new key and the retry
            // timer stays off until a DevOffLine event turns it on.
            if (_link)
            {
                tm_Broadcast.Enabled = false;
                FrameBuild.Broadcast(newKey);
                linkTime = DateTime.Now;
            }
            SetLanguage();
        }

        /// <summary>
        /// 初始化输出设置表
        /// </summary>
        private void InitiOutTable()
        {
            // Builds two tables with the same schema, one for input channels and one for output
            // channels, filled from the channel mode list of the current device.
            AppCommon.OutSetDt = new DataTable();
            AppCommon.OutSetDt.Columns.Add("chn",typeof(string));
            AppCommon.OutSetDt.Columns.Add("text", typeof(string));
            AppCommon.OutSetDt.Columns.Add("Site", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Side", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Spk", typeof(byte));
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Clone copies only the columns, so InSetDt starts empty and gets its own rows below.
            AppCommon.InSetDt = AppCommon.OutSetDt.Clone();
            DataRow dr;
            foreach(string chn in mess.ChModeList.Keys)
            {
                // A channel key containing "In" goes to the input table; every other key, outputs
                // included, goes to OutSetDt. The display text is made by AppCommon.GetOutName
                // from the same site, side and speaker values.
                if(chn.Contains("In"))
                {
                    dr = AppCommon.InSetDt.NewRow();
                    dr["chn"] = chn;
                    dr["Site"] = mess.ChModeList[chn].ChMode.Site;
                    dr["Side"] = mess.ChModeList[chn].ChMode.Side;
                    dr["Spk"] = mess.ChModeList[chn].ChMode.Speaker;
                    dr["text"] = AppCommon.GetOutName(mess.ChModeList[chn].ChMode.Site, mess.ChModeList[chn].ChMode.Side, mess.ChModeList[chn].ChMode.Speaker);
                    AppCommon.InSetDt.Rows.Add(dr);

                }
                else
                {
                    dr = AppCommon.OutSetDt.NewRow();
                    dr["chn"] = chn;
                    dr["Site"] = mess.ChModeList[chn].ChMode.Site;
                    dr["Side"] = mess.ChModeList[chn].ChMode.Side;
                    dr["Spk"] = mess.ChModeList[chn].ChMode.Speaker;
                    dr["text"] = AppCommon.GetOutName(mess.ChModeList[chn].ChMode.Site, mess.ChModeList[chn].ChMode.Side, mess.ChModeList[chn].ChMode.Speaker);
                    AppCommon.OutSetDt.Rows.Add(dr);
                }
            }
            // AcceptChanges marks all the new rows as unchanged, so later edits can be told apart
            // from the initial fill.
            AppCommon.OutSetDt.AcceptChanges();
            AppCommon.InSetDt.AcceptChanges();
        }

        /// <summary>
        /// 设置在线状态
        /// </summary>
        /// <param name="key"></param>
        private void SetState(string key)
        {
            // Called from the receive thread, so the whole body runs through Invoke on the UI
            // thread. It finds the project row by guid, copies its Online flag into
            // CSysMess.Connected and updates both child pages.
            this.Invoke(new System.Windows.Forms.MethodInvoker(
                delegate
                {
                    if (CSysMess.ProjectDt == null) return;
                    // Returns quietly when no row carries this guid, for example when the event
                    // refers to a device row that was removed.
                    DataRow[] drs = CSysMess.ProjectDt.Select("guid='" + key + "'");
                    if (drs.Length == 0) return;
                    DevMess mess = drs[0]["mess"] as DevMess;
                    CSysMess.Connected = mess.Online;
                    if (!mess.Online)
                    {
                        // Going offline stops any running read sequence, since RecPress returns at
                        // once while _isRead is false.
                        _isRead = false;
                        // _isdispoe makes CloseUSB run only once per offline spell; the online
                        // branch clears it so a later drop closes the port again.
                        if (!_isdispoe)
                        {
                            try
                            {
                                UsbDataSend.CloseUSB();
                                _isdispoe = true;
                            }
                            catch(Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }
                        }
                    }
                    else
                    {
                        // Coming back online resets the broadcast tick count that
                        // tm_Broadcast_Elapsed uses to give up after ten ticks.
                        _broadcastTicks = 0;
                        _isdispoe = false;
                    }
                    // Both child pages are looked up by control name in pBox, so InitUI must
                    // already have added them.
                    Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                    frm001.SetState();
                    Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                    frm002.SetState();
                })
                );
        }

        /// <summary>
        /// 初始化缺省预设
        /// </summary>
        private void InitiDefaultPreset()
        {
            // Marks slots 2 to 5 as used and fills each with an archive of the current settings,
            // named by _presetLetters. For i = 2 the name is _presetLetters[0], "A"; for i = 5 it
            // is "D".
            for (int i = 2; i < 6; i++)
            {
                int n = i;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                mess.PresetFlag[n] = 1;
                DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
                mess.Aarhive[n] = archive;
                // The letter index is the slot minus 2, the same mapping used throughout this form
                // between button positions and preset slots.
                mess.ArchiveNames[n] = _presetLetters[i-2];
            }
        }

        /// <summary>
        /// 初始化设备
        /// </summary>
        private void InitiDevice(string newKey)
        {
            // Creates the one project row the rest of the form works on: metadata, module and
            // default-value tables for proid, and a new DevMess with default preset slots.
            if (CSysMess.ProjectDt == null)
            {
                DevHelper.InlitTable();
            }

            DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = newKey;
            dr["proid"] = proid;
            // The row number comes from CCommon.AutoId over the xh column, and the device name is
            // "Device" followed by that number.
            dr["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt);
            dr["addr"] = 0;
            dr["cpuid"] = 0;
            dr["devname"] = "Device" + dr["xh"];
            string unit = "DSP T8";
            dr["unit"] = unit;
            dr["dt"] = CSysMess.ModuleDt[proid];
            dr["defdt"] = CSysMess.DefValueDt[proid];
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[proid], CSysMess.DefValueDt[proid], dr);
            dr["mess"] = mess;
            // Only Hi-Level and BT are enabled as inputs at start; RefrshForm later turns these
            // flags into the enabled state of the input buttons.
            mess.InputConfig.InputCfg.AUX = 0;
            mess.InputConfig.InputCfg.BT = 1;
            mess.InputConfig.InputCfg.HiLevel = 1;
            mess.InputConfig.InputCfg.Optical = 0;
            mess.InputConfig.InputCfg.RCA = 0;
            // The fourth preset button, D, is disabled; RefrshForm and btn_Memory_Click keep it
            // that way.
            btn_Preset.Items[3].Enable = false;
            mess.BootPreset = 2;
            // The row must be in ProjectDt and set as CurDevRow before BuildArchive and
            // InitiOutTable run, because they read the current row.
            CSysMess.ProjectDt.Rows.Add(dr);
            CSysMess.CurDevRow = dr;
            DevArchive archive = AppCommon.BuildArchive(dr);
            mess.Aarhive[1] = archive;
            // PresetFlag is replaced with 32 zeroed slots, so slot 1 is flagged by hand and slots
            // 2 to 5 in the loop below.
            mess.PresetFlag = new byte[32];
            mess.PresetFlag[1] = 1;
            mess.ArchiveNames[1] = "Default";
            mess.WorkMode.WorkMode.Mode = 1;
            // Each slot from 2 to 5 gets its own archive of the current settings, named A to D.
            for (int i = 2; i < 6; i++)
            {
                DevArchive archive1 = AppCommon.BuildArchive(dr);
                mess.Aarhive[i] = archive1;
                mess.PresetFlag[i] = 1;
                mess.ArchiveNames[i] = _presetLetters[i - 2];
            }
            // InitiDefaultPreset repeats the slot 2 to 5 set-up on the same DevMess, so after this
            // call those four slots are flagged and hold fresh archives.
            InitiOutTable();
            InitiDefaultPreset();
        }

        /// <summary>
        /// 初始化新设备
        /// </summary>
        /// <param name="devInf"></param>
        private void InitiNewDev(BaseMode bm, ProDevInf devInf,string devUint,bool online)
        {
            // Rebuilds the project row for the device that answered the broadcast. It reuses row 0
            // instead of adding a row, so the project keeps a single device.
            DataRow dr = CSysMess.ProjectDt.Rows[0];
            dr["proid"] = devInf.ProId;
            dr["addr"] = devInf.DevAddr;
            dr["cpuid"] = devInf.CpuId;
            dr["unit"] = devUint;
            dr["dt"] = CSysMess.ModuleDt[devInf.ProId];
            dr["defdt"] = CSysMess.DefValueDt[devInf.ProId];
            // proid follows the real device, so a later reset or file load checks against the
            // connected product rather than the one picked at start-up.
            proid = devInf.ProId;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            DevMess newMess = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], dr);
            dr["mess"] = newMess;
            newMess.BaseMode = bm;
            newMess.DevInf = devInf;
            newMess.Online = online;
            newMess.WorkMode.WorkMode.Mode = 1;
            DevArchive archive1 = AppCommon.BuildArchive(dr);
            newMess.Aarhive[1] = archive1;
            // All 32 slot flags start at zero here; InitiDefaultPreset then flags slots 2 to 5 on
            // the current row's DevMess.
            newMess.PresetFlag = new byte[32];
            newMess.ArchiveNames[1] = "Default";
            InitiDefaultPreset();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitUI()
        {
            // Frm002 is added first and Frm001 last and brought to front, matching _page = 1 so
            // the crossover page shows first. Other methods find these children by name in
            // pBox.Controls.
            Frm002 frm002 = new Frm002();
            frm002.TopLevel = false;
            frm002.FormBorderStyle = FormBorderStyle.None;
            this.pBox.Controls.Add(frm002);
            frm002.Show();
            Frm001 frm001 = new Frm001();
            frm001.TopLevel = false;
            frm001.FormBorderStyle = FormBorderStyle.None;
            this.pBox.Controls.Add(frm001);
            frm001.Show();
            // InitilFrom sets up the child pages before RefrshForm fills them from the device
            // record.
            frm001.BringToFront();
            InitilFrom();
            RefrshForm();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Page shown in pBox: 1 for crossover with Frm001, 2 for delay with Frm002; SetLanguage
        /// reads it to pick the matching images.
        /// </summary>
        int _page = 1;
        private void btn_Xover_Click(object sender, EventArgs e)
        {
            // Clicking the page already shown does nothing, which avoids reloading the images.
            if (_page == 1) return;
            _page = 1;
            btn_Delay.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Delay.png");
            btn_Xover.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Xover-checked.png");
            pBox.Image = xover;
            Frm001 f1 = pBox.Controls["Frm001"] as Frm001;
            f1.BringToFront();
        }

        private void btn_Delay_Click(object sender, EventArgs e)
        {
            if (_page == 2) return;
            _page = 2;
            btn_Delay.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Delay-checked.png");
            btn_Xover.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Xover.png");
            pBox.Image = delay;
            Frm002 f2 = pBox.Controls["Frm002"] as Frm002;
            f2.BringToFront();
        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btn_File_Click(object sender, EventArgs e)
        {
            // The menu opens just under the button, one pixel in from its left edge.
            context_File.Show(btn_File, 1, btn_File.Height);
        }

        private void btn_Config_Click(object sender, EventArgs e)
        {
            context_Config.Show(btn_Config, 1, btn_Config.Height);
        }

        private void tm_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 强制关闭窗口会执行这段代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A running broadcast worker is asked to cancel before any prompt, so it does not
                // keep sending while the dialog is open.
                if (bworker.IsBusy) bworker.CancelAsync();
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                // Only an online device triggers the prompt: Yes saves a setup file through
                // ts_Save_Click, Cancel keeps the window open, and any other answer goes on to
                // close.
                if (mess.Online)
                {
                    Frm012 frm012 = new Frm012();
                    frm012.ShowDialog();
                    if (frm012.DialogResult == DialogResult.Yes)
                    {
                        ts_Save_Click(ts_Save, e);
                    }
                    else if (frm012.DialogResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // Environment.Exit ends the process straight away, also on any exception in this
                // handler, so no code after this point runs.
                UsbDataSend.CloseUSB();
                Environment.Exit(0);
            }
            catch
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private static void CloseOtherForm()
        {
            // The open forms are copied into a queue first, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            Queue<Form> forms = new Queue<Form>();
            foreach (Form frm in Application.OpenForms)
            {
                forms.Enqueue(frm);
            }
            while (true)
            {
                if (forms.Count == 0) break;
                Form f = forms.Dequeue();
                // The main window and its two embedded pages stay open; every other open form,
                // such as a dialog left from the wizard, is closed and disposed.
                if (f is Frm001 || f is Frm002 || f is FrmMain)
                    continue;
                f.Close();
                f.Dispose();
            }
        }

        /// <summary>
        /// 在线监测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {

                // Sends an online test frame only when a device row exists, the device is online
                // and its send queue is empty, so the test never lands between frames of a batch
                // job.
                if (CSysMess.CurDevRow == null) return;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                if (!mess.Online) return;
                string key = CSysMess.CurDevRow["guid"].ToString();
                // DataSend.DevFrameList holds one outgoing queue per device guid; a non-empty
                // queue means frames are still waiting.
                if (DataSend.DevFrameList[key].Count > 0) return;
                DataFrame dFrame = FrameBuild.OnlineTest(CSysMess.CurDevRow);
                DataSend.DevFrameList[key].Enqueue(dFrame);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        /// <summary>
        /// 广播请求间隔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tm_Broadcast_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs about once per second while the device is offline. Once the device is online it
            // turns itself off and clears the count.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online)
            {
                tm_Broadcast.Enabled = false;
                _broadcastTicks = 0;
            }
            else
            {
                Frm001 f1 = pBox.Controls["Frm001"] as Frm001;
                Frm002 f2 = pBox.Controls["Frm002"] as Frm002;
                // The count is shown on both pages' bars after the C0004 text, for example "... 3"
                // on the third tick.
                _broadcastTicks = _broadcastTicks + 1;
                string txt = AppCommon.GetText("C0004") + "   " + _broadcastTicks;
                f1.ShowBarBaseText(txt);
                f2.ShowBarBaseText(txt);
                // After ten ticks the retry stops: _stop keeps Broadcast_Event from restarting it,
                // the worker is cancelled and Frm003 asks what to do.
                if (_broadcastTicks >= 10 && !mess.Online)
                {
                    _stop = true;
                    _broadcastTicks = 0;
                    if (bworker.IsBusy) 
                    {
                        bworker.CancelAsync();
                    }
                    tm_Broadcast.Enabled = false;
                    Frm003 frm = new Frm003();
                    frm.ShowDialog();
                    // Yes keeps the window in offline mode with its controls enabled and the USB
                    // port closed; any other answer closes the form.
                    if (frm.DialogResult == DialogResult.Yes)
                    {
                        SetRecivEnable(true);
                        f1.HideBar();
                        f2.HideBar();
                        UsbDataSend.CloseUSB();
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            
        }

        /// <summary>
        /// 设置设备界面控制
        /// </summary>
        /// <param name="enable"></param>
        private void SetRecivEnable(bool enable)
        {
            // Enables or disables the page area and every top-bar control except the window
            // buttons; batch jobs call it with false so the user cannot edit while frames are in
            // flight.
            this.pBox.Enabled = enable;
            this.btn_File.Enabled = enable;
            this.btn_Config.Enabled = enable;
            this.pnl_Input.Enabled = enable;
            this.pnl_Preset.Enabled = enable;
            this.btn_Delay.Enabled = enable;
            this.btn_Xover.Enabled = enable;
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefrshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Refreshes the output mode data, then every child page that implements IForm, then
            // the top-bar selectors from DevMess.
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);
            foreach (Control c in pBox.Controls)
            {
                if (!(c is IForm)) continue;
                IForm frm = c as IForm;
                frm.RefreshForm();
            }
            // Input buttons are matched by their item Name; each one is enabled when the matching
            // InputCfg flag equals 1, and unknown names are left as they are.
            for (int i = 0; i < btn_Input.Items.Count; i++)
            {
                string scrName = this.btn_Input.Items[i].Name;
                if (scrName == null) continue;
                switch (scrName)
                {
                    case "HiLevel":
                        this.btn_Input.Items[i].Enable = (mess.InputConfig.InputCfg.HiLevel == 1);
                        break;
                    case "Optical":
                        this.btn_Input.Items[i].Enable = (mess.InputConfig.InputCfg.Optical == 1);
                        break;
                    case "RCA":
                        this.btn_Input.Items[i].Enable = (mess.InputConfig.InputCfg.RCA == 1);
                        break;
                    case "AUX":
                        this.btn_Input.Items[i].Enable = (mess.InputConfig.InputCfg.AUX == 1);
                        break;
                    case "BT":
                        this.btn_Input.Items[i].Enable = (mess.InputConfig.InputCfg.BT == 1);
                        break;
                    default:
                        break;
                }
            }
            // The selected input button follows the Audio input mode, so mode 0 selects HiLevel,
            // the first item.
            btn_Input.SelectedIndex = (int)mess.Audio.InputMode.Mode;
            btn_Standard.Checked = mess.WorkMode.WorkMode.Mode == 0 ? true : false;
            btn_Expert.Checked = (mess.WorkMode.WorkMode.Mode == 1) ? true : false;
            btn_Preset.Items[3].Enable = false;
            // Slot numbers start at 2, so BootPreset 3 selects button index 1 (B); values below 2
            // fall back to index 0.
            btn_Preset.SelectedIndex = mess.BootPreset >= 2 ? (int)mess.BootPreset - 2 : 0;
            btn_Preset.Invalidate(false);
            btn_Input.Invalidate(false);
        }

        /// <summary>
        /// 初始化属性
        /// </summary>
        private void InitilFrom()
        {
            // Calls InitilFrom on every child page that implements IForm; RecPress runs it again
            // after the initial read so the pages pick up the read values.
            foreach (Control c in pBox.Controls)
            {
                if (!(c is IForm)) continue;
                IForm frm = c as IForm;
                frm.InitilFrom();
            }
        }

        public delegate void DelegateLoadUI();

        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            // Raised when a device answers; returns early if the window handle does not exist yet,
            // since Invoke needs one.
            if (this.IsHandleCreated == false) return;
            this.Invoke(new System.Windows.Forms.MethodInvoker(
                delegate
                {
                    // Device info for a product that has no module or default-value table is
                    // ignored.
                    if (!CSysMess.ModuleDt.ContainsKey(inf.ProId)||!CSysMess.DefValueDt.ContainsKey(inf.ProId)) return;
                    string unit = "DSP T8";
                    // The unit label comes from the device list by product id, with the fixed
                    // default kept when the list has no match.
                    DataRow[] drs=CSysMess.DevListDt.Select("proid='"+inf.ProId+"'");
                    if (drs.Length > 0) unit = drs[0]["devname"].ToString();
                    InitiNewDev(bm, inf, unit, true);
                    // Dialogs left open are closed before the state update, so the read progress
                    // bars show on the main window.
                    FrmMain.CloseOtherForm();
                    SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());
                    // This arms the initial read: _readMark 0 with _isAddFrame true makes the next
                    // acknowledgement build the full read queue in RecPress.
                    _isRead = true;
                    _isAddFrame = true;
                    _readMark = 0;
                    ProPresetInfoGet pg = new ProPresetInfoGet();
                    // The preset info request is built with false and its result is not queued, so
                    // it is not paced by RecPress; its acknowledgement is what starts case 0.
                    FrameBuild.BuildFrame(CSysMess.CurDevRow,pg,FrameBuild.PresetInfo, false);
                })
                );
        }

        public delegate void DelInvoke(string key, uint err);

        private void ReadForAck(string key, uint err)
        {
            if (this.IsHandleCreated == false) return;
            this.Invoke(new System.Windows.Forms.MethodInvoker(
                delegate
                {
                    // A non-zero error code only shows a message with the code and does not
                    // advance the queue, so the batch in progress stalls at that frame.
                    if (err != 0)
                    {
                        string txt = AppCommon.GetText("C0027") + err;
                        new Frm014() { MessText = txt }.Show();
                    }
                    else
                        RecPress(key, err);
                }
                )
                );
        }

        /// <summary>
        /// State of the current batch: _readMark picks the RecPress branch, _isAddFrame marks a
        /// queue still to be built, _broadcastTicks counts offline retries and _stop ends the
        /// broadcast retry.
        /// </summary>
        int _readMark = 0;
        bool _isAddFrame = false;
        int _broadcastTicks = 0;
        bool _stop = false;

        /// <summary>
        /// 当设备上传参数过来
        /// </summary>
        /// <param name="key"></param>
        private void RecPress(string key,uint err)
        {
            // Runs once per acknowledged frame. While the queue has frames it sends the next one
            // and updates the bars with the negated remaining count; when the queue is empty it
            // runs the closing step for _readMark. Acknowledgements that arrive while _isRead is
            // false are ignored.
            if (!_isRead) return;
            Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
            Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            switch (_readMark)
            {
                // Initial read after connecting. The first call builds the queue of DSP reads for
                // slot 0 followed by the MCU reads, shows the bars and locks the UI; later calls
                // send one frame each.
                case 0://获取所有通道信息
                    if (_isAddFrame)
                    {
                        _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, 0, true);
                        Queue<DataFrame> tdt = AppCommon.GetMcuParam(CSysMess.CurDevRow, FrameBuild.ReadMcu);
                        while (tdt.Count > 0)
                        {
                            _frameQueue.Enqueue(tdt.Dequeue());
                        }
                        string txt = AppCommon.MixText("C0002");
                        frm001.ShowBar(_frameQueue.Count, txt);
                        frm002.ShowBar(_frameQueue.Count, txt);
                        _isAddFrame = false;
                        SetRecivEnable(false);
                    }
                    // When every read has been acknowledged the pages are set up again from the
                    // received values and the normal link layout is applied.
                    if (_frameQueue.Count == 0)
                    {
                        SetRecivEnable(true);
                        InitilFrom();
                        frm001.DefaultLink();
                        RefrshForm();
                        _readMark = 0;
                        _isRead = false;
                        frm001.HideBar();
                        frm002.HideBar();
                        // timer1 (1 ms interval) fires once and opens the configuration wizard, so
                        // the wizard starts after this acknowledgement handler has returned rather
                        // than inside it.
                        timer1.Enabled = true;
                    }
                    else
                    {
                        // The bars get the negated number of frames left; with 120 queued the
                        // first call passes -120.
                        frm001.SetBarValue(-_frameQueue.Count);
                        frm002.SetBarValue(-_frameQueue.Count);
                        DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                    }
                    break;
                // Preset call from btn_Preset, ts_RsMem or ts_Reset. When the queue is empty the
                // device has loaded PresetLoadNo, so it is recorded as the current preset.
                case 2://调用预设
                    if (_frameQueue.Count == 0)
                    {
                        mess.PresetIndex = 0;
                        mess.CurrentPreset = (uint)PresetLoadNo;
                        SetRecivEnable(true);
                        _isRead = false;
                        _readMark = 0;
                        RefrshForm();
                        frm001.HideBar();
                        frm002.HideBar();
                    }
                    else
                    {
                        frm001.SetBarValue(-_frameQueue.Count);
                        frm002.SetBarValue(-_frameQueue.Count);
                        DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                    }
                    break;
                // Writing a loaded setup file; ends by refreshing the pages and unlocking the UI.
                case 3:
                    if (_frameQueue.Count == 0)
                    {
                        RefrshForm();
                        SetRecivEnable(true);
                        frm001.HideBar();
                        frm002.HideBar();
                        _isRead = false;
                        _readMark = 0;
                    }
                    else
                    {
                        frm001.SetBarValue(-_frameQueue.Count);
                        frm002.SetBarValue(-_frameQueue.Count);
                        DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                    }
                    break;
                // Used by the wizard's SavePreset and by ts_LoadAll_Click; ends by clearing
                // PresetIndex and refreshing.
                case 4:
                    if (_frameQueue.Count == 0)
                    {
                        SetRecivEnable(true);
                        frm001.HideBar();
                        frm002.HideBar();
                        _isRead = false;
                        _readMark = 0;
                        mess.PresetIndex = 0;
                        RefrshForm();
                    }
                    else
                    {
                        frm001.SetBarValue(-_frameQueue.Count);
                        frm002.SetBarValue(-_frameQueue.Count);
                        DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                    }
                    break;
                // Copy from another slot runs in two drained queues. The first holds the source
                // slot's reads; the second writes those values back, saves them into the boot slot
                // and marks a copy.
                case 5://另存为
                    if (_frameQueue.Count == 0)
                    {
                        // The current settings now hold the source slot's values, so writing them
                        // with GetDevParam and saving under BootPreset copies the slot. With
                        // BootPreset 3 the saved name is _presetLetters[1], "B".
                        if (_isAddFrame)
                        {
                            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (int)AppEnum.ObjType.Gain, 0, false);
                            ProPresetSave pm = new ProPresetSave();
                            pm.PresetNo = mess.BootPreset;
                            pm.PresetName = Encoding.GetEncoding("utf-8").GetBytes(_presetLetters[mess.BootPreset-2]);
                            mess.ArchiveNames[mess.BootPreset] = _presetLetters[mess.BootPreset - 2];
                            DataFrame df1 = FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 0x09);
                            _frameQueue.Enqueue(df1);
                            ProPresetCopy copy = new ProPresetCopy();
                            copy.PresetNo = mess.BootPreset;
                            // The copy frame goes in the queue with SaveFlag 2; the same object is
                            // then built again with SaveFlag 1 outside the queue.
                            copy.SaveFlag = 2;
                            DataFrame df2 = FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 0x0F);
                            _frameQueue.Enqueue(df2);
                            string txt = AppCommon.MixText("C0003");
                            frm001.ShowBar(_frameQueue.Count, txt);
                            frm002.ShowBar(_frameQueue.Count, txt);
                            _isAddFrame = false;
                            copy.SaveFlag = 1;
                            FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 0x0F, false);
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        else
                        {
                            // Second drain: the load frame for PresetLoadNo (the boot slot stored
                            // by ts_CopyFrom_Click) is built outside the queue and the job ends.
                            ProPresetLoad load = new ProPresetLoad();
                            load.LoadNo = (uint)PresetLoadNo;
                            FrameBuild.BuildFrame(CSysMess.CurDevRow, load, 0x0A, false);
                            SetRecivEnable(true);
                            frm001.HideBar();
                            frm002.HideBar();
                            _isRead = false;
                            _readMark = 0;
                            RefrshForm();
                        }
                        
                    }
                    else
                    {
                        frm001.SetBarValue(-_frameQueue.Count);
                        frm002.SetBarValue(-_frameQueue.Count);
                        DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                    }
                    break;
                // Copy from another input. _getting reads the source input's four slots into
                // _fac.Presets; _setting then writes each one back into this input's four slots
                // while keeping this input's mode, mixers and output modes; a last pass restores
                // the settings saved in _fac.Presets[0].
                case 6://复制其他输入的预设
                    if (_frameQueue.Count == 0)
                    {
                        if (_getting)
                        {
                            _fac.Presets[PresetLoadNo] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                            _fac.PresetNames[PresetLoadNo] = mess.ArchiveNames[PresetLoadNo];
                            // With source RCA (tag 1) the reads cover slots 6, 7, 8 and 9, since
                            // PresetLoadNo starts at 6 and _maxpreset is 9.
                            PresetLoadNo++;
                            if (PresetLoadNo <= _maxpreset)
                            {
                                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, false);
                            }
                            else
                            {
                                _getting = false;
                                _setting = true;
                                // After the fourth read PresetLoadNo goes back to the first source
                                // slot, 9 - 3 = 6 in the RCA case, and the write phase begins.
                                PresetLoadNo = _maxpreset - 3;
                            }
                        }
                        else if (_setting)
                        {
                            PresetLoadNo++;
                        }
                        if (_setting && PresetLoadNo <= _maxpreset)
                        {
                            //写入当前设置（保留本输入的输入模式、混音和输出模式），存入本输入的预设
                            int i = PresetLoadNo - (_maxpreset - 3);
                            // The source slot is applied to the current settings, then this
                            // input's saved mode, mixers and output modes are put back before the
                            // write queue is built.
                            AppCommon.TbCurrPreset(mess, _fac.Presets[PresetLoadNo]);
                            mess.InputMode = (ProInputMode)_inMd.Clone();
                            foreach (string n in _mixList.Keys)
                            {
                                mess.MixerList[n] = (ProMixer)_mixList[n].Clone();
                            }
                            foreach (string n in _tempOutputMdList.Keys)
                            {
                                mess.OutModeList[n] = (ProOutMode)_tempOutputMdList[n].Clone();
                            }
                            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (int)AppEnum.ObjType.Gain, 0, false);
                            ProPresetSave pm = new ProPresetSave();
                            // The target slot is this input's base plus i; with this input at
                            // Hi-Level (mode 0) and i = 2 it is 0 * 4 + 2 + 2 = 4, named "C".
                            pm.PresetNo = (uint)(_inMd.InputMode.Mode * 4 + 2 + i);
                            pm.PresetName = Encoding.GetEncoding("utf-8").GetBytes(_presetLetters[i]);
                            mess.ArchiveNames[pm.PresetNo] = _presetLetters[i];
                            mess.PresetFlag[pm.PresetNo] = 1;
                            _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 0x09));
                        }
                        else if (_setting)
                        {
                            //全部写完：恢复原来的当前设置
                            _setting = false;
                            // After the fourth write the settings saved before the copy are
                            // applied again and written to the device.
                            AppCommon.TbCurrPreset(mess, _fac.Presets[0]);
                            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (int)AppEnum.ObjType.Gain, 0, false);
                        }
                        else if (!_getting)
                        {
                            // Both phases are over and the last queue has drained: the job ends
                            // here, and the break skips the send below because the queue is empty.
                            mess.PresetIndex = 0;
                            _readMark = 0;
                            PresetLoadNo = (int)mess.BootPreset;
                            SetRecivEnable(true);
                            _isRead = false;
                            frm001.HideBar();
                            frm002.HideBar();
                            RefrshForm();
                            break;
                        }
                    }
                    // Every path that has not ended sends one frame and steps the shared bar
                    // counter set in ts_CopyFromOther_Click.
                    _barCount--;
                    frm001.SetBarValue(-_barCount);
                    frm002.SetBarValue(-_barCount);
                    DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                    break;
                // Save all setups. Each drain stores the slot just read in _fac.Presets, then the
                // next flagged slot up to the end of _fac.Presets is read; when none is left the
                // settings from before the save are applied again and the file is written.
                case 7://存储预设
                    if (_frameQueue.Count == 0)
                    {
                        _fac.Presets[PresetLoadNo] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                        _fac.PresetNames[PresetLoadNo] = mess.ArchiveNames[PresetLoadNo];
                        bool found = false;
                        // Unflagged slots are skipped, so with slots 2 and 4 flagged the reads go
                        // 2 then 4 and the file gets two preset archives.
                        for (int i = PresetLoadNo + 1; i < _fac.Presets.Length; i++)
                        {
                            if (mess.PresetFlag[i] != 1) continue;
                            PresetLoadNo = i;
                            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, false);
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            found = true;
                            break;
                        }
                        // SaveFac writes to _savePath, which ts_SaveAll_Click set from the save
                        // dialog.
                        if (!found)
                        {
                            mess.PresetIndex = 0;
                            _readMark = 0;
                            PresetLoadNo = (int)mess.BootPreset;
                            AppCommon.TbCurrPreset(mess, _fac.Presets[0]);
                            SetRecivEnable(true);
                            _isRead = false;
                            frm001.HideBar();
                            frm002.HideBar();
                            SaveFac(_fac, _savePath);
                        }
                    }
                    else
                    {
                        _barCount--;
                        frm001.SetBarValue(-_barCount);
                        frm002.SetBarValue(-_barCount);
                        DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Raised when the send layer reports the device offline. After updating the state it
        /// either stops the retry loop once online, or starts the background broadcast, or wakes
        /// the worker already waiting in bworker_DoWork.
        /// </summary>
        private void Broadcast_Event(string key)
        {
            try
            {
                MethodInvoker m = delegate
                {
                    SetState(key);
                    // Once _stop is set by a successful link or by giving up, further offline
                    // events only update the state; ts_Connect_Click clears it again.
                    if (_stop) return;
                    DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                    if (mess.Online)
                    {
                        _stop = true;
                        _broadcastTicks = 0;
                        tm_Broadcast.Stop();
                        tm_Broadcast.Enabled = false;
                        if (bworker.IsBusy) bworker.CancelAsync();
                    }
                    else
                    {
                        // A busy worker is blocked on manualReset, so setting the event lets it
                        // return and a later event can start it again.
                        if (!bworker.IsBusy)
                        {
                            tm_Broadcast.Enabled = true;
                            bworker.RunWorkerAsync();
                        }
                        else
                        {
                            manualReset.Set();
                        }
                    }
                };
                this.Invoke(m);
            }
            catch { }
        }

        /// <summary>
        /// 后台连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs one broadcast attempt off the UI thread and then blocks on manualReset until
            // Broadcast_Event sets it.
            try
            {
                string key = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                // An attempt is made only when _broadcastTicks is odd: with 1 tick (1 + 1) % 2 is
                // 0 and it goes on, with 2 ticks it returns, so attempts fall on every second
                // tick.
                if ((_broadcastTicks + 1) % 2 != 0) return;
                if (mess.Online) return;
                if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
                {
                    UsbDataSend.USBConect();
                }
                // The event is reset before the broadcast so that only a signal from
                // Broadcast_Event after this point ends the wait.
                manualReset.Reset();
                FrameBuild.Broadcast(key);
                manualReset.WaitOne();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Starts unsignalled; shared between bworker_DoWork, which waits on it, and
        /// Broadcast_Event, which sets it.
        /// </summary>
        ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// The file image and scratch archive store for file save, load and preset copy; each of
        /// those actions replaces it with a new or deserialized instance.
        /// </summary>
        DevFactory _fac = new DevFactory();
        /// <summary>
        /// The frames of the running batch; RecPress sends one per acknowledgement.
        /// </summary>
        Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        int _currpreset = 2;
        int _maxpreset = 0;

        /// <summary>
        /// 展示配置向导
        /// </summary>
        private void ShowGuide()
        {
            // Runs the wizard dialogs Frm004 to Frm007, which add their frames to _frameQueue.
            // Cancelling the first step puts back the settings kept in Aarhive[0]; finishing the
            // last step saves the presets and returns.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            _frameQueue.Clear();
            while (true)
            {
                Frm004 fStep3 = new Frm004();
                fStep3.ShowDialog();
                // Slot 0 of Aarhive keeps the settings from before the wizard, so cancelling the
                // first step applies them again.
                if (fStep3.DialogResult != DialogResult.OK)
                {
                    _frameQueue.Clear();
                    AppCommon.TbCurrPreset(mess, mess.Aarhive[0]);
                }
                else
                {
                    mess.Aarhive[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                    _frameQueue.Clear();
                    while (true)
                    {
                        Frm005 fStep4 = new Frm005(_frameQueue);
                        fStep4.ShowDialog();
                        // Cancelling step 4 goes back to step 3 through the outer continue;
                        // cancelling step 6 goes back to step 5.
                        if (fStep4.DialogResult != DialogResult.OK) break;
                        while (true)
                        {
                            Frm006 fStep5 = new Frm006(_frameQueue);
                            fStep5.ShowDialog();
                            if (fStep5.DialogResult != DialogResult.OK) break;
                            Frm007 fStep6 = new Frm007(_frameQueue);
                            fStep6.ShowDialog();
                            if (fStep6.DialogResult != DialogResult.OK) continue;
                            // SavePreset appends its frames after those queued by the wizard steps
                            // and starts the batch when the device is online.
                            SavePreset();
                            if (!mess.Online)
                            {
                                RefrshForm();
                                Frm001 frm = pBox.Controls["Frm001"] as Frm001;
                                frm.DefaultLink();
                            }
                            return;
                        }
                    }
                    continue;
                }
                break;
            }
           
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void SavePreset()
        {
            // Resets the output PEQ, gain, MCU gain, compressor and delay to the defaults in the
            // device's default-value table, then saves the result into slots 2 to 5 and loads slot
            // 2. Online, the queue is sent under _readMark 4; offline it is discarded and only
            // DevMess changes.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            DataFrame f = null;
            DataTable defDt = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] drs = defDt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string defFc = drs[0]["defvalue"].ToString();
            string[] fcs = defFc.Split(',');
            string filter = "module='PEQ' and chntype='Out'";
            DataRow[] drs1 = defDt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string defFc1 = drs1[0]["defvalue"].ToString();
            string[] fcs1 = defFc1.Split(',');
            var ic = CultureInfo.InvariantCulture;
            // Only PEQ entries whose key contains "Out" are reset; each band takes the same
            // bypass, gain, Q and type defaults.
            foreach (string n in mess.PeqList.Keys)
            {
                if (!n.Contains("Out")) continue;
                for (int i = 0; i < mess.PeqList[n].Length; i++)
                {
                    DataRow[] drs2 = defDt.Select(filter + " and parmname='Bypass'");
                    mess.PeqList[n][i].Peq.Bypass = Convert.ToByte(drs2[0]["defvalue"].ToString());
                    // The Fc default is a comma-separated list indexed by band, so with "100,200"
                    // band 0 gets 100 and band 1 gets 200. InvariantCulture makes decimal points
                    // parse the same under any system locale.
                    mess.PeqList[n][i].Peq.Fc = Convert.ToUInt32(fcs1[i]);
                    DataRow[] drs3 = defDt.Select(filter + " and parmname='Gain'");
                    mess.PeqList[n][i].Peq.Gain = float.Parse(drs3[0]["defvalue"].ToString(), ic);
                    DataRow[] drs4 = defDt.Select(filter + " and parmname='Q'");
                    mess.PeqList[n][i].Peq.Q = float.Parse(drs4[0]["defvalue"].ToString(), ic);
                    DataRow[] drs5 = defDt.Select(filter + " and parmname='Type'");
                    mess.PeqList[n][i].Peq.Type = Convert.ToByte(drs5[0]["defvalue"].ToString());
                    f = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[n][i], (ushort)AppEnum.ObjType.Gain);
                    _frameQueue.Enqueue(f);
                }
            }
            DataRow[] gains = defDt.Select("module='GAIN' and chntype='Out' and parmname='Gain'");
            DataRow[] mutes = defDt.Select("module='GAIN' and chntype='Out' and parmname='Mute'");
            DataRow[] phases = defDt.Select("module='GAIN' and chntype='Out' and parmname='Phase'");
            string defGain = gains[0]["defvalue"].ToString();
            string[] mGain = defGain.Split(',');
            int index = 0;
            // Output gains take their defaults in key order from a comma-separated list, one value
            // per channel.
            foreach (string n in mess.GainList.Keys)
            {
                mess.GainList[n].Gain.Value = float.Parse(mGain[index], ic);
                mess.GainList[n].Gain.Mute = Byte.Parse(mutes[0]["defvalue"].ToString());
                mess.GainList[n].Gain.Phase = Byte.Parse(phases[0]["defvalue"].ToString());
                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[n], (ushort)AppEnum.ObjType.Gain);
                _frameQueue.Enqueue(f);
                index++;
            }
            index = 0;
            DataRow[] mcuGains = defDt.Select("module='MCUGAIN' and chntype='Out' and parmname='Gain'");
            string dMcuGain = mcuGains[0]["defvalue"].ToString();
            string[] ddMcuGain = dMcuGain.Split(',');
            foreach (string n in mess.McuGainList.Keys) 
            {
                mess.McuGainList[n].Gain.Value = float.Parse(ddMcuGain[index], ic);
                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[n], (ushort)AppEnum.ObjType.Main);
                _frameQueue.Enqueue(f);
                index++;
            }
            string flt4 = "module='COMP' and chntype='Out'";
            DataRow[] drs22 = defDt.Select(flt4 + " and parmname='Attack'");
            DataRow[] drs23 = defDt.Select(flt4 + " and parmname='Bypass'");
            DataRow[] drs24 = defDt.Select(flt4 + " and parmname='Ratio'");
            DataRow[] drs25 = defDt.Select(flt4 + " and parmname='Release'");
            DataRow[] drs26 = defDt.Select(flt4 + " and parmname='Thrd'");
            foreach (string n in mess.CompList.Keys)
            {
                mess.CompList[n].RmsDrc.Attack = Convert.ToUInt32(drs22[0]["defvalue"].ToString());
                mess.CompList[n].RmsDrc.Bypass = Convert.ToByte(drs23[0]["defvalue"].ToString());
                mess.CompList[n].RmsDrc.Ratio = float.Parse(drs24[0]["defvalue"].ToString(), ic);
                mess.CompList[n].RmsDrc.Release = Convert.ToUInt32(drs25[0]["defvalue"].ToString());
                mess.CompList[n].RmsDrc.Thrd = float.Parse(drs26[0]["defvalue"].ToString(), ic);
                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.CompList[n], (ushort)AppEnum.ObjType.Gain);
                _frameQueue.Enqueue(f);
            }
            DataRow[] delays = defDt.Select("module='DELAY' and chntype='Out' and parmname='Time'");
            foreach (string n in mess.DelayList.Keys)
            {
                mess.DelayList[n].Delay.Time = float.Parse(delays[0]["defvalue"].ToString(), ic);
                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[n], (ushort)AppEnum.ObjType.Gain);
                _frameQueue.Enqueue(f);
            }
            // The work mode frame is queued with mode 1, the value btn_WorkMode_Click treats as
            // Expert.
            mess.WorkMode.WorkMode.Mode = 1;
            f = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.WorkMode, (ushort)AppEnum.ObjType.Gain);
            _frameQueue.Enqueue(f);
            mess.BootPreset = 2;
            // Slots 2 to 5 all receive the reset settings under the names A to D, and each one is
            // flagged and archived locally as well.
            for (uint i = 2; i < 6; i++)
            {
                ProPresetSave pm = new ProPresetSave();
                pm.PresetNo = i;
                pm.PresetName = Encoding.GetEncoding("utf-8").GetBytes(_presetLetters[i - 2]);
                mess.ArchiveNames[pm.PresetNo] = _presetLetters[i - 2];
                mess.PresetFlag[pm.PresetNo] = 1;
                DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
                mess.Aarhive[pm.PresetNo] = archive;
                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 0x09);
                _frameQueue.Enqueue(f);
            }
            PresetLoadNo = (int)mess.BootPreset;
            // After the saves the queue reads back slot 2 and then loads it, so the device and the
            // pages end on slot 2.
            Queue<DataFrame> tt = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, false);
            while (tt.Count > 0)
            {
                _frameQueue.Enqueue(tt.Dequeue());
            }
            ProPresetLoad pm1 = new ProPresetLoad();
            pm1.LoadNo = (uint)PresetLoadNo;
            f = FrameBuild.BuildFrame(CSysMess.CurDevRow, pm1, 0x0A);
            _frameQueue.Enqueue(f);
            // Offline there is nothing to send, so the queued frames are dropped and the changes
            // stay in DevMess.
            if (!mess.Online)
            {
                _frameQueue.Clear();
            }
            else
            {
                SetRecivEnable(false);
                _isRead = true;
                _readMark = 4;
                Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                string txt = AppCommon.MixText("C0005");
                frm001.ShowBar(_frameQueue.Count, txt);
                frm002.ShowBar(_frameQueue.Count, txt);
                // The frame with Mute = 0 is queued last; the Mute = 1 frame is built afterwards
                // with false and is not added to _frameQueue, so the queued writes fall between
                // the two.
                ProSetMute setMute = new ProSetMute();
                setMute.MdIndex = 48;
                setMute.Mute = 0;
                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, setMute, 0x16);
                _frameQueue.Enqueue(f);
                setMute.Mute = 1;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, setMute, 0x16, false);
            }
        }

        /// <summary>
        /// Restarts linking by hand: sends a broadcast for the current guid and clears the tick
        /// count and _stop so Broadcast_Event takes over retries.
        /// </summary>
        private void ts_Connect_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online) return;
            FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
            linkTime = DateTime.Now;
            _broadcastTicks = 0;
            _stop = false;
        }

        private void ts_Run_Click(object sender, EventArgs e)
        {
            ShowGuide();
        }

        /// <summary>
        /// Loads a .cfg setup into the current settings. The file is refused if its product id or
        /// its channel modes differ from the device; online the settings are then written with
        /// _readMark 3.
        /// </summary>
        private void ts_Load_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            uint inputmode = mess.InputMode.InputMode.Mode;
            //打开文件对话框
            OpenFileDialog openFD = new OpenFileDialog();
            openFD.Filter = "cfg files(*.cfg)|*.cfg";
            openFD.FilterIndex = 1;
            openFD.RestoreDirectory = true;
            if (openFD.ShowDialog() != DialogResult.OK) return;
            string path = openFD.FileName;
            if (!File.Exists(path)) return;
            using (FileStream reader = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                byte[] buffer = new byte[reader.Length];
                reader.Read(buffer, 0, (int)reader.Length);
                reader.Close();
                _fac = (DevFactory)ObjHelper.DeserializeObject(buffer);
                // The product id check compares the row's proid with the one stored in the file;
                // on mismatch a C0021 message is shown and nothing changes.
                if (Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString()) != _fac.ProId)
                {
                    new Frm016() { ShowTip = false, MessText = AppCommon.GetText("C0021") }.ShowDialog();
                    return;
                }
                bool sameMode = true;
                int ind = 0;
                // Channel modes are compared by position: the n-th key of ChModeList against the
                // n-th entry saved in the file, on side, site and speaker.
                foreach (string chn in mess.ChModeList.Keys)
                {
                    if (mess.ChModeList[chn].ChMode.Side != _fac.McuPreset.ChModeList[ind].ChMode.Side || mess.ChModeList[chn].ChMode.Site != _fac.McuPreset.ChModeList[ind].ChMode.Site || mess.ChModeList[chn].ChMode.Speaker != _fac.McuPreset.ChModeList[ind].ChMode.Speaker)
                    {
                        sameMode = false;
                        break;
                    }
                    ind++;
                }
                if (!sameMode)
                {
                    new Frm014() { MessText = AppCommon.GetText("C0020") }.ShowDialog();
                    return;
                }
                // The file's single archive is applied first, so the offline branch only needs to
                // refresh the pages.
                AppCommon.TbCurrPreset(mess, _fac.Presets[0]);
                // Online, every parameter is queued for writing and the first frame is sent here;
                // RecPress case 3 sends the rest.
                if (mess.Online)
                {
                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (int)AppEnum.ObjType.Gain, 0, false);
                    string txt = AppCommon.MixText("C0006");
                    frm001.ShowBar(_frameQueue.Count, txt);
                    frm002.ShowBar(_frameQueue.Count, txt);
                    _isAddFrame = false;
                    SetRecivEnable(false);
                    _readMark = 3;
                    _isRead = true;
                    SetRecivEnable(false);
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                }
                else
                {
                    RefrshForm();
                }
            }
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void SaveFac(DevFactory fac,string path)
        {
            try
            {
                // Serializes the factory object and writes it with FileMode.Create, so an existing
                // file at path is replaced; any exception is shown in a message box.
                byte[] buffer = ObjHelper.SerializeObject(fac);
                using (FileStream writer = new FileStream(path, FileMode.Create))
                {
                    writer.Write(buffer, 0, buffer.Length);
                    writer.Flush();
                    writer.Close();
                }
                MyMsBox msgBox = new MyMsBox();
                msgBox.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void ts_Save_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SaveFileDialog saveFD = new SaveFileDialog();
            saveFD.Filter = "cfg files(*.cfg)|*.cfg";
            saveFD.FilterIndex = 1;
            saveFD.RestoreDirectory = true;
            if(saveFD.ShowDialog()!=DialogResult.OK) return;
            string path=saveFD.FileName;
            // A single-setup file holds one archive of the current settings, named by the unit
            // label, plus the MCU preset that ts_Load_Click compares against.
            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[1];
            _fac.Presets = new DevArchive[1];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
                _fac.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.PresetNames[0] = CSysMess.CurDevRow["unit"].ToString();
            SaveFac(_fac, path);
        }

        private void ts_Reset_Click(object sender, EventArgs e)
        {
            // Confirmed by Frm011. Online, the device is sent a reset frame and then told to load
            // slot 2 while its state is read back; offline, the device row is rebuilt from
            // defaults.
            Frm011 frm011 = new Frm011();
            frm011.ShowDialog();
            if (frm011.DialogResult != DialogResult.OK) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online)
            {
                // Reset always returns to slot 2, which becomes the boot preset.
                PresetLoadNo = 2;
                mess.BootPreset = (uint)PresetLoadNo;
                if (_loading) return;//先预读，再获取其他预设
                if (!mess.Online) return;//脱机状态
                _readMark = 2;
                _isAddFrame = false;
                _isRead = true;
                // The queue holds the slot 2 DSP reads, the preset info request, the MCU reads and
                // the load command, and RecPress case 2 works through it.
                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, true);
                ProPresetInfoGet info = new ProPresetInfoGet();
                DataFrame f = FrameBuild.BuildFrame(CSysMess.CurDevRow, info, FrameBuild.PresetInfo);
                _frameQueue.Enqueue(f);
                Queue<DataFrame> tdt = AppCommon.GetMcuParam(CSysMess.CurDevRow, FrameBuild.ReadMcu);
                while (tdt.Count > 0)
                {
                    _frameQueue.Enqueue(tdt.Dequeue());
                }
                ProPresetLoad load = new ProPresetLoad();
                load.LoadNo = (uint)PresetLoadNo;
                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, load, 0x0a);
                _frameQueue.Enqueue(f);
                Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                string txt = AppCommon.MixText("C0007");
                // The bars are sized ten beyond the queue and started at ten; with 50 queued
                // frames they show 60 steps with ten already passed.
                frm001.ShowBar(_frameQueue.Count + 10, txt);
                frm002.ShowBar(_frameQueue.Count + 10, txt);
                frm001.SetBarValue(10);
                frm002.SetBarValue(10);
                SetRecivEnable(false);

                // The reset frame is built with false and not queued, so it is not paced by the
                // acknowledgements that drive the queue.
                ProReset pm = new ProReset();
                pm.MdIndex = 32;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 22, false);
            }
            else
            {
                // SetWait(true) wraps the row rebuild, with SetWait(false) after it.
                UsbDataSend.SetWait(true);
                string newKey = CSysMess.CurDevRow["guid"].ToString();
                // InitiDevice adds a new row under the same guid: the old one goes first
                CSysMess.ProjectDt.Rows.Remove(CSysMess.CurDevRow);
                InitiDevice(newKey);
                UsbDataSend.SetWait(false);
                RefrshForm();
            }
        }
        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Update_Click(object sender, EventArgs e)
        {
            // Closes the USB port and marks the device offline before the firmware update dialog
            // opens, so the update works without this window holding the port.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            UsbDataSend.SetWait(true);
            UsbDataSend.CloseUSB();
            mess.Online = false;
            SetState(CSysMess.CurDevRow["guid"].ToString());
            UpdateFrm frmIm = new UpdateFrm();
            frmIm.ExitApp = true;
            frmIm.LanType = CSysMess.SysLang;
            frmIm.ShowDialog();
            frmIm.Dispose();
            UsbDataSend.SetWait(false);

        }

        private void ts_Rem_Click(object sender, EventArgs e)
        {
            Frm013 frm = new Frm013();
            frm.ShowDialog();
        }

        #region 预设和输入切换
        /// <summary>
        /// Stores the selected input index as the Audio input mode and sends it, then refreshes
        /// every page for the new input.
        /// </summary>
        private void btn_Input_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            btn_Preset.Invalidate(false);
            btn_Input.Invalidate(false);
            mess.Audio.InputMode.Mode = (uint)btn_Input.SelectedIndex;
            PresetLoadNo = (int)mess.BootPreset;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.Audio, (ushort)AppEnum.ObjType.Main, false);
            RefrshForm();
        }

        private void ts_Store_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The selected button index plus 2 gives the slot, so button B (index 1) stores into
            // slot 3.
            int i = btn_Preset.SelectedIndex + 2;
            // Overwriting a flagged slot needs a Yes from Frm015; an empty slot is written without
            // asking.
            if (mess.PresetFlag[i] == 1)
            {
                Frm015 frm15 = new Frm015();
                frm15.ShowDialog();
                if (frm15.DialogResult != DialogResult.Yes) return;
            }
            PresetLoadNo = i;
            DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
            mess.Aarhive[i] = archive;
            mess.ArchiveNames[i] = _presetLetters[btn_Preset.SelectedIndex];
            mess.PresetFlag[i] = 1;
            ProPresetSave pm = new ProPresetSave();
            pm.PresetNo = (uint)i;
            pm.PresetName = Encoding.GetEncoding("utf-8").GetBytes(mess.ArchiveNames[i]);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 0x09, false);
            new Frm014() { MessText = AppCommon.GetText("C0020") }.ShowDialog();
        }

        private void btn_Preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before switching preset Frm020 asks whether to keep the changes: Yes saves the
            // current settings into the outgoing boot slot, Cancel puts the selection back, any
            // other answer switches without saving.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            int i = btn_Preset.SelectedIndex + 2;
            Frm020 frm020 = new Frm020();
            frm020.MessText = AppCommon.GetText("C0019");
            frm020.ShowDialog();
            if (frm020.DialogResult == DialogResult.Yes)
            {
                // The changes are saved only when the outgoing boot slot is flagged as used.
                if (mess.PresetFlag[mess.BootPreset] == 1)
                {
                    PresetLoadNo = (int)mess.BootPreset;
                    DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
                    mess.Aarhive[mess.BootPreset] = archive;
                    mess.ArchiveNames[mess.BootPreset] = _presetLetters[mess.BootPreset - 2];
                    mess.PresetFlag[mess.BootPreset] = 1;
                    ProPresetSave pm = new ProPresetSave();
                    pm.PresetNo = mess.BootPreset;
                    pm.PresetName = Encoding.GetEncoding("utf-8").GetBytes(mess.ArchiveNames[mess.BootPreset]);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 0x09, false);
                }
            }
            else if (frm020.DialogResult == DialogResult.Cancel)
            {
                // Selection returns to the button of the current boot slot, slot minus 2.
                btn_Preset.SelectedIndex = (int)mess.BootPreset - 2;
                return;
            }
            PresetLoadNo = i;
            mess.BootPreset = (uint)i;
            // Online, only a flagged slot is called, through CallPreset with _readMark 2; offline
            // the stored archive is applied and shown.
            if (mess.Online)
            {
                if (mess.PresetFlag[i] == 1)
                {
                    if (_loading) return;//先预读，再获取其他预设
                    if (!mess.Online) return;//脱机状态
                    _readMark = 2;
                    _isAddFrame = false;
                    _isRead = true;
                    CallPreset(i);
                }
            }
            else
            {
                AppCommon.TbCurrPreset(mess,mess.Aarhive[i]);
                RefrshForm();
            }
        }

        private void CallPreset(int index)
        {
            // Queues the DSP reads for the slot followed by its load command, shows the bars,
            // locks the UI and sends the first frame; the caller sets _readMark before this.
            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)index, false);
            ProPresetLoad pm = new ProPresetLoad();
            pm.LoadNo = (uint)index;
            DataFrame f = FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 0x0A);
            _frameQueue.Enqueue(f);
            Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
            Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
            string txt = AppCommon.MixText("C0008");
            frm001.ShowBar(_frameQueue.Count, txt);
            frm002.ShowBar(_frameQueue.Count, txt);
            _isAddFrame = false;
            SetRecivEnable(false);
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
        }

        #endregion

        #region 预设复制
        private void btn_Memory_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The reset item's text ends with the name of the selected preset button, such as "A".
            ts_RsMem.Text = AppCommon.GetText(ts_RsMem.Name) + " " + btn_Preset.SelectedItem.Name;
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            // A copy source is disabled when its tag equals the boot slot, so with BootPreset 3
            // the B item is greyed; slot 5 (D) is disabled in every case.
            for (int i = 0; i < ts_CopyMem.DropDownItems.Count; i++)
            {
                if (ts_CopyMem.DropDownItems[i].Tag == null) continue;
                uint ind = uint.Parse(ts_CopyMem.DropDownItems[i].Tag.ToString());
                if (ind == mess.BootPreset)
                {
                    ts_CopyMem.DropDownItems[i].Enabled = false;
                }
                else
                {
                    ts_CopyMem.DropDownItems[i].Enabled = true;
                }
                if (ind == 5)
                    ts_CopyMem.DropDownItems[i].Enabled = false;
            }
            // Hi-Level and RCA are offered one at a time: the enabled Hi-Level input decides which
            // of the two can be a copy source.
            if (mess.InputConfig.InputCfg.HiLevel == 1)
            {
                ts_Hilevel.Enabled = true;
                ts_RCA.Enabled = false;
            }
            else
            {
                ts_Hilevel.Enabled = false;
                ts_RCA.Enabled = true;
            }
            ts_AUX.Enabled = mess.InputConfig.InputCfg.AUX == 1 ? true : false;
            ts_BT.Enabled = mess.InputConfig.InputCfg.BT == 1 ? true : false;
            ts_Optical.Enabled = mess.InputConfig.InputCfg.Optical == 1 ? true : false;
            context_Memory.Show(btn_Memory, 2, btn_Memory.Height);
        }

        private void ts_RsMem_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Resets the boot slot to its stored contents, re-reading it from the device when
            // online or applying the local archive when offline; nothing happens when the slot is
            // not flagged.
            if (mess.PresetFlag[mess.BootPreset] == 1)
            {
                if (mess.Online)
                {
                    if (_loading) return;//先预读，再获取其他预设
                    if (!mess.Online) return;//脱机状态
                    PresetLoadNo = (int)mess.BootPreset;
                    _readMark = 2;
                    _isAddFrame = false;
                    _isRead = true;
                    CallPreset((int)mess.BootPreset);
                }
                else
                {
                    AppCommon.TbCurrPreset(mess, mess.Aarhive[mess.BootPreset]);
                    RefrshForm();
                }
            }
        }
        private void ts_CopyFrom_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem so = sender as ToolStripMenuItem;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The item tag is the source slot number, 2 to 5 for A to D; an unflagged source is
            // ignored.
            byte index = byte.Parse(so.Tag.ToString());
            if (mess.PresetFlag[index] == 0) return;
            if (mess.Online)
            {
                // The settings before the copy go into Aarhive[0], and PresetLoadNo keeps the boot
                // slot for the load sent at the end of RecPress case 5.
                PresetLoadNo = (int)mess.BootPreset;
                DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
                mess.Aarhive[0] = archive;
                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, index, false);
                SetRecivEnable(false);
                _isRead = true;
                _readMark = 5;
                _isAddFrame = true;
                Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                string txt = AppCommon.MixText("C0009");
                frm001.ShowBar(_frameQueue.Count, txt);
                frm002.ShowBar(_frameQueue.Count, txt);
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
            else
            {
                // Offline copy: the source archive becomes the current settings and is stored
                // straight into the boot slot.
                AppCommon.TbCurrPreset(mess, mess.Aarhive[index]);
                DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
                mess.Aarhive[mess.BootPreset] = archive;
                RefrshForm();
            }
        }

        /// <summary>
        /// Snapshots made by ts_CopyFromOther_Click of this input's mode, mixers and output modes,
        /// put back onto each copied preset; _getting and _setting mark the read and write phases
        /// of RecPress case 6.
        /// </summary>
        ProInputMode _inMd = null;
        Dictionary<string, ProMixer> _mixList = null;
        Dictionary<string, ProMixer> AuxMixerList = new Dictionary<string,ProMixer>();
        int _barCount = 0;
        Dictionary<string, ProOutMode> _tempOutputMdList = new Dictionary<string, ProOutMode>();
        bool _getting = false;
        bool _setting = false;

        private void ts_CopyFromOther_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem so = sender as ToolStripMenuItem;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The current settings are archived in slot 0 before anything changes, and the input
            // mode, mixers and output modes are cloned so they survive the slot switches below.
            mess.Aarhive[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            byte index = byte.Parse(so.Tag.ToString());
            // The item tag selects the source input, 0 for Hi-Level up to 4 for BT, and each input
            // owns four slots starting at tag * 4 + 2.
            _inMd = (ProInputMode)mess.InputMode.Clone();
            _mixList = new Dictionary<string, ProMixer>();
            foreach (string n in mess.MixerList.Keys)
            {
                ProMixer mixer = (ProMixer)mess.MixerList[n].Clone();
                _mixList.Add(n, mixer);
            }
            _tempOutputMdList.Clear();
            foreach (string n in mess.OutModeList.Keys)
            {
                ProOutMode outMode = (ProOutMode)mess.OutModeList[n].Clone();
                _tempOutputMdList.Add(n, outMode);
            }
            if (mess.Online)
            {
                _fac = new DevFactory();
                _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
                // 22 entries cover the highest source: BT (tag 4) uses slots 18 to 21.
                _fac.PresetNames = new string[22];
                _fac.Presets = new DevArchive[22];
                _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
                _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                _fac.Presets[1] = mess.Aarhive[1];
                _fac.PresetNames[0] = mess.ArchiveNames[0];
                _fac.PresetNames[1] = mess.ArchiveNames[1];
                _fac.CurrentPreset = mess.CurrentPreset;
                _fac.BootPreset = mess.BootPreset;
                // With source AUX (tag 2) reading starts at slot 10 and _maxpreset is 13.
                PresetLoadNo =index * 4 + 2;
                _maxpreset = (index * 4 + 2) + 3;
                _isRead = true;
                _readMark = 6;
                _isAddFrame = true;
                mess.PresetIndex = (byte)PresetLoadNo;
                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, false);
                // The bar counts nine batches of the first read's length plus four: four reads,
                // four write-backs and one restore, each taken as that length, plus one save frame
                // per letter. With 30 frames per batch that is 274 steps.
                _barCount = _frameQueue.Count * 9 + 4;
                _getting = true;
                SetRecivEnable(false);
                Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                string txt = AppCommon.MixText("C0010");
                frm001.ShowBar(_barCount, txt);
                frm002.ShowBar(_barCount, txt);
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
            else
            {
                mess.Aarhive[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                SetRecivEnable(false);
                // Offline copy: each of the source's four slots is applied, given this input's
                // mode and mixers, and archived into this input's matching slot; copying AUX slots
                // 10 to 13 while on RCA fills slots 6 to 9.
                for (int i = 0; i < 4; i++)
                {
                    AppCommon.TbCurrPreset(mess, mess.Aarhive[index * 4 + 2 + i]);
                    mess.InputMode = (ProInputMode)_inMd.Clone();
                    foreach (string n in _mixList.Keys)
                    {
                        mess.MixerList[n] = (ProMixer)_mixList[n].Clone();
                    }
                    // Output modes are not restored in this offline loop; only the input mode and
                    // mixers are.
                    mess.Aarhive[(_inMd.InputMode.Mode * 4 + 2) + i] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                }
                AppCommon.TbCurrPreset(mess, mess.Aarhive[0]);
                SetRecivEnable(true);
            }
        }
        #endregion

        #region 存储
        private void ts_SaveAll_Click(object sender, EventArgs e)
        {
            // Saves every flagged slot from 2 to 5 into an .MF file together with the input
            // configuration and the MCU preset. Online each slot is read from the device first
            // through RecPress case 7; offline the stored archives are used.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SaveFileDialog saveFD = new SaveFileDialog();
            saveFD.Filter = "MF Files(*.MF)|*.MF";
            saveFD.FilterIndex = 1;
            saveFD.RestoreDirectory = true;
            if (saveFD.ShowDialog() != DialogResult.OK) return;
            _savePath = saveFD.FileName;
            _fac = new DevFactory();
            _fac.InputCfg = (ProInputConfig)mess.InputConfig.Clone();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            // Six entries cover slot 0 (settings at save time), slot 1 and the four letter slots 2
            // to 5.
            _fac.PresetNames = new string[6];
            _fac.Presets = new DevArchive[6];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.Presets[1] = mess.Aarhive[1];
            _fac.PresetNames[0] = mess.ArchiveNames[0];
            _fac.PresetNames[1] = mess.ArchiveNames[1];
            _fac.CurrentPreset = mess.BootPreset;
            _fac.BootPreset = mess.BootPreset;
            _fac.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);
            PresetLoadNo = 2;
            if (mess.Online)
            {
                // The bar covers one read batch per flagged slot, so three flagged slots with 40
                // frames each give 120 steps.
                int count=0;
                for (int i = PresetLoadNo; i < _fac.Presets.Length; i++)
                {
                    if (mess.PresetFlag[i] != 1) continue;
                    count++;
                }
                // With nothing flagged the file is written at once and the loop below finds no
                // slot to read.
                if (count > 0)
                {
                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, false);
                    _barCount = _frameQueue.Count * count;
                    Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                    Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                    string txt = AppCommon.MixText("C0011");
                    frm001.ShowBar(_barCount, txt);
                    frm002.ShowBar(_barCount, txt);
                }
                else SaveFac(_fac, _savePath);
                PresetLoadNo = 2;
                // The read starts at the first flagged slot; RecPress case 7 moves on to the rest.
                for (int i = PresetLoadNo; i < _fac.Presets.Length; i++)
                {
                    if (mess.PresetFlag[i] == 1)
                    {
                        PresetLoadNo = i;
                        _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, false);
                        SetRecivEnable(false);
                        _readMark = 7;
                        _isRead = true;
                        DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                        break;
                    }
                }
            }
            else
            {
                // Offline, every flagged slot's stored archive and name are copied into the file.
                for (int i = PresetLoadNo; i < _fac.Presets.Length; i++)
                {
                    if (mess.PresetFlag[i] == 1)
                    {
                        PresetLoadNo = i;
                        _fac.Presets[PresetLoadNo] = mess.Aarhive[PresetLoadNo];
                        _fac.PresetNames[PresetLoadNo] = mess.ArchiveNames[PresetLoadNo];
                    }
                }
                SaveFac(_fac, _savePath);
            }
        }

        /// <summary>
        /// Path chosen in ts_SaveAll_Click; SaveFac uses it once the asynchronous reads in RecPress
        /// case 7 have finished.
        /// </summary>
        string _savePath = "";

        private void ts_LoadAll_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            OpenFileDialog openFD = new OpenFileDialog();
            openFD.Filter = "MF Files(*.MF)|*.MF";
            openFD.FilterIndex = 1;
            openFD.RestoreDirectory = true;
            if (openFD.ShowDialog() != DialogResult.OK) return;
            // Loads an .MF file of several presets. The current settings are archived in slot 0
            // before the file is read; online, each stored slot is written and saved on the device
            // under mute, then the boot slot is read and loaded.
            DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
            mess.Aarhive[0] = archive;
            string path = openFD.FileName;
            if (!File.Exists(path)) return;
            try
            {
                using (FileStream reader = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[reader.Length];
                    reader.Read(buffer, 0, (int)reader.Length);
                    reader.Close();
                    // A file for another product is refused with a C0021 message and leaves
                    // everything unchanged.
                    _fac = (DevFactory)ObjHelper.DeserializeObject(buffer);
                    if (Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString()) != _fac.ProId)
                    {
                        new Frm016() { ShowTip = false, MessText = AppCommon.GetText("C0021") }.ShowDialog();
                        return;
                    }
                    _frameQueue.Clear();
                    PresetLoadNo = 2;
                    if (mess.Online)
                    {
                        // The mute frame with Mute = 1 opens the queue and the same object with
                        // Mute = 0 closes it, so the device stays muted while presets are
                        // rewritten.
                        DataFrame f = null;
                        ProSetMute setMute = new ProSetMute();
                        setMute.MdIndex = 48;
                        setMute.Mute = 1;
                        f = FrameBuild.BuildFrame(CSysMess.CurDevRow, setMute, 0x16);
                        _frameQueue.Enqueue(f);
                        Queue<DataFrame> tq = new Queue<DataFrame>();
                          // Empty entries in the file are skipped; each stored slot from 2 up is
                          // flagged, applied to the current settings, written in full and saved on
                          // the device under its slot number.
                          for (int i = PresetLoadNo; i < _fac.Presets.Length; i++)
                            {
                                if (_fac.Presets[i] == null) continue;
                                PresetLoadNo = i;
                                mess.PresetFlag[PresetLoadNo] = 1;//标记
                                AppCommon.TbCurrPreset(mess, _fac.Presets[PresetLoadNo]);
                                tq = AppCommon.GetDevParam(CSysMess.CurDevRow, (int)AppEnum.ObjType.Gain, 0, false);
                                while (tq.Count > 0)
                                {
                                    _frameQueue.Enqueue(tq.Dequeue());
                                }
                                ProPresetSave pm = new ProPresetSave();
                                pm.PresetNo = (uint)PresetLoadNo;
                                // The stored name is cut at the first NUL and kept to eight
                                // characters: "Bass\0\0" becomes "Bass" and "LongPresetName"
                                // becomes "LongPres".
                                string name=_fac.PresetNames[i].Split('\0')[0];
                                if (name.Length > 8)
                                    name = name.Substring(0, 8);
                                pm.PresetName = Encoding.GetEncoding("utf-8").GetBytes(name);
                                f = FrameBuild.BuildFrame(CSysMess.CurDevRow, pm, 0x09);
                                _frameQueue.Enqueue(f);
                            }
                        // The MCU part is applied and written once, after all DSP presets.
                        AppCommon.TbCurrMcuPreset(mess, _fac.McuPreset);
                        tq = AppCommon.GetMcuParam(CSysMess.CurDevRow, (int)AppEnum.ObjType.Main);
                        while (tq.Count > 0)
                        {
                            _frameQueue.Enqueue(tq.Dequeue());
                        }
                        // The file's boot slot becomes the device's boot slot and is read back so
                        // the pages end up showing it.
                        PresetLoadNo = (int)_fac.BootPreset;
                        mess.BootPreset = _fac.BootPreset;
                        tq = AppCommon.GetDevParam(CSysMess.CurDevRow, FrameBuild.ReadDsp, (byte)PresetLoadNo, false);
                        while (tq.Count > 0)
                        {
                            _frameQueue.Enqueue(tq.Dequeue());
                        }
                        ProPresetLoad pm1 = new ProPresetLoad();
                        pm1.LoadNo = (uint)PresetLoadNo;
                        // A stored boot slot of 0 is sent as a load of slot 2.
                        if (pm1.LoadNo == 0) pm1.LoadNo = 2;
                        f = FrameBuild.BuildFrame(CSysMess.CurDevRow, pm1, 0x0A);
                        _frameQueue.Enqueue(f);
                        setMute.Mute = 0;
                        f = FrameBuild.BuildFrame(CSysMess.CurDevRow, setMute, 0x16);
                        _frameQueue.Enqueue(f);
                        SetRecivEnable(false);
                        Frm001 frm001 = pBox.Controls["Frm001"] as Frm001;
                        Frm002 frm002 = pBox.Controls["Frm002"] as Frm002;
                        string txt = AppCommon.MixText("C0012");
                        frm001.ShowBar(_frameQueue.Count, txt);
                        frm002.ShowBar(_frameQueue.Count, txt);
                        // RecPress case 4 sends the rest of this queue and refreshes the pages
                        // when it drains.
                        _readMark = 4;
                        _isAddFrame = false;
                        _isRead = true;
                        DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                    }
                    else
                    {
                        // Offline, the file's archives replace the local ones and the boot slot's
                        // archive is applied along with the MCU preset.
                        for (int i = PresetLoadNo; i < _fac.Presets.Length; i++)
                        {
                            if (_fac.Presets[i] == null) continue;
                            PresetLoadNo = i;
                            mess.PresetFlag[PresetLoadNo] = 1;//标记
                            mess.Aarhive[i] = _fac.Presets[i];
                        }
                        PresetLoadNo = (int)_fac.BootPreset;
                        mess.BootPreset = _fac.BootPreset;
                        AppCommon.TbCurrPreset(mess, mess.Aarhive[mess.BootPreset]);
                        AppCommon.TbCurrMcuPreset(mess, _fac.McuPreset);
                        RefrshForm();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        private void btn_Log_Click(object sender, EventArgs e)
        {
            Frm017 frmL = new Frm017();
            frmL.ShowDialog();
        }

        /// <summary>
        /// Switches between Standard (tag 0) and Expert (tag 1). Leaving Expert needs confirmation
        /// and resets each output's high- and low-pass filters from the speakset table for its
        /// speaker type.
        /// </summary>
        private void btn_WorkMode_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem s = sender as ToolStripMenuItem;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            uint mode = uint.Parse(s.Tag.ToString());
            if (mess.WorkMode.WorkMode.Mode == mode) return;
            // Only the change away from mode 1 resets filters; moving into Expert just sends the
            // new mode.
            if (mess.WorkMode.WorkMode.Mode == 1)
            {
                Frm016 f016 = new Frm016();
                f016.ShowTip = false;
                f016.MessText = AppCommon.GetText("C0022");
                f016.ShowDialog();
                if (f016.DialogResult != DialogResult.Yes) return;
                List<string> filterTypes = new List<string>();
                DataTable cDt = CSysMess.CurDevRow["defdt"] as DataTable;
                DataRow[] cRows = cDt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
                // The allowed filter types are the part of the fixedval column before the first
                // '|', split on commas; a filter's type is its position in that list.
                string strcTypes = cRows[0]["fixedval"].ToString().Split('|')[0];
                filterTypes = strcTypes.Split(',').ToList();
                DataTable dt = CSysMess.DB.ExecSql("select * from speakset");
                foreach (string chn in mess.OutModeList.Keys)
                {
                    // Channels whose speaker id has no row in speakset keep their current filter
                    // settings.
                    var ns = dt.Select("speakid=" + mess.OutModeList[chn].OutputMode.Speaker);
                    if (ns.Length == 0) continue;
                    mess.HpfList[chn].Hlpf.Fc = Convert.ToUInt32(ns[0]["hp"].ToString());
                    mess.LpfList[chn].Hlpf.Fc = Convert.ToUInt32(ns[0]["lp"].ToString());
                    mess.LpfList[chn].Hlpf.Bypass = Convert.ToByte(ns[0]["lbp"].ToString());
                    mess.HpfList[chn].Hlpf.Bypass = Convert.ToByte(ns[0]["hbp"].ToString());
                    string hType = ns[0]["filtermd"] + "_" + ns[0]["hs"];
                    // The type key joins the filter mode and slope columns with "_"; with a list
                    // "X_1,X_2" the key "X_2" gives type 1.
                    mess.HpfList[chn].Hlpf.Type = (byte)filterTypes.IndexOf(hType);
                    string lType = ns[0]["filtermd"] + "_" + ns[0]["ls"];
                    mess.LpfList[chn].Hlpf.Type = (byte)filterTypes.IndexOf(lType);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[chn], (ushort)AppEnum.ObjType.Gain, false);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[chn], (ushort)AppEnum.ObjType.Gain, false);
                }
            }
            // The mode frame is sent after any filter frames, and RefrshForm updates the check
            // marks on the two menu items.
            mess.WorkMode.WorkMode.Mode = mode;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.WorkMode, (ushort)AppEnum.ObjType.Gain, false);
            RefrshForm();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Switched off on its first tick so the wizard opens only once for each time RecPress
            // enables the timer.
            timer1.Enabled = false;
            ShowGuide();
        }
        #region 变更语言
        public void SetLanguage()
        {
            // Reloads every language-specific image by resource name from
            // CSysMess.SystemSet.SysLang and relabels the menus with AppCommon.GetText keyed by
            // each item's Name.
            xover = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Xover-bg.jpg");
            delay = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Delay-bg.jpg");
            if (_page == 1)
            {
                btn_Delay.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Delay.png");
                btn_Xover.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Xover-checked.png");
            }
            else
            {
                btn_Delay.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Delay-checked.png");
                btn_Xover.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Pages.Xover.png");
            }
            btn_File.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu.file.png");
            btn_File.DownImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu.file-hover.png");
            btn_Config.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu.config.png");
            btn_Config.DownImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu.config-hover.png");
            pnl_Input.BackgroundImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu.input.png");
            btn_Memory.NormalImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu.memory.png");
            btn_Memory.DownImage = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu.memory-hover.png");
            // The page background follows _page, so a language change keeps the page the user is
            // on.
            pBox.Image = _page == 1 ? xover : delay;
            // Input button images are named after each item's Name plus Enable, Normal or Select.
            foreach (var g in btn_Input.Items)
            {
                ButtonItem bI = g as ButtonItem;
                bI.ImageEnable= ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu." + bI.Name + "Enable.png");
                bI.ImageNormal = ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu." + bI.Name + "Normal.png");
                bI.ImageSelected= ImageHelper.GetImage("ImageRes." + CSysMess.SystemSet.SysLang + ".Menu." + bI.Name + "Select.png");
            }
            foreach (var g in context_File.Items)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)g;
                item.Text = AppCommon.GetText(item.Name);
            }
            foreach (var g in context_Config.Items)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)g;
                item.Text = AppCommon.GetText(item.Name);
            }
            btn_Standard.Text = AppCommon.GetText("C0018");
            btn_Expert.Text = AppCommon.GetText("C0017");
            foreach (var g in context_Memory.Items)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)g;
                item.Text = AppCommon.GetText(item.Name);
            }
            // Set after the generic loop so the reset item keeps the name of the selected preset
            // button at its end.
            ts_RsMem.Text = AppCommon.GetText(ts_RsMem.Name)+" "+btn_Preset.SelectedItem.Name;
            foreach (ToolStripDropDownItem item in ts_CopyMemOther.DropDownItems)
            {
                item.Text = AppCommon.GetText(item.Name);
            }
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // An extra window style bit is ORed into the base creation parameters, so the
                // borderless window is created with it.
                cp.Style |= 0x20000;//对原有的Style进行或操作。
                return cp;

            }
        }

        #region 变量定义
        /// <summary>
        /// Slot number of the preset being called, read or written; the value is a slot, so
        /// subtract 2 to get a button or letter index.
        /// </summary>
        int _presetLoadNo;
        private int PresetLoadNo { get { return _presetLoadNo; } set { this._presetLoadNo = value; } }
        Image xover = null;
        Image delay = null;
        bool _isRead = false;
        bool _loading = false;
        /// <summary>
        /// Letters for slots 2 to 5; the index is always the slot minus 2.
        /// </summary>
        string[] _presetLetters = new string[] { "A", "B", "C", "D" };
        /// <summary>
        /// Product id used until a dialog or a device's answer replaces it; it selects the module
        /// and default-value tables in InitiDevice.
        /// </summary>
        uint proid = 4278386955;
        /// <summary>
        /// True when the start-up dialogs end in OK; FrmMain_Load only broadcasts at start when it
        /// is set.
        /// </summary>
        bool _link = true;
        /// <summary>
        /// True once CloseUSB has run for the current offline spell; SetState clears it when the
        /// device comes back online.
        /// </summary>
        bool _isdispoe = false;
        #endregion


    }
}
