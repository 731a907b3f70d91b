/*
 * One background thread carries all traffic to UsbDataSend: callers queue frames per device
 * through Send or AddDevice, FrameQueue.Enqueue wakes the loop, and SendLoop takes the head frame
 * of the first non-empty queue, sends it and waits for a matching reply before removing it.
 * Replies arrive from the USB layer through DataReceive.Rec into a shared reply queue with its own
 * event, so the receiving and sending threads share only that queue and the two events. Unanswered
 * broadcasts are tracked with a next-report time so the idle loop can keep reporting those devices
 * offline.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading;
using AppHelper;

namespace DevOperate
{
    /// <summary>
    /// 发送：每个设备（guid）一个队列，由一个后台线程经 UsbDataSend 依次发出。
    /// 一帧发出后等它的应答（超时 TimeOut 毫秒），应答处理完才出队，所以在途的帧仍计入 Count。
    /// UsbDataSend.Waiting 时帧留在队列；脱机设备的帧（广播除外）不发，直接丢弃。
    /// 超时：广播 → UsbDataSend.OffLine(key)；其他帧 → 设备脱机（Online=false, OnLineState）并 UsbDataSend.OffLine(key)。
    /// 设备广播无应答后，只要它仍脱机，每隔 TimeOut 再报一次 OffLine(key)（FrmMain 据此重发广播），直到有广播应答。
    /// </summary>
    public static class DataSend
    {
        public static ConcurrentDictionary<string, FrameQueue> DevFrameList = new ConcurrentDictionary<string, FrameQueue>();

        /// <summary>
        /// 等应答的时间（毫秒）
        /// </summary>
        const int TimeOut = 1000;

        static readonly object _lock = new object();
        static Thread _sendThd;
        static readonly AutoResetEvent _newFrame = new AutoResetEvent(false);
        static readonly AutoResetEvent _newReply = new AutoResetEvent(false);
        static readonly ConcurrentQueue<KeyValuePair<byte[], uint>> _replies = new ConcurrentQueue<KeyValuePair<byte[], uint>>();
        /// <summary>
        /// 广播无应答的设备（guid）及下次报脱机的时间
        /// </summary>
        static readonly ConcurrentDictionary<string, DateTime> _unanswered = new ConcurrentDictionary<string, DateTime>();

        /// <summary>
        /// 建立设备的发送队列（已有则保留），并启动发送线程
        /// </summary>
        internal static FrameQueue AddDevice(string key)
        {
            lock (_lock)
            {
                // Checked under the lock, so the thread starts once and DataReceive.Rec is
                // subscribed once, however many devices are added.
                if (_sendThd == null)
                {
                    UsbDataSend.DevRecData += DataReceive.Rec;
                    _sendThd = new Thread(SendLoop) { IsBackground = true, Name = "DataSend" };
                    _sendThd.Start();
                }
            }
            // GetOrAdd keeps an existing queue, so frames already queued for that key are not
            // lost.
            return DevFrameList.GetOrAdd(key, k => new FrameQueue());
        }

        /// <summary>
        /// 帧进入其设备的队列
        /// </summary>
        internal static void Send(DataFrame f)
        {
            AddDevice(f.Key).Enqueue(f);
        }

        /// <summary>
        /// 收到的应答交给发送线程（DataReceive.Rec 调用）
        /// </summary>
        internal static void Reply(byte[] data, uint err)
        {
            _replies.Enqueue(new KeyValuePair<byte[], uint>(data, err));
            // The AutoResetEvent wakes the waiter in SendOne; replies that arrive while nothing
            // waits stay queued until the next send clears them.
            _newReply.Set();
        }

        internal static void Wake()
        {
            _newFrame.Set();
        }

        static void SendLoop()
        {
            while (true)
            {
                try
                {
                    FrameQueue q = null;
                    DataFrame f = null;
                    // While UsbDataSend.Waiting is set no frame is picked, so queued frames stay
                    // where they are and the loop only does idle work.
                    if (!UsbDataSend.Waiting)
                    {
                        // Takes the first queue with a frame in the dictionary's enumeration
                        // order, with no turn-taking between devices.
                        foreach (FrameQueue fq in DevFrameList.Values)
                        {
                            f = fq.Peek();
                            if (f == null) continue;
                            q = fq;
                            break;
                        }
                    }
                    if (f == null)
                    {
                        ReportUnanswered();
                        // Waits up to 50 ms, or less when Wake signals a new frame, so unanswered
                        // broadcasts are still checked regularly.
                        _newFrame.WaitOne(50);
                        continue;
                    }
                    SendOne(f);
                    // The frame is removed only after SendOne returns, so Count includes the frame
                    // in flight; if SendOne throws, the frame stays at the head and is tried again
                    // on the next pass.
                    q.Dequeue();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                }
            }
        }

        static void SendOne(DataFrame f)
        {
            DevMess mess = f.Dev == null ? null : f.Dev["mess"] as DevMess;
            bool broadcast = f.Cmd == FrameBuild.BroadcastCmd;
            // Returning here lets SendLoop dequeue the frame, which is how frames for offline
            // devices are dropped.
            if (!broadcast && (mess == null || !mess.Online)) return;//脱机：不发送
            if (broadcast) UsbDataSend.USBConect();//寻找设备：脱机或升级后端口已关，先打开
            KeyValuePair<byte[], uint> r;
            // Drops replies left over from earlier frames so they cannot be matched to this one.
            while (_replies.TryDequeue(out r)) { }
            UsbDataSend.SendThreadStart();//升级窗口关闭时会停掉它
            UsbDataSend.DevFrameList.Enqueue(f.Data);
            // Frames that expect no reply are finished once they are handed to UsbDataSend.
            if (!f.Reply) return;
            DateTime end = DateTime.Now.AddMilliseconds(TimeOut);
            while (true)
            {
                while (_replies.TryDequeue(out r))
                {
                    if (!DataReceive.Process(f, r.Key, r.Value)) continue;
                    if (broadcast) _unanswered.TryRemove(f.Key, out end);
                    return;
                }
                // The remaining time is worked out again on each pass, so replies to other
                // commands do not stretch the 1000 ms window.
                int wait = (int)(end - DateTime.Now).TotalMilliseconds;
                if (wait <= 0) break;
                _newReply.WaitOne(wait);
            }
            //超时
            if (!broadcast)
            {
                // mess is non-null here, because non-broadcast frames without an online DevMess
                // returned earlier.
                mess.Online = false;
                DataReceive.RaiseOnLineState(f.Key);
            }
            else _unanswered[f.Key] = DateTime.Now.AddMilliseconds(TimeOut);
            UsbDataSend.OffLine(f.Key);
        }

        /// <summary>
        /// 广播无应答、仍脱机的设备每隔 TimeOut 报一次脱机；不是设备行（如 FrmSearch 的查找）或已在线的不再报
        /// </summary>
        static void ReportUnanswered()
        {
            // Entries may be removed or updated during this loop, which ConcurrentDictionary
            // enumeration allows.
            foreach (KeyValuePair<string, DateTime> kv in _unanswered)
            {
                if (DateTime.Now < kv.Value) continue;
                DataRow[] drs = CSysMess.ProjectDt == null ? new DataRow[0] : CSysMess.ProjectDt.Select("guid='" + kv.Key + "'");
                DateTime t;
                // Keys with no ProjectDt row, or whose device has come online, are dropped.
                if (drs.Length == 0 || ((DevMess)drs[0]["mess"]).Online) { _unanswered.TryRemove(kv.Key, out t); continue; }
                _unanswered[kv.Key] = DateTime.Now.AddMilliseconds(TimeOut);
                UsbDataSend.OffLine(kv.Key);
            }
        }
    }

    /// <summary>
    /// 一个设备的发送队列（线程安全）
    /// </summary>
    public class FrameQueue
    {
        /// <summary>
        /// Every access locks the queue itself, because the send thread and callers use it at the
        /// same time.
        /// </summary>
        readonly Queue<DataFrame> _q = new Queue<DataFrame>();

        public int Count
        {
            get { lock (_q) return _q.Count; }
        }

        public void Enqueue(DataFrame f)
        {
            lock (_q) _q.Enqueue(f);
            // Signals after leaving the lock, so SendLoop picks up the frame without waiting out
            // its 50 ms poll.
            DataSend.Wake();
        }

        internal DataFrame Peek()
        {
            // The frame stays queued; only Dequeue, called after the send, removes it.
            lock (_q) return _q.Count == 0 ? null : _q.Peek();
        }

        internal void Dequeue()
        {
            lock (_q) _q.Dequeue();
        }
    }
}
