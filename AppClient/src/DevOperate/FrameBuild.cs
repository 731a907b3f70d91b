/*
 * Turns parameter objects and commands into device frames. BuildFrame chooses one of three data
 * layouts: a plain serialised command, a read request that carries only the address, preset number
 * and expected length, or a parameter write of address plus fields. It then packs the data through
 * AppHelper.BuildFrame and wraps it in a DataFrame that DataSend queues by device guid. Broadcast
 * and OnlineTest are data-less cases of the same path.
 */
using System;
using System.Data;
using Codec = AppHelper.BuildFrame;

namespace DevOperate
{
    /// <summary>
    /// 主程序的帧。帧格式只在 AppHelper.BuildFrame 中（0xA5 0x5A | u32 proId | u16 cmd | u16 len | 数据 | 校验）。
    /// 数据区：参数对象写 = u16 地址 | 字段；参数对象读（0x06/0x1B）= u16 地址 | u8 预设号（建帧时的 DevMess.PresetIndex）
    /// | u16 字段长度，应答的数据即字段，收到后写回该对象（设备未写过的地址应答无数据，程序保留原值）；命令对象 = 字段。
    /// 广播 0x01 与心跳 0x02 无数据；广播应答的数据为 ProDevInf。
    /// </summary>
    public static class FrameBuild
    {
        internal const ushort BroadcastCmd = 0x01;
        internal const ushort OnlineCmd = 0x02;
        internal const ushort ReadDsp = 0x06;
        internal const ushort ReadMcu = 0x1B;
        internal const ushort PresetInfo = 0x08;

        /// <summary>
        /// 建帧，数据在建帧时复制。onlyBuild=false 时立即交给 DataSend 发送；reply=false 表示设备不应答
        /// </summary>
        public static DataFrame BuildFrame(DataRow dev, object obj, ushort cmd, bool onlyBuild = true, bool reply = true)
        {
            // Command objects and null are not DevObj, so they go down the first branch and are
            // serialised whole.
            DevObj o = obj as DevObj;
            byte[] data;
            object target = null;
            if (o == null)
            {
                // The heartbeat passes null and so gets an empty data area.
                data = obj == null ? new byte[0] : Codec.ToBytes(obj);
            }
            else if (cmd == ReadDsp || cmd == ReadMcu)
            {
                // Read requests need dev["mess"] to hold a DevMess. PresetIndex is copied now, so
                // changing it later does not alter a frame already built.
                DevMess mess = dev["mess"] as DevMess;
                // The object is serialised only to learn its field length, which tells the device
                // how many bytes to answer with; that length is truncated to 16 bits.
                int len = Codec.ToBytes(obj).Length;
                // Little-endian: Addr 0x0123 is written as 0x23, then 0x01.
                data = new byte[] { (byte)o.Addr, (byte)(o.Addr >> 8), mess.PresetIndex, (byte)len, (byte)(len >> 8) };
                // Kept so that the reply can be written back into this same object.
                target = obj;
            }
            else
            {
                byte[] fields = Codec.ToBytes(obj);
                // Two extra bytes for the address prefix.
                data = new byte[fields.Length + 2];
                data[0] = (byte)o.Addr;
                data[1] = (byte)(o.Addr >> 8);
                Array.Copy(fields, 0, data, 2, fields.Length);
            }
            // The queue key is the same guid that DevHelper registered with DataSend.AddDevice.
            DataFrame f = new DataFrame(dev, dev["guid"].ToString(), cmd, Codec.Pack(Convert.ToUInt32(dev["proid"]), cmd, data), reply, target);
            // onlyBuild defaults to true, so callers send the frame themselves unless they pass
            // false.
            if (!onlyBuild) DataSend.Send(f);
            return f;
        }

        /// <summary>
        /// 广播寻找设备（任何产品都应答），应答到达时 DataReceive.InitiEvents，无应答时 UsbDataSend.DevOffLine
        /// </summary>
        public static void Broadcast(string guid)
        {
            // No device row is known yet, so Dev is null and the product id 0xFFFFFFFF goes in
            // place of a real one.
            DataSend.Send(new DataFrame(null, guid, BroadcastCmd, Codec.Pack(0xFFFFFFFF, BroadcastCmd, new byte[0]), true, null));
        }

        /// <summary>
        /// 心跳帧（不发送），应答不引起 RecAckEvents
        /// </summary>
        public static DataFrame OnlineTest(DataRow dev)
        {
            return BuildFrame(dev, null, OnlineCmd);
        }
    }

    /// <summary>
    /// 一帧：设备行、队列键、命令、帧字节（建帧时定下），是否等应答，读命令的目标对象
    /// </summary>
    public class DataFrame
    {
        internal DataFrame(DataRow dev, string key, ushort cmd, byte[] data, bool reply, object target)
        {
            Dev = dev;
            Key = key;
            Cmd = cmd;
            Data = data;
            Reply = reply;
            Target = target;
        }

        internal DataRow Dev { get; private set; }
        internal string Key { get; private set; }
        internal ushort Cmd { get; private set; }
        /// <summary>
        /// Holds the complete packed frame, header and checksum included, not just the data area.
        /// </summary>
        internal byte[] Data { get; private set; }
        internal bool Reply { get; private set; }
        internal object Target { get; private set; }
    }
}
