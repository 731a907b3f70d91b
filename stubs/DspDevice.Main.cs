// 替身 (stand-in): the main program's protocol of the simulated DSP device (frame handling and the updater are in
// DspDevice.cs). It keeps each parameter object as an opaque byte blob keyed by the object's address: DSP parameters
// (0x05 write / 0x06 read) per preset slot 0-21, slot 0 being the current setting; MCU parameters (0x1A / 0x1B)
// once. Write payload: u16 addr | bytes. Read payload: u16 addr | u8 slot | u16 len; the reply data is the stored
// blob, or no data for an address never written in that slot (the program then keeps its own value). 0x01 broadcast answers any product id with
// u32 proId | u8 rev1 | u8 rev2 | u8 rev3 | u8 addr | u32 cpuid; 0x02 heartbeat answers with no data.
using System.Collections.Generic;
using System.IO;

namespace UsbLibrary
{
    public static partial class DspDevice
    {
        public const ushort Broadcast = 0x01;
        public const ushort Heartbeat = 0x02;
        public const uint ErrPreset = 5;                    //预设号不对
        private const uint NoReply = uint.MaxValue;         //不应答
        private const int Slots = 22;

        /// <summary>
        /// 固件版本、设备地址、CPU ID（广播应答）
        /// </summary>
        public static byte[] Version = { 1, 0, 2 };
        public static byte DevAddr = 1;
        public static uint CpuId = 0x32F10300;

        /// <summary>
        /// 输出静音中（0x16 MdIndex 48）
        /// </summary>
        public static bool Muted;

        private static readonly Dictionary<ushort, byte[]>[] _dsp = NewSlots();
        private static readonly Dictionary<ushort, byte[]> _mcu = new Dictionary<ushort, byte[]>();
        private static readonly byte[] _flags = new byte[Slots];
        private static readonly byte[][] _names = new byte[Slots][];
        private static uint _boot = 2;
        private static uint _current = 2;
        private static uint _copyNo;                        //0x0F 开始复制的预设，0 = 没有

        private static Dictionary<ushort, byte[]>[] NewSlots()
        {
            Dictionary<ushort, byte[]>[] s = new Dictionary<ushort, byte[]>[Slots];
            for (int i = 0; i < Slots; i++) s[i] = new Dictionary<ushort, byte[]>();
            return s;
        }

        private static uint MainCmd(ushort cmd, BinaryReader req, BinaryWriter rep)
        {
            switch (cmd)
            {
                case Broadcast:
                    rep.Write(ProId);
                    rep.Write(Version);
                    rep.Write(DevAddr);
                    rep.Write(CpuId);
                    return 0;
                case Heartbeat: return 0;
                case 0x05: return WriteParam(_dsp[0], req);
                case 0x06: return ReadParam(_dsp, req, rep);
                case 0x1A: return WriteParam(_mcu, req);
                case 0x1B: return ReadParam(null, req, rep);
                case 0x08: return PresetInfo(rep);
                case 0x09: return PresetSave(req);
                case 0x0A: return PresetLoad(req);
                case 0x0F: return PresetCopy(req);
                case 0x16: return SysFunction(req);
                default: return ErrCmd;
            }
        }

        private static uint WriteParam(Dictionary<ushort, byte[]> store, BinaryReader req)
        {
            ushort addr = req.ReadUInt16();
            store[addr] = req.ReadBytes((int)(req.BaseStream.Length - req.BaseStream.Position));
            return 0;
        }

        /// <summary>
        /// 读参数：u16 地址 | u8 预设 | u16 长度；dsp 为 null 时读 MCU 参数（预设不用）
        /// </summary>
        private static uint ReadParam(Dictionary<ushort, byte[]>[] dsp, BinaryReader req, BinaryWriter rep)
        {
            ushort addr = req.ReadUInt16();
            byte slot = req.ReadByte();
            ushort len = req.ReadUInt16();
            if (dsp != null && slot >= Slots) return ErrPreset;
            byte[] blob;
            if (!(dsp == null ? _mcu : dsp[slot]).TryGetValue(addr, out blob)) blob = new byte[0];
            rep.Write(blob);
            return 0;
        }

        /// <summary>
        /// 0x08：u32 开机预设 | u32 当前预设 | u8 n | n×(u8 标志 | u8 长度 | 名称)
        /// </summary>
        private static uint PresetInfo(BinaryWriter rep)
        {
            rep.Write(_boot);
            rep.Write(_current);
            rep.Write((byte)Slots);
            for (int i = 0; i < Slots; i++)
            {
                byte[] name = _names[i] ?? new byte[0];
                rep.Write(_flags[i]);
                rep.Write((byte)name.Length);
                rep.Write(name);
            }
            return 0;
        }

        private static bool IsPreset(uint no)
        {
            return no >= 2 && no < Slots;
        }

        /// <summary>
        /// 0x09：u32 预设 | u8 长度 | 名称；当前设置存入该预设
        /// </summary>
        private static uint PresetSave(BinaryReader req)
        {
            uint no = req.ReadUInt32();
            byte[] name = req.ReadBytes(req.ReadByte());
            if (!IsPreset(no)) return ErrPreset;
            CopySlot(0, no);
            _names[no] = name;
            return 0;
        }

        /// <summary>
        /// 0x0A：u32 预设；该预设（未存过的为空）成为当前设置和开机预设
        /// </summary>
        private static uint PresetLoad(BinaryReader req)
        {
            uint no = req.ReadUInt32();
            if (!IsPreset(no)) return ErrPreset;
            CopySlot(no, 0);
            _boot = _current = no;
            return 0;
        }

        /// <summary>
        /// 0x0F：u32 预设 | u8 标志；1 开始复制到该预设，2 提交（当前设置存入该预设）
        /// </summary>
        private static uint PresetCopy(BinaryReader req)
        {
            uint no = req.ReadUInt32();
            byte flag = req.ReadByte();
            if (!IsPreset(no)) return ErrPreset;
            if (flag == 1)
            {
                _copyNo = no;
                return 0;
            }
            if (flag != 2 || _copyNo != no) return ErrPreset;
            CopySlot(0, no);
            _copyNo = 0;
            return 0;
        }

        private static void CopySlot(uint from, uint to)
        {
            _dsp[to] = new Dictionary<ushort, byte[]>(_dsp[from]);
            if (to != 0) _flags[to] = 1;
        }

        /// <summary>
        /// 0x16：u8 功能号 | …；48 静音（u8 1/0），32 恢复出厂，16 进入U盘升级（不应答）
        /// </summary>
        private static uint SysFunction(BinaryReader req)
        {
            switch (req.ReadByte())
            {
                case 48:
                    Muted = req.ReadByte() != 0;
                    return 0;
                case 32:
                    for (int i = 0; i < Slots; i++) _dsp[i].Clear();
                    _mcu.Clear();
                    DeletePresets();
                    _boot = _current = 2;
                    Muted = false;
                    return 0;
                case 16: return NoReply;
                default: return ErrCmd;
            }
        }

        /// <summary>
        /// 删除设备预设（升级时 PresetDel=1，恢复出厂）
        /// </summary>
        static partial void DeletePresets()
        {
            for (int i = 2; i < Slots; i++)
            {
                _dsp[i].Clear();
                _flags[i] = 0;
                _names[i] = null;
            }
        }
    }
}
