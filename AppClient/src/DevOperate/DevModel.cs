using System;
using System.Reflection;

namespace DevOperate
{
    /// <summary>
    /// 参数对象（包装类）的基类：Addr 是对象在帧里的地址（来自 ModuleDt 的 addr），
    /// 是属性而不是字段，所以不进帧的数据区；数据区只取公共字段（内层记录）。
    /// </summary>
    [Serializable]
    public abstract class DevObj : ICloneable
    {
        public ushort Addr { get; set; }

        /// <summary>
        /// 深拷贝：内层记录也一并拷贝
        /// </summary>
        public object Clone()
        {
            DevObj o = (DevObj)MemberwiseClone();
            o.CopyFrom(this);
            return o;
        }

        /// <summary>
        /// 参数值（各内层记录）从同类对象 from 深拷贝过来
        /// </summary>
        internal void CopyFrom(DevObj from)
        {
            foreach (FieldInfo f in GetType().GetFields())
            {
                ICloneable c = f.GetValue(from) as ICloneable;
                if (c != null) f.SetValue(this, c.Clone());
            }
        }
    }

    /// <summary>
    /// 内层记录的基类：只有值类型字段，浅拷贝即深拷贝
    /// </summary>
    [Serializable]
    public abstract class DevRec : ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    #region 内层记录（字段顺序即帧内顺序）
    /// <summary>
    /// 增益：Value dB；Mute 1=静音；Phase 1=0°,0=180°；Unused1 超低音细调相位 0-32 / Main 的聆听位置
    /// </summary>
    [Serializable]
    public class Gain : DevRec
    {
        public float Value;
        public byte Mute;
        public byte Phase;
        public byte Unused1;
    }

    /// <summary>
    /// 压限器
    /// </summary>
    [Serializable]
    public class RmsDrc : DevRec
    {
        public float Attack;
        public float Release;
        public float Ratio;
        public float Thrd;
        public byte Bypass;
    }

    /// <summary>
    /// 延时 ms
    /// </summary>
    [Serializable]
    public class Delay : DevRec
    {
        public float Time;
    }

    /// <summary>
    /// REM 输出延时 s
    /// </summary>
    [Serializable]
    public class RemDelay : DevRec
    {
        public byte Time;
    }

    /// <summary>
    /// 通道位置：Site 0前 1后 2中 3超低；Side 1左 2右 3中；Speaker 0未分配 1中低 2中音 4高音 7全频 8超低
    /// </summary>
    [Serializable]
    public class ChMode : DevRec
    {
        public byte Site;
        public byte Side;
        public byte Speaker;
    }

    /// <summary>
    /// 工作模式 0标准 1专家
    /// </summary>
    [Serializable]
    public class WorkMode : DevRec
    {
        public uint Mode;
    }

    /// <summary>
    /// 输入模式 0HiLevel 1RCA 2AUX 3Optical 4BT
    /// </summary>
    [Serializable]
    public class InputMode : DevRec
    {
        public uint Mode;
    }

    /// <summary>
    /// 可用输入 1=可用
    /// </summary>
    [Serializable]
    public class InputCfg : DevRec
    {
        public byte HiLevel;
        public byte RCA;
        public byte Optical;
        public byte AUX;
        public byte BT;
    }

    /// <summary>
    /// 混音路由：Mute 0通 1断
    /// </summary>
    [Serializable]
    public class Mixer : DevRec
    {
        public byte Mute;
        public float Gain;
    }

    /// <summary>
    /// 输出的喇叭类型（同 ChMode.Speaker）
    /// </summary>
    [Serializable]
    public class OutputMode : DevRec
    {
        public byte Speaker;
    }

    /// <summary>
    /// 固件版本
    /// </summary>
    [Serializable]
    public class DevVer : DevRec
    {
        public byte Rev1;
        public byte Rev2;
        public byte Rev3;
    }

    /// <summary>
    /// 高/低通：Type 是 HPF/Type fixedval 名称表的序号
    /// </summary>
    [Serializable]
    public class Hlpf : DevRec
    {
        public uint Fc;
        public byte Type;
        public byte Bypass;
    }

    /// <summary>
    /// PEQ 一段
    /// </summary>
    [Serializable]
    public class Peq : DevRec
    {
        public byte Type;
        public uint Fc;
        public float Gain;
        public float Q;
        public byte Bypass;
    }
    #endregion

    #region 参数对象（DSP: 0x05写/0x06读；MCU: 0x1A写/0x1B读）
    [Serializable]
    public class ProPeq : DevObj { public Peq Peq = new Peq(); }

    [Serializable]
    public class ProHlpf : DevObj { public Hlpf Hlpf = new Hlpf(); }

    /// <summary>
    /// 输出增益（DSP）和主/超低音量（MCU）
    /// </summary>
    [Serializable]
    public class ProGain : DevObj { public Gain Gain = new Gain(); }

    [Serializable]
    public class ProComp : DevObj { public RmsDrc RmsDrc = new RmsDrc(); }

    [Serializable]
    public class ProDelay : DevObj { public Delay Delay = new Delay(); }

    [Serializable]
    public class ProRemDelay : DevObj { public RemDelay RemDelay = new RemDelay(); }

    [Serializable]
    public class ProChMode : DevObj { public ChMode ChMode = new ChMode(); }

    [Serializable]
    public class ProWorkMode : DevObj { public WorkMode WorkMode = new WorkMode(); }

    [Serializable]
    public class ProIOMixer : DevObj { public Mixer Mixer = new Mixer(); }

    [Serializable]
    public class ProMixer : DevObj { public Mixer Mixer = new Mixer(); }

    [Serializable]
    public class ProOutMode : DevObj { public OutputMode OutputMode = new OutputMode(); }

    /// <summary>
    /// 输入模式（DevMess.InputMode 和 DevMess.Audio）
    /// </summary>
    [Serializable]
    public class ProInputMode : DevObj { public InputMode InputMode = new InputMode(); }

    [Serializable]
    public class ProInputConfig : DevObj { public InputCfg InputCfg = new InputCfg(); }
    #endregion
}
