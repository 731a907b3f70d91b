// 替身 (stand-in): the simulated DSP device, the hardware at the other end of the USB HID link.
// It joins the output reports written through SpecifiedDevice.SendData into frames with its own parser, handles
// each frame on its own thread (dispatch on cmd in Process) and sends one reply frame back as input reports.
// Frame: A5 5A | u32 proId | u16 cmd | u16 len | payload[len] | u8 sum of proId..payload, little-endian;
// reply payload = u32 err | data.
// Settings: DSP_SIM_UNPLUGGED=1 unplugs it; DSP_SIM_PROID (hex, default FF03010B) is its product id.
// Tests set the same through Unplugged and ProId.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace UsbLibrary
{
    public static partial class DspDevice
    {
        public const int VendorId = 0x0483;
        public const int ProductId = 0x5750;

        public const uint ErrProId = 1;                     //产品ID不符
        public const uint ErrOrder = 2;                     //数据块顺序错
        public const uint ErrLength = 3;                    //长度不符
        public const uint ErrCmd = 4;                       //未知命令

        /// <summary>
        /// 拔出：找不到设备，已打开的也不再应答
        /// </summary>
        public static bool Unplugged = Environment.GetEnvironmentVariable("DSP_SIM_UNPLUGGED") == "1";

        /// <summary>
        /// 产品ID
        /// </summary>
        public static uint ProId = Convert.ToUInt32(Environment.GetEnvironmentVariable("DSP_SIM_PROID") ?? "FF03010B", 16);

        /// <summary>
        /// 运行中的固件：最后一次执行（Ask 1）的升级数据
        /// </summary>
        public static byte[] Firmware = new byte[0];

        private static readonly BlockingCollection<KeyValuePair<SpecifiedDevice, byte[]>> _inbox =
            new BlockingCollection<KeyValuePair<SpecifiedDevice, byte[]>>();
        private static readonly List<byte> _rx = new List<byte>();      //正在拼合的帧

        static DspDevice()
        {
            Thread t = new Thread(Run);
            t.IsBackground = true;
            t.Start();
        }

        internal static bool Present(int vendorId, int productId)
        {
            return !Unplugged && vendorId == VendorId && productId == ProductId;
        }

        /// <summary>
        /// 收到一个输出报告；凑齐一帧（帧头 + 长度）后交给设备线程，报告余下部分是填充
        /// </summary>
        internal static void Write(SpecifiedDevice from, byte[] report)
        {
            if (Unplugged) return;
            lock (_rx)
            {
                if (_rx.Count == 0 && (report[0] != 0xA5 || report[1] != 0x5A)) return;
                _rx.AddRange(report);
                int total = 11 + (_rx[8] | _rx[9] << 8);
                if (_rx.Count < total) return;
                _inbox.Add(new KeyValuePair<SpecifiedDevice, byte[]>(from, _rx.GetRange(0, total).ToArray()));
                _rx.Clear();
            }
        }

        private static void Run()
        {
            foreach (KeyValuePair<SpecifiedDevice, byte[]> item in _inbox.GetConsumingEnumerable())
            {
                byte[] reply = Process(item.Value);
                if (reply == null) continue;
                for (int i = 0; i < reply.Length; i += 64)
                {
                    byte[] report = new byte[65];                                   //报告ID 0 + 64 字节
                    Array.Copy(reply, i, report, 1, Math.Min(64, reply.Length - i));
                    item.Key.Deliver(report);
                }
            }
        }

        /// <summary>
        /// 解析一帧并执行，返回应答帧；校验错的帧不应答
        /// </summary>
        private static byte[] Process(byte[] frame)
        {
            if (Sum(frame, frame.Length - 1) != frame[frame.Length - 1]) return null;
            BinaryReader head = new BinaryReader(new MemoryStream(frame, 2, 8));
            uint proId = head.ReadUInt32();
            ushort cmd = head.ReadUInt16();
            BinaryReader req = new BinaryReader(new MemoryStream(frame, 10, head.ReadUInt16()));
            MemoryStream data = new MemoryStream();
            BinaryWriter rep = new BinaryWriter(data);
            uint err;
            try
            {
                if (proId != ProId) err = ErrProId;
                else switch (cmd)
                {
                    case 0x100: err = Ask(req, rep); break;
                    case 0x101: err = DataLen(req, rep); break;
                    case 0x102: err = Block(req, rep); break;
                    case 0x103: err = PresetDel(req, rep); break;
                    default: err = ErrCmd; break;
                }
            }
            catch (EndOfStreamException) { err = ErrLength; }

            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write((byte)0xA5); w.Write((byte)0x5A);
            w.Write(ProId); w.Write(cmd); w.Write((ushort)(4 + data.Length)); w.Write(err); w.Write(data.ToArray());
            w.Write(Sum(ms.GetBuffer(), (int)ms.Length));
            return ms.ToArray();
        }

        private static byte Sum(byte[] frame, int end)
        {
            byte sum = 0;
            for (int i = 2; i < end; i++) sum += frame[i];
            return sum;
        }

        #region 固件升级 0x100-0x103

        private static MemoryStream _image;                 //已收到的固件数据，DataLen 后开始
        private static uint _len;                           //DataLen 给出的总长度
        private static uint _next;                          //下一个块序号
        private static bool _del;                           //执行后删除预设

        /// <summary>
        /// 0x100 Ask：0 请求固件信息（重新开始升级），1 执行收到的固件
        /// </summary>
        private static uint Ask(BinaryReader req, BinaryWriter rep)
        {
            if (req.ReadUInt32() == 0)
            {
                _image = null;
                _del = false;
                return 0;
            }
            if (_image == null || _image.Length != _len) return ErrLength;
            Firmware = _image.ToArray();
            _image = null;
            if (_del) DeletePresets();
            return 0;
        }

        /// <summary>
        /// 0x101 DataLen：固件总长度
        /// </summary>
        private static uint DataLen(BinaryReader req, BinaryWriter rep)
        {
            _len = req.ReadUInt32();
            _image = new MemoryStream();
            _next = 0;
            return 0;
        }

        /// <summary>
        /// 0x102 数据块：u32 序号 | u16 n | n 字节，序号从 0 依次递增
        /// </summary>
        private static uint Block(BinaryReader req, BinaryWriter rep)
        {
            uint index = req.ReadUInt32();
            byte[] b = req.ReadBytes(req.ReadUInt16());
            if (_image == null || index != _next) return ErrOrder;
            if (_image.Length + b.Length > _len) return ErrLength;
            _image.Write(b, 0, b.Length);
            _next++;
            return 0;
        }

        /// <summary>
        /// 0x103 PresetDel：1 执行固件后删除设备预设
        /// </summary>
        private static uint PresetDel(BinaryReader req, BinaryWriter rep)
        {
            _del = req.ReadUInt32() != 0;
            return 0;
        }

        /// <summary>
        /// 删除设备预设（预设由主协议部分保存）
        /// </summary>
        static partial void DeletePresets();

        #endregion
    }
}
