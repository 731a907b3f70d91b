/*
 * Builds the device table and, for each device, its parameter objects with their defaults.
 * InlitTable creates the empty CSysMess.ProjectDt, whose rows carry a device's ids and, in the
 * object-typed "mess" column, its DevMess. InlitDevMess walks a product's module table row by row
 * and creates one wrapper per row, or several for PEQ and IOMIXER, at the row's address. NewObj
 * fills each wrapper's inner record by reflection from the defaults table. Once every row is
 * built, the device guid is registered as a send queue with DataSend.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace DevOperate
{
    /// <summary>
    /// 设备表和设备参数的建立
    /// </summary>
    public static class DevHelper
    {
        /// <summary>
        /// 建立设备表 CSysMess.ProjectDt
        /// </summary>
        public static void InlitTable()
        {
            // The columns "dt", "defdt" and "mess" are typed object so they can hold any value;
            // FrameBuild reads dev["mess"] back as a DevMess.
            DataTable dt = new DataTable("Project");
            dt.Columns.Add("guid", typeof(string));
            // FrameBuild converts proid to u32 for the frame header, and uses guid as the send
            // queue key.
            dt.Columns.Add("proid", typeof(uint));
            dt.Columns.Add("xh", typeof(int));
            dt.Columns.Add("addr", typeof(uint));
            dt.Columns.Add("cpuid", typeof(uint));
            dt.Columns.Add("devname", typeof(string));
            dt.Columns.Add("unit", typeof(string));
            dt.Columns.Add("dt", typeof(object));
            dt.Columns.Add("defdt", typeof(object));
            dt.Columns.Add("mess", typeof(object));
            // Assigning a new table drops every row of any previous one.
            CSysMess.ProjectDt = dt;
        }

        /// <summary>
        /// 按产品的模块表（module, chn, count, addr）建立设备参数，缺省值取自 defValueDt，
        /// 并建立该设备（dev 的 guid）的发送队列
        /// </summary>
        public static DevMess InlitDevMess(DataTable moduleDt, DataTable defValueDt, DataRow dev)
        {
            DevMess mess = new DevMess();
            // Counts the rows seen so far for each module, so each single-object module gets its
            // own index into a comma list of defaults: the first HPF row gets 0 and the second
            // gets 1.
            Dictionary<string, int> ordinal = new Dictionary<string, int>();
            foreach (DataRow r in moduleDt.Rows)
            {
                // Upper-casing lets rows match the switch labels regardless of case, and NewObj
                // queries the defaults under this upper-cased name.
                string module = r["module"].ToString().ToUpper();
                string chn = r["chn"].ToString();
                int count = Convert.ToInt32(r["count"]);
                // Convert.ToUInt16 throws OverflowException above 65535, and both Convert calls
                // throw on non-numeric cells.
                ushort addr = Convert.ToUInt16(r["addr"]);
                int n;
                // TryGetValue leaves n at 0 for a module's first row.
                ordinal.TryGetValue(module, out n);
                ordinal[module] = n + 1;
                switch (module)
                {
                    // Creates count bands at addresses addr to addr+count-1, each taking its
                    // defaults by band number: with count 3 and addr 100 the bands sit at 100, 101
                    // and 102 and take items 0, 1 and 2.
                    case "PEQ":
                        ProPeq[] peqs = new ProPeq[count];
                        for (int i = 0; i < count; i++)
                            peqs[i] = NewObj<ProPeq>(addr + i, defValueDt, module, i);
                        // Indexer assignment, so a repeated chn for the same module replaces the
                        // earlier entry.
                        mess.PeqList[chn] = peqs;
                        break;
                    case "HPF": mess.HpfList[chn] = NewObj<ProHlpf>(addr, defValueDt, module, n); break;
                    case "LPF": mess.LpfList[chn] = NewObj<ProHlpf>(addr, defValueDt, module, n); break;
                    case "GAIN": mess.GainList[chn] = NewObj<ProGain>(addr, defValueDt, module, n); break;
                    case "COMP": mess.CompList[chn] = NewObj<ProComp>(addr, defValueDt, module, n); break;
                    case "DELAY": mess.DelayList[chn] = NewObj<ProDelay>(addr, defValueDt, module, n); break;
                    case "MIXER": mess.MixerList[chn] = NewObj<ProMixer>(addr, defValueDt, module, n); break;
                    case "OUTMODE": mess.OutModeList[chn] = NewObj<ProOutMode>(addr, defValueDt, module, n); break;
                    case "CHMODE": mess.ChModeList[chn] = NewObj<ProChMode>(addr, defValueDt, module, n); break;
                    case "MCUGAIN": mess.McuGainList[chn] = NewObj<ProGain>(addr, defValueDt, module, n); break;
                    case "REMDELAY": mess.RemDelayList[chn] = NewObj<ProRemDelay>(addr, defValueDt, module, n); break;
                    // Single-object modules are not keyed by chn, so a later row replaces the
                    // earlier one. A module name that matches no case creates nothing but still
                    // advances its ordinal.
                    case "INPUTMODE": mess.InputMode = NewObj<ProInputMode>(addr, defValueDt, module, n); break;
                    case "AUDIO": mess.Audio = NewObj<ProInputMode>(addr, defValueDt, module, n); break;
                    case "INPUTCFG": mess.InputConfig = NewObj<ProInputConfig>(addr, defValueDt, module, n); break;
                    case "WORKMODE": mess.WorkMode = NewObj<ProWorkMode>(addr, defValueDt, module, n); break;
                    case "IOMIXER":
                        //count 个路由：In0-Out0, In0-Out1 … 地址依次加一
                        Dictionary<string, ProIOMixer> cells = new Dictionary<string, ProIOMixer>();
                        for (int i = 0; i < count; i++)
                            cells["In" + i / 8 + "-Out" + i % 8] = NewObj<ProIOMixer>(addr + i, defValueDt, module, i);
                        // Here chn is the input mode number; a non-numeric chn throws
                        // FormatException.
                        mess.IOMixerList[uint.Parse(chn)] = cells;
                        break;
                }
            }
            // If any row throws, this line is not reached and no queue is added for the device.
            DataSend.AddDevice(dev["guid"].ToString());
            return mess;
        }

        /// <summary>
        /// 新建参数对象，内层记录的各字段取 defValueDt 中 module、parmname=字段名 的 defvalue；
        /// defvalue 为逗号列表时取第 index 项（PEQ 为频段号，其他为该模块的第几个对象）
        /// </summary>
        private static T NewObj<T>(int addr, DataTable defValueDt, string module, int index) where T : DevObj, new()
        {
            T obj = new T();
            obj.Addr = (ushort)addr;
            // Public fields of a wrapper are only its inner records (for example ProPeq.Peq). Addr
            // is a property, so it is not visited.
            foreach (FieldInfo rf in typeof(T).GetFields())
            {
                // rec is the instance created by the field initializer, so SetValue below changes
                // the wrapper's own record in place.
                object rec = rf.GetValue(obj);
                foreach (FieldInfo f in rec.GetType().GetFields())
                {
                    //Gain.Value 的缺省名为 Gain
                    string parm = f.Name == "Value" ? rec.GetType().Name : f.Name;
                    // Only the first matching row is used. Fields with no row keep their
                    // initializer value.
                    DataRow[] drs = defValueDt.Select("module='" + module + "' and parmname='" + parm + "'");
                    if (drs.Length == 0) continue;
                    // A single value applies to every index, because index is clamped to the last
                    // item: "20,40" with index 3 gives 40.
                    string[] vals = drs[0]["defvalue"].ToString().Split(',');
                    double v;
                    //非数值的缺省（如名称）不属于字段值
                    if (!double.TryParse(vals[Math.Min(index, vals.Length - 1)], NumberStyles.Float, CultureInfo.InvariantCulture, out v)) continue;
                    // Converting a double to an integer field rounds to the nearest value (2.6
                    // becomes 3 for a byte), and an out-of-range value throws OverflowException.
                    f.SetValue(rec, Convert.ChangeType(v, f.FieldType, CultureInfo.InvariantCulture));
                }
            }
            return obj;
        }
    }
}
