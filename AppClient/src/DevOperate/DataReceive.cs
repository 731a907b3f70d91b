/*
 * Interprets replies that DataSend matches against the frame it is waiting on: Process unpacks a
 * reply, checks its command against the frame, and then raises a device-info event, fills the
 * frame's target object or updates the device's preset info. Replies come in through Rec, which
 * only queues them for the sending thread, so all decoding and events run on that thread.
 */
using System;
using System.Text;
using Codec = AppHelper.BuildFrame;

namespace DevOperate
{
    /// <summary>
    /// 接收：设备的应答（应答数据区 = u32 err | 数据）写回设备参数并通知程序。事件都在后台线程上触发。
    /// </summary>
    public static class DataReceive
    {
        /// <summary>
        /// 在线状态改变（设备不再应答而脱机）
        /// </summary>
        public static event Action<string> OnLineState;

        /// <summary>
        /// 广播的应答：设备信息
        /// </summary>
        public static event Action<string, BaseMode, ProDevInf> InitiEvents;

        /// <summary>
        /// 每个应答帧一次（广播、心跳除外），err 为设备的错误码
        /// </summary>
        public static event Action<string, uint> RecAckEvents;

        /// <summary>
        /// UsbDataSend.DevRecData 的处理：交给发送线程
        /// </summary>
        internal static void Rec(byte[] returndata, uint err)
        {
            DataSend.Reply(returndata, err);
        }

        internal static void RaiseOnLineState(string key)
        {
            Action<string> h = OnLineState;
            if (h != null) h(key);
        }

        /// <summary>
        /// 处理帧 f 的应答；不是它的应答时返回 false
        /// </summary>
        internal static bool Process(DataFrame f, byte[] reply, uint err)
        {
            uint proId;
            ushort cmd;
            byte[] payload;
            // A reply for another command returns false, and DataSend's wait loop then drops it
            // and keeps waiting.
            if (!Codec.Unpack(reply, out proId, out cmd, out payload) || cmd != f.Cmd) return false;
            switch (cmd)
            {
                case FrameBuild.BroadcastCmd:
                    ProDevInf inf = new ProDevInf();
                    // Offset 4 skips the leading u32 error code of the data area.
                    Codec.FromBytes(payload, 4, inf);
                    Action<string, BaseMode, ProDevInf> hi = InitiEvents;
                    if (hi != null) hi(f.Key, new BaseMode(), inf);
                    return true;
                case FrameBuild.OnlineCmd:
                    // Heartbeat replies stop here, so they raise no RecAckEvents.
                    return true;
                case FrameBuild.ReadDsp:
                case FrameBuild.ReadMcu:
                    // A non-zero err, or a data area holding only the error code, leaves the
                    // target object unchanged, while RecAckEvents still reports err.
                    if (err == 0 && payload.Length > 4) Codec.FromBytes(payload, 4, f.Target);
                    break;
                case FrameBuild.PresetInfo:
                    if (err == 0) ReadPresetInfo(f.Dev["mess"] as DevMess, payload);
                    break;
            }
            Action<string, uint> ha = RecAckEvents;
            if (ha != null) ha(f.Key, err);
            return true;
        }

        /// <summary>
        /// 预设信息：u32 开机预设 | u32 当前预设 | u8 n | n×(u8 标志 | u8 长度 | 名称)；
        /// 0（当前）和 1（程序的缺省）不是存储位，只取 2 起
        /// </summary>
        static void ReadPresetInfo(DevMess mess, byte[] p)
        {
            // Bytes 0 to 3 hold err, so the boot preset is at 4, the current preset at 8 and the
            // entry count at 12.
            mess.BootPreset = BitConverter.ToUInt32(p, 4);
            mess.CurrentPreset = BitConverter.ToUInt32(p, 8);
            int n = p[12];
            int at = 13;
            for (int i = 0; i < n; i++)
            {
                if (i >= 2)
                {
                    mess.PresetFlag[i] = p[at];
                    mess.ArchiveNames[i] = Encoding.UTF8.GetString(p, at + 2, p[at + 1]);
                }
                // Entries 0 and 1 are still stepped over by their length byte. Example: lengths 0,
                // 0, 3 move at from 13 to 15 to 17, entry 2 reads its flag at 17 and its name from
                // 19 to 21, and at ends at 22.
                at += 2 + p[at + 1];
            }
        }
    }
}
