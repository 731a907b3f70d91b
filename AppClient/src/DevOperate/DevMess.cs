/*
 * Holds a device's parameters and the snapshot types used for presets and configuration files.
 * DevMess is the live state: DevHelper fills its dictionaries keyed by the module table's chn, and
 * FrameBuild reads PresetIndex from it. DevArchive and McuPreset copy its DSP and MCU groups.
 * DevFactory bundles them with preset names and ids for a file. Only DevMess initialises its
 * fields; the snapshot types start with every field null.
 */
using System;
using System.Collections.Generic;

namespace DevOperate
{
    /// <summary>
    /// 设备的全部参数（DevHelper.InlitDevMess 按产品的 ModuleDt 建立）
    /// </summary>
    public class DevMess
    {
        /// <summary>
        /// volatile makes each thread see the latest flag value without a lock, but it covers only
        /// this field.
        /// </summary>
        public volatile bool Online;
        public ProDevInf DevInf = new ProDevInf();
        public BaseMode BaseMode = new BaseMode();

        //DSP参数（0x05/0x06，随预设保存）
        public Dictionary<string, ProPeq[]> PeqList = new Dictionary<string, ProPeq[]>();
        /// <summary>
        /// HPF and LPF share the ProHlpf wrapper and differ only by the list they sit in.
        /// </summary>
        public Dictionary<string, ProHlpf> HpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProHlpf> LpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProGain> GainList = new Dictionary<string, ProGain>();
        public Dictionary<string, ProComp> CompList = new Dictionary<string, ProComp>();
        public Dictionary<string, ProDelay> DelayList = new Dictionary<string, ProDelay>();
        public Dictionary<string, ProMixer> MixerList = new Dictionary<string, ProMixer>();
        public Dictionary<string, ProOutMode> OutModeList = new Dictionary<string, ProOutMode>();
        /// <summary>
        /// Stays null unless the module table has an INPUTMODE row; WorkMode, Audio and InputConfig
        /// likewise depend on their own rows.
        /// </summary>
        public ProInputMode InputMode;
        public ProWorkMode WorkMode;

        //MCU参数（0x1A/0x1B）
        public Dictionary<string, ProChMode> ChModeList = new Dictionary<string, ProChMode>();
        /// <summary>
        /// Reuses ProGain, so MCU volumes have the same record layout as DSP output gains.
        /// </summary>
        public Dictionary<string, ProGain> McuGainList = new Dictionary<string, ProGain>();
        /// <summary>
        /// 按输入模式 0-4，键 In{i}-Out{j}
        /// </summary>
        public Dictionary<uint, Dictionary<string, ProIOMixer>> IOMixerList = new Dictionary<uint, Dictionary<string, ProIOMixer>>();
        /// <summary>
        /// Filled from REMDELAY rows, keyed by chn.
        /// </summary>
        public Dictionary<string, ProRemDelay> RemDelayList = new Dictionary<string, ProRemDelay>();
        public ProInputMode Audio;
        public ProInputConfig InputConfig;

        //预设：0临时 1缺省 2-21 每个输入4个
        public DevArchive[] Aarhive = new DevArchive[22];
        /// <summary>
        /// Parallel to Aarhive: slot i names preset i, and slots stay null until they are filled.
        /// </summary>
        public string[] ArchiveNames = new string[22];
        /// <summary>
        /// Its 32 bytes exceed the 22 preset slots.
        /// </summary>
        public byte[] PresetFlag = new byte[32];
        public uint BootPreset;
        public uint CurrentPreset;
        /// <summary>
        /// 读参数（0x06）时所读的预设号，建帧时写进帧
        /// </summary>
        public byte PresetIndex;
    }

    /// <summary>
    /// 一个预设：DSP 参数的完整快照（各表为深拷贝，由 AppCommon.BuildArchive 填写）
    /// </summary>
    [Serializable]
    public class DevArchive
    {
        /// <summary>
        /// No initializers, so every table is null until the snapshot is filled.
        /// </summary>
        public Dictionary<string, ProPeq[]> PeqList;
        public Dictionary<string, ProHlpf> HpfList;
        public Dictionary<string, ProHlpf> LpfList;
        public Dictionary<string, ProGain> GainList;
        public Dictionary<string, ProComp> CompList;
        public Dictionary<string, ProDelay> DelayList;
        public Dictionary<string, ProMixer> MixerList;
        public Dictionary<string, ProOutMode> OutModeList;
        public ProInputMode InputMode;
        public ProWorkMode WorkMode;
    }

    /// <summary>
    /// MCU 参数快照（AppCommon.BuildMcuPreset）；ChModeList 与 DevMess.ChModeList 同序
    /// </summary>
    [Serializable]
    public class McuPreset
    {
        /// <summary>
        /// A List carries no chn keys, so restoring it relies on position alone.
        /// </summary>
        public List<ProChMode> ChModeList;
        public Dictionary<string, ProGain> McuGainList;
        /// <summary>
        /// Same nesting as DevMess.IOMixerList: input mode, then "In{i}-Out{j}".
        /// </summary>
        public Dictionary<uint, Dictionary<string, ProIOMixer>> IOMixerList;
        public Dictionary<string, ProRemDelay> RemDelayList;
        public ProInputMode Audio;
        public ProInputConfig InputConfig;
    }

    /// <summary>
    /// 配置文件（.cfg 一个预设，.MF 全部预设）
    /// </summary>
    [Serializable]
    public class DevFactory
    {
        public uint ProId;
        public string DevUint;
        public string[] PresetNames;
        /// <summary>
        /// Holds one preset for a .cfg file and all presets for a .MF file.
        /// </summary>
        public DevArchive[] Presets;
        public McuPreset McuPreset;
        public uint CurrentPreset;
        public uint BootPreset;
        /// <summary>
        /// Stored apart from McuPreset.InputConfig.
        /// </summary>
        public ProInputConfig InputCfg;
    }
}
