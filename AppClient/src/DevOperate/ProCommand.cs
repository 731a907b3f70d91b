using System;

namespace DevOperate
{
    /// <summary>
    /// 取预设信息 0x08（无数据）；应答：u32 开机预设 | u32 当前预设 | u8 n | n×(u8 标志 | u8 长度 | 名称)
    /// </summary>
    [Serializable]
    public class ProPresetInfoGet
    {
    }

    /// <summary>
    /// 当前设置存为预设 0x09
    /// </summary>
    [Serializable]
    public class ProPresetSave
    {
        public uint PresetNo;
        public byte[] PresetName;
    }

    /// <summary>
    /// 调用预设 0x0A
    /// </summary>
    [Serializable]
    public class ProPresetLoad
    {
        public uint LoadNo;
    }

    /// <summary>
    /// 预设复制 0x0F：SaveFlag 1开始 2提交
    /// </summary>
    [Serializable]
    public class ProPresetCopy
    {
        public uint PresetNo;
        public byte SaveFlag;
    }

    /// <summary>
    /// 系统功能 0x16，MdIndex 48：静音 1/取消 0
    /// </summary>
    [Serializable]
    public class ProSetMute
    {
        public byte MdIndex;
        public byte Mute;
    }

    /// <summary>
    /// 系统功能 0x16，MdIndex 32：恢复出厂
    /// </summary>
    [Serializable]
    public class ProReset
    {
        public byte MdIndex;
    }

    /// <summary>
    /// 系统功能 0x16，MdIndex 16：进入U盘升级（设备不应答）
    /// </summary>
    [Serializable]
    public class ProUpdateFirmware
    {
        public byte MdIndex;
    }

    /// <summary>
    /// 设备信息：广播的应答数据
    /// </summary>
    [Serializable]
    public class ProDevInf
    {
        public uint ProId;
        public DevVer DevVer = new DevVer();
        public byte DevAddr;
        public uint CpuId;
    }

    /// <summary>
    /// 设备基本模式（随广播应答交给 InitiEvents，程序未用其成员）
    /// </summary>
    [Serializable]
    public class BaseMode
    {
    }
}
