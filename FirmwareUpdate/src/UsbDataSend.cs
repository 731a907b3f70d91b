/*
 * Callers enqueue complete frames in DevFrameList. SendThreadStart starts a background loop that
 * drains the queue and writes to whatever device USBConect last opened, dropping frames while none
 * is open. Received reports are appended to a shared buffer under its own lock and cut into
 * frames, and frames that pass BuildFrame.Unpack go to DevRecData subscribers. _lock serializes
 * thread start and device open and close, while _run and _wait are volatile so other threads see
 * changes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using UsbLibrary;

namespace AppHelper
{
    /// <summary>
    /// USB 传输，固件升级和主程序共用：发送线程把 DevFrameList 中的帧依次写到 HID 设备（每个报告 64 字节），
    /// 不等应答；设备的应答按帧头和长度拼合，每一帧在 HID 接收线程上引发一次 DevRecData。
    /// </summary>
    public static class UsbDataSend
    {
        public delegate void RecEvents(byte[] returndata, uint err);

        /// <summary>
        /// 设备每应答一帧引发一次：整个应答帧，err 取自应答
        /// </summary>
        public static event RecEvents DevRecData;

        /// <summary>
        /// 设备（guid）离线或广播无应答
        /// </summary>
        public static event Action<string> DevOffLine;

        public static ConcurrentQueue<byte[]> DevFrameList = new ConcurrentQueue<byte[]>();  //待发送的帧
        public static Thread UpdateSendThd;                                                 //发送线程
        public static UsbHidPort UsbPort;                                                   //未打开设备时为 null 或其 SpecifiedDevice 为 null

        private const int VendorId = 0x0483;
        private const int ProductId = 0x5750;
        private const int ReportSize = 64;                                                  //HID 报告数据长度
        private static readonly object _lock = new object();
        private static readonly List<byte> _rec = new List<byte>();                         //正在拼合的应答
        /// <summary>
        /// Cleared by SendThreadClose and checked once per loop pass, so the sender stops after the
        /// frame it is writing.
        /// </summary>
        private static volatile bool _run;
        private static volatile bool _wait;

        /// <summary>
        /// 主程序的发送暂停中（DataSend 读取）
        /// </summary>
        public static bool Waiting
        {
            get { return _wait; }
        }

        public static void SetWait(bool wait)
        {
            // Only stores the flag; nothing in this class acts on it.
            _wait = wait;
        }

        public static void OffLine(string key)
        {
            // Copying the delegate first means a handler that unsubscribes between the null check
            // and the call cannot cause a null invocation.
            Action<string> h = DevOffLine;
            if (h != null) h(key);
        }

        public static void SendThreadStart()
        {
            lock (_lock)
            {
                // A start while the sender is still alive returns without creating a second
                // thread.
                if (UpdateSendThd != null && UpdateSendThd.IsAlive) return;
                _run = true;
                UpdateSendThd = new Thread(SendProc);
                // As a background thread, the sender does not keep the process running once the
                // foreground threads end.
                UpdateSendThd.IsBackground = true;
                UpdateSendThd.Start();
            }
        }

        public static void SendThreadClose()
        {
            Thread t = UpdateSendThd;
            _run = false;
            // Join waits for the current frame to be written, and frames still queued stay in
            // DevFrameList. It is skipped on the sender thread itself, which would otherwise wait
            // on itself forever.
            if (t != null && t != Thread.CurrentThread) t.Join();
        }

        private static void SendProc()
        {
            while (_run)
            {
                byte[] frame;
                // When the queue is empty the loop polls with a 1 ms sleep rather than blocking,
                // so clearing _run is enough to stop it.
                if (DevFrameList.TryDequeue(out frame)) Write(frame);
                else Thread.Sleep(1);
            }
        }

        /// <summary>
        /// 一帧分成 64 字节的报告写出，不足补 0；设备未打开时丢弃
        /// </summary>
        private static void Write(byte[] frame)
        {
            // UsbPort is read once into a local, so a concurrent CloseUSB setting it to null
            // cannot change the port partway through this frame.
            UsbHidPort port = UsbPort;
            SpecifiedDevice dev = port == null ? null : port.SpecifiedDevice;
            if (dev == null) return;
            // E.g. a 273-byte frame becomes five reports: four full ones, and a last one with 17
            // bytes followed by zeros.
            for (int i = 0; i < frame.Length; i += ReportSize)
            {
                byte[] report = new byte[ReportSize];
                Array.Copy(frame, i, report, 0, Math.Min(ReportSize, frame.Length - i));
                dev.SendData(report);
            }
        }

        /// <summary>
        /// 打开 HID 设备，已打开时直接返回 true
        /// </summary>
        public static bool USBConect()
        {
            lock (_lock)
            {
                // If a device is already open, the call returns without replacing the port or
                // clearing partial receive data.
                if (UsbPort != null && UsbPort.SpecifiedDevice != null) return true;
                // Discards half-assembled bytes from an earlier device, so the next report must
                // start a new frame.
                lock (_rec) _rec.Clear();
                UsbHidPort port = new UsbHidPort();
                port.VendorId = VendorId;
                port.ProductId = ProductId;
                port.OnDataRecieved += Port_DataRecieved;
                port.CheckDevicePresent();
                // UsbPort is assigned even when no device was found; a later call then sees
                // SpecifiedDevice null and builds a new port.
                UsbPort = port;
                return port.SpecifiedDevice != null;
            }
        }

        /// <summary>
        /// 关闭设备；未打开时什么也不做。不等待任何线程（应答处理中也可调用）
        /// </summary>
        public static void CloseUSB()
        {
            lock (_lock)
            {
                if (UsbPort == null) return;
                // Only the device is disposed; with UsbPort null, Write drops later frames until
                // USBConect runs again.
                if (UsbPort.SpecifiedDevice != null) UsbPort.SpecifiedDevice.Dispose();
                UsbPort = null;
            }
        }

        /// <summary>
        /// HID 输入报告（[0] 为报告ID）：按帧头和长度拼合，一帧齐了引发 DevRecData，报告余下部分是填充
        /// </summary>
        private static void Port_DataRecieved(object sender, DataRecievedEventArgs args)
        {
            byte[] frame;
            lock (_rec)
            {
                // While the buffer is empty, a report that does not start with A5 5A at data[1] is
                // dropped; continuation reports are appended without this check.
                if (_rec.Count == 0 && (args.data[1] != 0xA5 || args.data[2] != 0x5A)) return;
                // Index 0 is skipped as the report ID, so e.g. a 65-byte report adds 64 bytes,
                // padding included.
                for (int i = 1; i < args.data.Length; i++) _rec.Add(args.data[i]);
                // Bytes 8 and 9 hold the little-endian payload length; e.g. 04 00 gives a total of
                // 15, so one report holds the whole frame.
                int total = 11 + (_rec[8] | _rec[9] << 8);
                if (_rec.Count < total) return;
                // Bytes past total, including padding, are discarded by the Clear that follows.
                frame = _rec.GetRange(0, total).ToArray();
                _rec.Clear();
            }

            // Decoding and the event run after the lock is released, so subscribers never execute
            // while holding _rec.
            uint proId;
            ushort cmd;
            byte[] payload;
            RecEvents h = DevRecData;
            // Frames that fail the header, length or checksum checks are dropped without notice;
            // err is the payload's first four bytes read as a uint.
            if (BuildFrame.Unpack(frame, out proId, out cmd, out payload) && h != null)
                h(frame, BitConverter.ToUInt32(payload, 0));
        }
    }
}
