/*
 * Exercises DevOperate's frame path without any window. A test makes a device row with DevHelper,
 * writes or reads objects through FrameBuild, and waits for the acknowledgement DataReceive raises
 * through RecAckEvents. The constructor subscribes one handler that records each ack's key, error
 * code and queue length at that moment; Dispose removes it. The simulated DSP is steered through
 * DspDevice's static Unplugged and ProId, which the constructor resets before every test.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using AppHelper;
using DevOperate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The device layer (DevOperate) against the simulated DSP: frames built by FrameBuild, sent by DataSend,
    /// answered by the device and decoded by DataReceive.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// Written by the RecAckEvents handler and taken by Send; an ack that nobody takes stays
        /// here and shows up in later Count checks.
        /// </summary>
        private readonly BlockingCollection<Tuple<string, uint, int>> _acks = new BlockingCollection<Tuple<string, uint, int>>();
        private readonly Action<string, uint> _onAck;

        public DeviceTests()
        {
            DspDevice.Unplugged = false;
            DspDevice.ProId = 0xFF03010B;
            // The queue length is read inside the handler, at the moment the ack is raised, which
            // is what Send's count check relies on.
            _onAck = (k, e) => _acks.Add(Tuple.Create(k, e, DataSend.DevFrameList[k].Count));
            DataReceive.RecAckEvents += _onAck;
        }

        public void Dispose()
        {
            DataReceive.RecAckEvents -= _onAck;
            DspDevice.Unplugged = false;
        }

        /// <summary>
        /// Columns are split on commas and each row on semicolons, so a field may hold commas:
        /// "PEQ;Out;Fc;20,1000,16000;20000;20;" gives defvalue "20,1000,16000" and an empty
        /// fixedval.
        /// </summary>
        private static DataTable Table(string columns, params string[] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in columns.Split(',')) dt.Columns.Add(c);
            foreach (string r in rows) dt.Rows.Add(r.Split(';'));
            return dt;
        }

        /// <summary>
        /// A device row for a product with one output (3 PEQ bands, gain) and the master gain, as FrmMain makes it; online.
        /// </summary>
        private static DataRow Device(uint proid)
        {
            // The project table is made once and then shared, so each call adds one more row to
            // it.
            if (CSysMess.ProjectDt == null) DevHelper.InlitTable();
            // Addresses given here show up on the objects: GAIN Out0 at 34 gives ProGain.Addr 34,
            // and the three PEQ bands starting at 0 give band 2 an Addr of 2, as the snapshot test
            // reads.
            DataTable module = Table("module,chn,count,addr", "PEQ;Out0;3;0", "GAIN;Out0;1;34", "GAIN;Main;1;512", "MCUGAIN;Main_0;1;520");
            DataTable def = Table("module,chntype,parmname,defvalue,maxvalue,minvalue,fixedval",
                "PEQ;Out;Fc;20,1000,16000;20000;20;", "GAIN;Out;Gain;-3,0;0;-40;", "GAIN;Out;Phase;1;1;0;");
            DataRow dr = CSysMess.ProjectDt.NewRow();
            // A fresh guid per call keys this row's frame queue and its acks, which keeps devices
            // from separate tests apart.
            dr["guid"] = Guid.NewGuid().ToString();
            dr["proid"] = proid;
            dr["devname"] = "Device1";
            dr["mess"] = DevHelper.InlitDevMess(module, def, dr);
            CSysMess.ProjectDt.Rows.Add(dr);
            // The USB connection must open before frames can go out; Online is then set directly,
            // not by a broadcast.
            Assert.True(UsbDataSend.USBConect());
            Mess(dr).Online = true;
            return dr;
        }

        private static DevMess Mess(DataRow dev)
        {
            return (DevMess)dev["mess"];
        }

        /// <summary>
        /// Sends obj at once and returns the err of its acknowledgement
        /// </summary>
        private uint Send(DataRow dev, object obj, ushort cmd)
        {
            FrameBuild.BuildFrame(dev, obj, cmd, false);
            Tuple<string, uint, int> ack;
            // Five seconds without an ack fails the test instead of hanging it.
            Assert.True(_acks.TryTake(out ack, 5000));
            Assert.Equal(dev["guid"], ack.Item1);
            Assert.Equal(1, ack.Item3);                     // the acknowledged frame still counts in its queue
            return ack.Item2;
        }

        [Fact]
        public void AWriteReachesTheDeviceAndAReadBringsItBackIntoDevMess()
        {
            DataRow dev = Device(0xFF03010B);
            DevMess m = Mess(dev);
            ProGain g = m.GainList["Out0"];
            // Defaults come from the def table: Out0's gain is -3, its phase 1, Main's gain 0, and
            // PEQ band 1's Fc is the second value of 20,1000,16000.
            Assert.Equal(new object[] { -3f, (byte)1, 0f, 1000u }, new object[] { g.Gain.Value, g.Gain.Phase, m.GainList["Main"].Gain.Value, m.PeqList["Out0"][1].Peq.Fc });

            g.Gain.Value = -12.5f;
            g.Gain.Mute = 1;
            // The object is written, the model cleared, then read with 0x06; only the device's
            // copy can bring back -12.5 and the mute.
            Assert.Equal(0u, Send(dev, g, (ushort)AppEnum.ObjType.Gain));
            g.Gain.Value = 0;
            g.Gain.Mute = 0;
            Assert.Equal(0u, Send(dev, g, 0x06));
            Assert.Equal(new object[] { -12.5f, (byte)1 }, new object[] { g.Gain.Value, g.Gain.Mute });

            m.McuGainList["Main_0"].Gain.Value = -30;
            // The MCU gain uses its own write type and 0x1B to read back.
            Assert.Equal(0u, Send(dev, m.McuGainList["Main_0"], (ushort)AppEnum.ObjType.Main));
            m.McuGainList["Main_0"].Gain.Value = 0;
            Assert.Equal(0u, Send(dev, m.McuGainList["Main_0"], 0x1B));
            Assert.Equal(-30f, m.McuGainList["Main_0"].Gain.Value);
        }

        [Fact]
        public void AStoredMemoryIsReadFromItsSlotAndThePresetInfoFillsDevMess()
        {
            DataRow dev = Device(0xFF03010B);
            DevMess m = Mess(dev);
            ProGain g = m.GainList["Out0"];
            g.Gain.Value = -6;
            // 5 writes the current setting and 0x09 stores it as memory 3, named B; the second
            // write of -20 changes only the current setting.
            Assert.Equal(0u, Send(dev, g, 5));
            Assert.Equal(0u, Send(dev, new ProPresetSave { PresetNo = 3, PresetName = Encoding.UTF8.GetBytes("B") }, 0x09));
            g.Gain.Value = -20;
            Assert.Equal(0u, Send(dev, g, 5));

            // PresetIndex picks which stored slot a 0x06 read comes from; 0 means the current
            // setting.
            m.PresetIndex = 3;
            Assert.Equal(0u, Send(dev, g, 6));
            Assert.Equal(-6f, g.Gain.Value);
            m.PresetIndex = 0;                                 // reading memory B did not load it
            Assert.Equal(0u, Send(dev, g, 6));
            Assert.Equal(-20f, g.Gain.Value);

            // 0x0A loads slot 3 into the current setting, so a plain read now returns -6; 0x08
            // then fills DevMess's preset flags, names and boot preset.
            Assert.Equal(0u, Send(dev, new ProPresetLoad { LoadNo = 3 }, 0x0A));
            Assert.Equal(0u, Send(dev, g, 6));
            Assert.Equal(-6f, g.Gain.Value);
            Assert.Equal(0u, Send(dev, new ProPresetInfoGet(), 0x08));
            Assert.Equal(new object[] { (byte)1, "B", 3u }, new object[] { m.PresetFlag[3], m.ArchiveNames[3], m.BootPreset });
        }

        [Fact]
        public void AnErrorReplyReachesRecAckEventsWithItsCode()
        {
            DataRow dev = Device(0xFF03010B);
            // Slot 1 is stored by no test here, and the second row's proid differs from
            // DspDevice.ProId; these give the two error codes.
            Assert.Equal(DspDevice.ErrPreset, Send(dev, new ProPresetLoad { LoadNo = 1 }, 0x0A));
            DataRow other = Device(0xFF030102);
            Assert.Equal(DspDevice.ErrProId, Send(other, Mess(other).GainList["Out0"], 5));
        }

        [Fact]
        public void ABroadcastIsAnsweredWithTheDeviceInfoAndHeartbeatsRaiseNoAck()
        {
            DataRow dev = Device(0xFF03010B);
            // The simulated device now reports a different ProId, showing that the broadcast reply
            // carries the device's own info, not the row's proid.
            DspDevice.ProId = 0xFF03010C;
            BlockingCollection<Tuple<string, ProDevInf>> found = new BlockingCollection<Tuple<string, ProDevInf>>();
            Action<string, BaseMode, ProDevInf> h = (k, bm, inf) => found.Add(Tuple.Create(k, inf));
            DataReceive.InitiEvents += h;
            try
            {
                FrameBuild.Broadcast(dev["guid"].ToString());
                Tuple<string, ProDevInf> got;
                Assert.True(found.TryTake(out got, 5000));
                Assert.Equal(new object[] { dev["guid"], 0xFF03010Cu, "1.0.2" },
                    new object[] { got.Item1, got.Item2.ProId, got.Item2.DevVer.Rev1 + "." + got.Item2.DevVer.Rev2 + "." + got.Item2.DevVer.Rev3 });

                DspDevice.ProId = 0xFF03010B;
                // A heartbeat is queued directly ahead of the info request. Its reply raises no
                // ack, so the single ack taken belongs to 0x08 and none is left over.
                DataSend.DevFrameList[dev["guid"].ToString()].Enqueue(FrameBuild.OnlineTest(dev));
                Assert.Equal(0u, Send(dev, new ProPresetInfoGet(), 0x08));    // the only ack is the 0x08 one
                Assert.Equal(0, _acks.Count);
                Assert.True(Mess(dev).Online);
            }
            finally { DataReceive.InitiEvents -= h; }
        }

        [Fact]
        public void ADeviceThatStopsAnsweringGoesOfflineAndItsFramesAreDropped()
        {
            DataRow dev = Device(0xFF03010B);
            string key = dev["guid"].ToString();
            BlockingCollection<string> offline = new BlockingCollection<string>();
            BlockingCollection<bool> state = new BlockingCollection<bool>();
            Action<string> off = k => offline.Add(k);
            Action<string> st = k => { if (k == key) state.Add(Mess(dev).Online); };
            UsbDataSend.DevOffLine += off;
            DataReceive.OnLineState += st;
            try
            {
                // With the device unplugged, the heartbeat goes unanswered; this raises DevOffLine
                // and an OnLineState in which Online already reads false.
                DspDevice.Unplugged = true;
                DataSend.DevFrameList[key].Enqueue(FrameBuild.OnlineTest(dev));
                string k1;
                bool online;
                Assert.True(offline.TryTake(out k1, 5000));
                Assert.True(state.TryTake(out online, 1000));
                Assert.Equal(new object[] { key, false, false }, new object[] { k1, online, Mess(dev).Online });

                DspDevice.Unplugged = false;
                // The offline row's frame is dropped from its queue and never acknowledged, though
                // the device is plugged in again; the broadcast is sent without raising DevOffLine
                // again.
                FrameBuild.BuildFrame(dev, Mess(dev).GainList["Out0"], 5, false);
                FrameBuild.Broadcast(key);                                      // the broadcast still goes out
                Assert.False(offline.TryTake(out k1, 2000));
                Assert.Equal(0, DataSend.DevFrameList[key].Count);
                Assert.Equal(0, _acks.Count);
            }
            finally
            {
                UsbDataSend.DevOffLine -= off;
                DataReceive.OnLineState -= st;
            }
        }

        [Fact]
        public void ACfgFileKeepsAFullSnapshotThroughObjHelper()
        {
            DataRow dev = Device(0xFF03010B);
            DevMess m = Mess(dev);
            DevFactory fac = new DevFactory
            {
                ProId = 0xFF03010B,
                PresetNames = new[] { "A" },
                Presets = new[] { new DevArchive
                {
                    // Every object is cloned, so the snapshot is detached from the live DevMess.
                    GainList = m.GainList.ToDictionary(p => p.Key, p => (ProGain)p.Value.Clone()),
                    PeqList = m.PeqList.ToDictionary(p => p.Key, p => p.Value.Select(b => (ProPeq)b.Clone()).ToArray()),
                } },
                McuPreset = new McuPreset { ChModeList = new List<ProChMode> { new ProChMode() } },
            };
            m.GainList["Out0"].Gain.Value = -40;                     // the snapshot is a deep copy
            m.PeqList["Out0"][2].Peq.Fc = 50;

            // The round trip through SerializeObject and DeserializeObject must keep the values,
            // the Addr fields and the nested McuPreset list.
            DevFactory back = (DevFactory)ObjHelper.DeserializeObject(ObjHelper.SerializeObject(fac));
            ProGain g = back.Presets[0].GainList["Out0"];
            ProPeq b2 = back.Presets[0].PeqList["Out0"][2];
            Assert.Equal(new object[] { 0xFF03010Bu, "A", -3f, (ushort)34, 16000u, (ushort)2, 1 },
                new object[] { back.ProId, back.PresetNames[0], g.Gain.Value, g.Addr, b2.Peq.Fc, b2.Addr, back.McuPreset.ChModeList.Count });
        }
    }
}
