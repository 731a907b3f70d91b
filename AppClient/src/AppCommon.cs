/*
 * Shared helpers for the client: text lookup in CSysMess.LangDt, delay and level unit conversion,
 * output channel naming, deep-copy snapshots of a device's parameters, and frame queues built from
 * those parameters. The methods that take a device DataRow read its mess column as a DevMess, so
 * that column must hold one. Snapshots are made with DevObj.Clone and written back with
 * DevObj.CopyFrom, so the live objects stay in place. The frame builders only collect parameter
 * objects in a fixed order and pass each one to FrameBuild.BuildFrame; sending the frames is left
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 程序公共方法：文本、单位换算、通道名、预设快照和参数帧队列
    /// </summary>
    public static class AppCommon
    {
        #region 公共表
        /// <summary>
        /// 输出通道表：chn, text, Site, Side, Spk（FrmMain.InitiOutTable 建立）
        /// </summary>
        public static DataTable OutSetDt;
        /// <summary>
        /// 输入通道表（同 OutSetDt 结构）
        /// </summary>
        public static DataTable InSetDt;
        /// <summary>
        /// 复制源：chn 源通道，spk 喇叭类型，parm "Xover"/"EQ"
        /// </summary>
        public static DataTable CopyDt = NewCopyDt();
        /// <summary>
        /// 已打开的浮动窗体（如 "Frm018"）
        /// </summary>
        public static Dictionary<string, Form> OpenForm = new Dictionary<string, Form>();

        /// <summary>
        /// Runs once, when the type is initialized, so CopyDt starts as an empty table whose spk
        /// column holds a byte speaker code.
        /// </summary>
        private static DataTable NewCopyDt()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("chn", typeof(string));
            dt.Columns.Add("spk", typeof(byte));
            dt.Columns.Add("parm", typeof(string));
            return dt;
        }
        #endregion

        #region 文本
        /// <summary>
        /// 当前语言的文本，没有该代码时返回代码本身
        /// </summary>
        public static string GetText(this string code)
        {
            // A missing code, a missing language cell or an unloaded text table all fall back to
            // the code itself, so untranslated keys show as their raw code; a null code returns
            // null.
            return FindText(code) ?? code;
        }

        /// <summary>
        /// 文本中的 @dev 换成当前设备名
        /// </summary>
        public static string MixText(string code)
        {
            // CSysMess.CurDevRow must be set, because its unit column is read even when the text
            // contains no @dev.
            return GetText(code).Replace("@dev", CSysMess.CurDevRow["unit"].ToString());
        }

        private static string FindText(string code)
        {
            // Rows.Find works only because LoadData makes code the primary key of LangDt.
            DataRow dr = CSysMess.LangDt == null || code == null ? null : CSysMess.LangDt.Rows.Find(code);
            // CSysMess.SysLang is used as a column name, so it must be a column of LangDt such as
            // L001 or L002; an empty cell counts as not found.
            if (dr == null || dr[CSysMess.SysLang] == DBNull.Value) return null;
            return dr[CSysMess.SysLang].ToString();
        }

        /// <summary>
        /// Extracted from the executable on first use, then shared by every form that goes through
        /// InitilSystemSet.
        /// </summary>
        private static Icon _icon;

        /// <summary>
        /// 初始化窗口ICON和Text，控件文字按 "窗体名.控件名" 换成当前语言（没有的保持设计器文字）
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            f.Icon = _icon ?? (_icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath));
            f.Text = Application.ProductName;
            SetControlText(f.Name, f);
        }

        private static void SetControlText(string form, Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Nested controls are keyed by the form name, not by their container, so a button
                // inside a panel on FrmMain is looked up as FrmMain plus the button name; the
                // recursion then goes down into that control's own children.
                string text = FindText(form + "." + c.Name);
                if (text != null) c.Text = text;
                SetControlText(form, c);
            }
        }
        #endregion

        #region 单位换算
        /// <summary>
        /// 声速：每毫秒 34.3 cm
        /// </summary>
        private const double CmPerMs = 34.3;
        /// <summary>
        /// Centimetres per inch; 34.3 / 2.54 gives about 13.504 inches per ms.
        /// </summary>
        private const double CmPerIn = 2.54;

        /// <summary>
        /// 延时 ms 换成声音走过的距离（"cm" 或 "in"）
        /// </summary>
        public static float MsToOther(float ms, string unit)
        {
            // Example: 2 ms is 2 × 34.3 = 68.6 in cm, and 2 × 13.504 ≈ 27.0 in inches.
            return (float)(ms * UnitPerMs(unit));
        }

        /// <summary>
        /// 距离（"cm" 或 "in"）换成延时 ms，MsToOther 的逆运算
        /// </summary>
        public static float OtherToMs(float value, string unit)
        {
            return (float)(value / UnitPerMs(unit));
        }

        /// <summary>
        /// Any unit other than cm or in gives a factor of 1, so both conversions return the value
        /// unchanged.
        /// </summary>
        private static double UnitPerMs(string unit)
        {
            if (unit == "cm") return CmPerMs;
            if (unit == "in") return CmPerMs / CmPerIn;
            return 1;
        }

        /// <summary>
        /// dB 换成电压：V = 10^((dB - offsetdB) / 20)
        /// </summary>
        public static float dBToVolt(float dB, float offsetdB)
        {
            // Example: 6 dB with offset 0 gives 10^0.3 ≈ 1.995; a dB equal to the offset gives 1.
            return (float)Math.Pow(10, (dB - offsetdB) / 20.0);
        }

        /// <summary>
        /// 电压换成 dB，dBToVolt 的逆运算
        /// </summary>
        public static float VoltTodB(float volt, float offsetdB)
        {
            // A volt of 0 gives negative infinity and a negative volt gives NaN, since Math.Log10
            // returns those.
            return (float)(20 * Math.Log10(volt) + offsetdB);
        }
        #endregion

        #region 通道
        /// <summary>
        /// Indexed by Side, so side 0 adds no side letter.
        /// </summary>
        private static readonly string[] Sides = { "", "L", "R", "C" };
        private static readonly Dictionary<byte, string> Speakers = new Dictionary<byte, string>
        {
            { 1, "Midbass" }, { 2, "Midrange" }, { 4, "Tweeter" }, { 7, "Fullrange" }, { 8, "Subwoofer" }
        };

        /// <summary>
        /// 通道位置的显示名，键同 Frm002 的喇叭控件名：Site 0前 1后 2中 3超低，Side 1左 2右 3中，如 "FL_Tweeter"、"L_Subwoofer"
        /// </summary>
        public static string GetOutName(byte site, byte side, byte speaker)
        {
            // An unknown speaker code or a side of 4 or more keeps the Not_Assigned key.
            string key = "Not_Assigned";
            if (Speakers.ContainsKey(speaker) && side < Sides.Length)
            {
                // Site 3 drops the front/rear letter, site 1 gives R and every other site,
                // including 2, gives F. Example: site 0, side 1, speaker 4 gives FL_Tweeter; site
                // 3, side 1, speaker 8 gives L_Subwoofer; site 0, side 0 gives F_Tweeter.
                string pos = site == 3 ? "" : (site == 1 ? "R" : "F");
                key = pos + Sides[side] + "_" + Speakers[speaker];
            }
            return GetText(key);
        }

        /// <summary>
        /// 输出的喇叭类型（OutModeList）与通道位置（ChModeList）一致，并更新输出通道表
        /// </summary>
        public static void RefreshOutMode(DataRow devRow)
        {
            // Each ChModeList key is a channel name, looked up both in OutModeList and in the chn
            // column of OutSetDt.
            DevMess mess = devRow["mess"] as DevMess;
            foreach (KeyValuePair<string, ProChMode> p in mess.ChModeList)
            {
                ChMode cm = p.Value.ChMode;
                if (mess.OutModeList.ContainsKey(p.Key)) mess.OutModeList[p.Key].OutputMode.Speaker = cm.Speaker;
                // OutModeList is updated even before the output table exists; only the table rows
                // need OutSetDt.
                if (OutSetDt == null) continue;
                foreach (DataRow dr in OutSetDt.Select("chn='" + p.Key + "'"))
                {
                    dr["Site"] = cm.Site;
                    dr["Side"] = cm.Side;
                    dr["Spk"] = cm.Speaker;
                    // The display text is rebuilt from the same three values, so it stays in step
                    // with Site, Side and Spk.
                    dr["text"] = GetOutName(cm.Site, cm.Side, cm.Speaker);
                }
            }
        }
        #endregion

        #region 预设快照
        /// <summary>
        /// 当前 DSP 参数的完整快照（深拷贝）
        /// </summary>
        public static DevArchive BuildArchive(DataRow devRow)
        {
            DevMess mess = devRow["mess"] as DevMess;
            DevArchive a = new DevArchive();
            // Each PEQ band array is copied element by element, so the snapshot shares no object
            // with the live DevMess and later edits leave it unchanged.
            a.PeqList = mess.PeqList.ToDictionary(p => p.Key, p => p.Value.Select(Copy).ToArray());
            a.HpfList = CopyList(mess.HpfList);
            a.LpfList = CopyList(mess.LpfList);
            a.GainList = CopyList(mess.GainList);
            a.CompList = CopyList(mess.CompList);
            a.DelayList = CopyList(mess.DelayList);
            a.MixerList = CopyList(mess.MixerList);
            a.OutModeList = CopyList(mess.OutModeList);
            a.InputMode = Copy(mess.InputMode);
            a.WorkMode = Copy(mess.WorkMode);
            return a;
        }

        /// <summary>
        /// 快照写回当前参数：只拷贝各对象的参数值（对象及其地址不变），快照中没有的对象保持原值；archive 为 null 时不变
        /// </summary>
        public static void TbCurrPreset(DevMess mess, DevArchive archive)
        {
            if (archive == null) return;
            if (archive.PeqList != null)
            {
                foreach (KeyValuePair<string, ProPeq[]> p in archive.PeqList)
                {
                    ProPeq[] peqs;
                    if (!mess.PeqList.TryGetValue(p.Key, out peqs)) continue;
                    // Arrays of different length copy only the shared prefix: with 10 live bands
                    // and 8 stored, bands 0 to 7 are overwritten and bands 8 and 9 keep their
                    // values.
                    for (int i = 0; i < peqs.Length && i < p.Value.Length; i++) CopyTo(peqs[i], p.Value[i]);
                }
            }
            CopyToList(mess.HpfList, archive.HpfList);
            CopyToList(mess.LpfList, archive.LpfList);
            CopyToList(mess.GainList, archive.GainList);
            CopyToList(mess.CompList, archive.CompList);
            CopyToList(mess.DelayList, archive.DelayList);
            CopyToList(mess.MixerList, archive.MixerList);
            CopyToList(mess.OutModeList, archive.OutModeList);
            CopyTo(mess.InputMode, archive.InputMode);
            CopyTo(mess.WorkMode, archive.WorkMode);
        }

        /// <summary>
        /// 当前 MCU 参数的快照（深拷贝），ChModeList 与 DevMess.ChModeList 同序
        /// </summary>
        public static McuPreset BuildMcuPreset(DataRow devRow)
        {
            DevMess mess = devRow["mess"] as DevMess;
            McuPreset p = new McuPreset();
            // Only the values are stored, without their keys, so restoring matches channels by
            // position.
            p.ChModeList = mess.ChModeList.Values.Select(Copy).ToList();
            p.McuGainList = CopyList(mess.McuGainList);
            p.IOMixerList = mess.IOMixerList.ToDictionary(m => m.Key, m => CopyList(m.Value));
            p.RemDelayList = CopyList(mess.RemDelayList);
            p.Audio = Copy(mess.Audio);
            p.InputConfig = Copy(mess.InputConfig);
            return p;
        }

        /// <summary>
        /// MCU 快照写回当前参数（同 TbCurrPreset）
        /// </summary>
        public static void TbCurrMcuPreset(DevMess mess, McuPreset preset)
        {
            if (preset == null) return;
            if (preset.ChModeList != null)
            {
                int i = 0;
                // This relies on ChModeList.Values enumerating in the same order as when the
                // snapshot was taken; a shorter stored list leaves the remaining channels
                // unchanged.
                foreach (ProChMode cm in mess.ChModeList.Values)
                {
                    if (i >= preset.ChModeList.Count) break;
                    CopyTo(cm, preset.ChModeList[i++]);
                }
            }
            CopyToList(mess.McuGainList, preset.McuGainList);
            if (preset.IOMixerList != null)
            {
                foreach (KeyValuePair<uint, Dictionary<string, ProIOMixer>> m in preset.IOMixerList)
                {
                    // IOMixer groups that the live device lacks are skipped, not added.
                    if (mess.IOMixerList.ContainsKey(m.Key)) CopyToList(mess.IOMixerList[m.Key], m.Value);
                }
            }
            CopyToList(mess.RemDelayList, preset.RemDelayList);
            CopyTo(mess.Audio, preset.Audio);
            CopyTo(mess.InputConfig, preset.InputConfig);
        }

        private static T Copy<T>(T obj) where T : DevObj
        {
            // Null stays null, so a snapshot of a device without, say, Audio carries null, and
            // restoring it leaves the live object alone.
            return obj == null ? null : (T)obj.Clone();
        }

        private static Dictionary<string, T> CopyList<T>(Dictionary<string, T> list) where T : DevObj
        {
            return list.ToDictionary(p => p.Key, p => Copy(p.Value));
        }

        /// <summary>
        /// 参数值（对象的各内层记录）从 from 拷贝到 to
        /// </summary>
        private static void CopyTo(DevObj to, DevObj from)
        {
            // A type mismatch is skipped silently instead of copying between different parameter
            // records.
            if (to == null || from == null || to.GetType() != from.GetType()) return;
            to.CopyFrom(from);
        }

        /// <summary>
        /// Entries only in to keep their values, entries only in from are ignored, and a null from
        /// leaves everything unchanged.
        /// </summary>
        private static void CopyToList<T>(Dictionary<string, T> to, Dictionary<string, T> from) where T : DevObj
        {
            if (from == null) return;
            foreach (KeyValuePair<string, T> p in from)
            {
                T obj;
                if (to.TryGetValue(p.Key, out obj)) CopyTo(obj, p.Value);
            }
        }
        #endregion

        #region 参数帧
        /// <summary>
        /// DSP 参数帧队列（只建帧不发送），每个参数对象一帧：cmd 5 写当前设置，6 读预设 preset（0 为当前设置）。
        /// 只含各输出（OutN）的参数；full 时再加全机的参数（主音量、输入模式、工作模式）
        /// </summary>
        public static Queue<DataFrame> GetDevParam(DataRow devRow, int cmd, byte preset, bool full)
        {
            DevMess mess = devRow["mess"] as DevMess;
            if (cmd == FrameBuild.ReadDsp) mess.PresetIndex = preset;//读帧在建帧时取预设号
            // The collection order sets the frame order: PEQ, HPF, LPF, gain, compressor, delay,
            // mixer, output mode, then the device-wide objects.
            List<DevObj> objs = new List<DevObj>();
            foreach (KeyValuePair<string, ProPeq[]> p in mess.PeqList)
            {
                // Without full, only keys starting with Out pass, so input channel PEQs are left
                // out.
                if (full || p.Key.StartsWith("Out")) objs.AddRange(p.Value);
            }
            objs.AddRange(Objects(mess.HpfList, full));
            objs.AddRange(Objects(mess.LpfList, full));
            objs.AddRange(Objects(mess.GainList, full));
            objs.AddRange(Objects(mess.CompList, full));
            objs.AddRange(Objects(mess.DelayList, full));
            objs.AddRange(Objects(mess.MixerList, full));
            objs.AddRange(Objects(mess.OutModeList, full));
            if (full)
            {
                objs.Add(mess.InputMode);
                objs.Add(mess.WorkMode);
            }
            return BuildFrames(devRow, objs, cmd);
        }

        /// <summary>
        /// MCU 参数帧队列（只建帧不发送），每个参数对象一帧：cmd 26 写，27 读
        /// </summary>
        public static Queue<DataFrame> GetMcuParam(DataRow devRow, int cmd)
        {
            DevMess mess = devRow["mess"] as DevMess;
            List<DevObj> objs = new List<DevObj>();
            objs.AddRange(Objects(mess.ChModeList, true));
            objs.AddRange(Objects(mess.McuGainList, true));
            foreach (Dictionary<string, ProIOMixer> m in mess.IOMixerList.Values) objs.AddRange(Objects(m, true));
            objs.AddRange(Objects(mess.RemDelayList, true));
            objs.Add(mess.Audio);
            objs.Add(mess.InputConfig);
            return BuildFrames(devRow, objs, cmd);
        }

        private static IEnumerable<DevObj> Objects<T>(Dictionary<string, T> list, bool all) where T : DevObj
        {
            // With all true every entry passes; otherwise this is the same Out prefix filter as
            // the PEQ loop.
            return list.Where(p => all || p.Key.StartsWith("Out")).Select(p => (DevObj)p.Value);
        }

        private static Queue<DataFrame> BuildFrames(DataRow devRow, List<DevObj> objs, int cmd)
        {
            Queue<DataFrame> q = new Queue<DataFrame>();
            foreach (DevObj o in objs)
            {
                // Null objects are skipped, so a device without, for example, InputMode still gets
                // a queue for the rest; cmd is narrowed to ushort as BuildFrame takes it.
                if (o != null) q.Enqueue(FrameBuild.BuildFrame(devRow, o, (ushort)cmd));
            }
            return q;
        }
        #endregion
    }
}
