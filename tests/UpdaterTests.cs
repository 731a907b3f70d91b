/*
 * Tests the firmware updater without the main window: each UI test opens UpdateFrm, feeds a file
 * through its drag-drop handler and presses OK by reflection. A 50 ms WinForms timer started in
 * the constructor answers the first visible MyMsBox on each tick, recording its text in _messages
 * and invoking the handler named by _answer. The constructor and Dispose reset the simulated
 * device, close USB and delete Update.XML, so one test's remembered path or unplugged device does
 * not carry over. Bin builds firmware files as product id, info length, gb2312 info text and
 * payload. The last two tests check BuildFrame's frame layout and field serialization directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AppControl;
using AppHelper;
using FirmwareUpdate;
using UsbLibrary;
using Xunit;
using static Tests.AppHarness;

namespace Tests
{
    /// <summary>
    /// The firmware updater (J25) driven through UpdateFrm's own handlers, against the simulated device.
    /// Every MyMsBox it opens is read and answered by a timer, as the user would.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Update.XML next to the program remembers the chosen bin path, as the first test checks.
        /// </summary>
        private readonly string _xml = Application.StartupPath + "\\Update.XML";
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so boxes are answered only while messages are
        /// pumped, by Pump or by a modal box's own loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer _closer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Name of the handler invoked on each box; a test changes it before opening the form.
        /// </summary>
        private string _answer = "btn_Yes_Click";

        public UpdaterTests()
        {
            Directory.CreateDirectory(_dir);
            File.Delete(_xml);
            DspDevice.Unplugged = false;
            DspDevice.ProId = 0xFF03010B;
            UsbDataSend.CloseUSB();
            _closer.Tick += delegate
            {
                // One visible box is answered per tick; its text is recorded before its handler
                // runs.
                MyMsBox box = Application.OpenForms.OfType<MyMsBox>().FirstOrDefault(b => b.Visible);
                if (box == null) return;
                _messages.Add(Field<MyLable>(box, "lbl_Text").Text);
                Call(box, _answer, box, EventArgs.Empty);
            };
            _closer.Start();
        }

        public void Dispose()
        {
            _closer.Dispose();
            UsbDataSend.CloseUSB();
            DspDevice.Unplugged = false;
            File.Delete(_xml);
            Directory.Delete(_dir, true);
        }

        private static void Call(object o, string name, params object[] args)
        {
            // The form handlers are private instance methods, so they are found by name with
            // non-public binding.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        private string Bin(uint proId, string info, byte[] payload)
        {
            // Every call overwrites the same fw.bin.
            string path = Path.Combine(_dir, "fw.bin");
            byte[] text = Encoding.GetEncoding("gb2312").GetBytes(info);
            // Product id and info length are 4 bytes each in BitConverter's byte order, followed
            // by the gb2312 info text and the payload.
            File.WriteAllBytes(path, BitConverter.GetBytes(proId).Concat(BitConverter.GetBytes(text.Length)).Concat(text).Concat(payload).ToArray());
            return path;
        }

        private static UpdateFrm Open()
        {
            UpdateFrm f = new UpdateFrm();
            f.Show();
            return f;
        }

        private static void Drop(UpdateFrm f, string path)
        {
            Call(f, "c_DragDrop", f, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
        }

        [Fact]
        public void DroppedBinIsUpgradedFrameByFrameTheBarFillsAndSuccessIsShown()
        {
            // 300 bytes of varying values; the info text includes Chinese characters so it must go
            // through gb2312.
            byte[] fw = Enumerable.Range(0, 300).Select(i => (byte)(i * 7 + 1)).ToArray();
            string bin = Bin(0xFF03010B, "V2.1 中文", fw);
            using (UpdateFrm f = Open())
            {
                Drop(f, bin);
                Call(f, "btn_Ok_Click", f, EventArgs.Empty);
                Pump(() => _messages.Count > 0);
                MyProgressBar bar = Field<MyProgressBar>(f, "pBar");
                Assert.Equal(new[] { "Firmware upgrade is successful, please restart the device!" }, _messages);
                // A full bar and Firmware equal to the payload show only the bytes after the
                // header were flashed.
                Assert.Equal(bar.Maximum, bar.Value);
                Assert.Equal(fw, DspDevice.Firmware);
            }
            using (UpdateFrm f = Open())                                  // Update.XML remembers the file
                Assert.Equal(bin, Field<MyBaseTextBox>(f, "txt_BinPath").Text);
        }

        [Fact]
        public void UpdateWithoutAReadableFileOrWithTheDeviceUnpluggedTellsTheUser()
        {
            string bad = Path.Combine(_dir, "bad.bin");
            // Three bytes cannot hold even the 4-byte product id.
            File.WriteAllBytes(bad, new byte[3]);
            using (UpdateFrm f = Open())
            {
                // OK with no file chosen yet gives the first read failure.
                Call(f, "btn_Ok_Click", f, EventArgs.Empty);
                // Unplugged before the readable file, so OK then gives the not-online message.
                DspDevice.Unplugged = true;
                Drop(f, Bin(0xFF03010B, "V2.1", new byte[200]));
                Call(f, "btn_Ok_Click", f, EventArgs.Empty);
                Drop(f, bad);                                             // the good file read before is not flashed
                Call(f, "btn_Ok_Click", f, EventArgs.Empty);
            }
            // One message per OK press, in order.
            Assert.Equal(new[] { "Failed to read upgrade file！", "Device is not online, please try again！", "Failed to read upgrade file！" }, _messages);
        }

        [Fact]
        public void InfoEndingInTAsksBeforeDeletingThePresetsAndNoStartsNothing()
        {
            _answer = "btn_No_Click";
            using (UpdateFrm f = Open())
            {
                // The info's T is followed by a space and CR LF, and the question is still asked.
                Drop(f, Bin(0xFF03010B, "V2.1 T \r\n", new byte[200]));
                Call(f, "btn_Ok_Click", f, EventArgs.Empty);
                // After No, the updater's timer tm must not be running, so no update was started.
                Assert.False(Field<System.Windows.Forms.Timer>(f, "tm").Enabled);
            }
            Assert.Equal(new[] { "This action will be delete the device preset, continue?" }, _messages);
        }

        [Fact]
        public void BinOfAnotherProductIsRefusedByTheDevice()
        {
            using (UpdateFrm f = Open())
            {
                Drop(f, Bin(0xFF030102, "V2.1", new byte[200]));
                Call(f, "btn_Ok_Click", f, EventArgs.Empty);
                Pump(() => _messages.Count > 0);
            }
            // The device's refusal code ErrProId is put into the message.
            Assert.Equal(new[] { "Upgrade failed! error code:" + DspDevice.ErrProId }, _messages);
        }

        [Fact]
        public void FrameIsHeaderProductCommandLengthPayloadCheckAndUnpackRejectsABadOne()
        {
            // Expected frame for command 0x101 with a 4-byte length of 300: A5 5A, product id
            // bytes 0B 01 03 FF, command 01 01, payload length 04 00, 300 as 2C 01 00 00, then one
            // check byte.
            Assert.Equal(new byte[] { 0xA5, 0x5A, 0x0B, 0x01, 0x03, 0xFF, 0x01, 0x01, 0x04, 0x00, 0x2C, 0x01, 0x00, 0x00, 0x41 },
                BuildFrame.CommandFormat(0xFF03010B, 0x101, new DataLen { Len = 300 }));

            byte[] fw = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            // With 256, 44 and 2 the block's payload is the uint 2, the ushort 44, then fw's last
            // 44 bytes (300 - 256).
            byte[] block = BuildFrame.BuildBlock(0xFF03010B, fw, 256, 44, 2);      // the short last block
            uint proId;
            ushort cmd;
            byte[] payload;
            Assert.True(BuildFrame.Unpack(block, out proId, out cmd, out payload));
            Assert.Equal(new object[] { 0xFF03010Bu, (ushort)0x102, 2u, (ushort)44 },
                new object[] { proId, cmd, BitConverter.ToUInt32(payload, 0), BitConverter.ToUInt16(payload, 4) });
            Assert.Equal(fw.Skip(256), payload.Skip(6));

            // Dropping the last byte, or changing byte 20, a data byte after the 10-byte head and
            // 6-byte block header, must each make Unpack fail.
            Assert.False(BuildFrame.Unpack(block.Take(block.Length - 1).ToArray(), out proId, out cmd, out payload));
            block[20]++;
            Assert.False(BuildFrame.Unpack(block, out proId, out cmd, out payload));
        }

        /// <summary>
        /// Inner checks that a struct field is written inline among the others.
        /// </summary>
        private struct Inner { public short S; public float F; }
        private class Payload { public byte B; public sbyte Sb; public ushort U; public int I; public byte[] Data; public Inner In; public uint Last; }

        [Fact]
        public void PayloadFieldsRoundTripInDeclarationOrder()
        {
            Payload p = new Payload { B = 1, Sb = -2, U = 0x0304, I = -5, Data = new byte[] { 9, 8, 7 }, In = new Inner { S = -6, F = 1.5f }, Last = 0xA1B2C3D4 };
            byte[] bytes = new byte[] { 0xEE }.Concat(BuildFrame.ToBytes(p)).ToArray();
            Assert.Equal(new byte[] { 0xEE, 1, 0xFE, 4, 3, 0xFB, 0xFF, 0xFF, 0xFF, 3, 9, 8, 7, 0xFA, 0xFF }, bytes.Take(15));

            Payload q = new Payload();
            // Reading from offset 1 skips the prefix and must consume every remaining byte.
            Assert.Equal(bytes.Length - 1, BuildFrame.FromBytes(bytes, 1, q));
            Assert.Equal(new object[] { p.B, p.Sb, p.U, p.I, p.In.S, p.In.F, p.Last }, new object[] { q.B, q.Sb, q.U, q.I, q.In.S, q.In.F, q.Last });
            // Data is compared on its own since it is an array.
            Assert.Equal(p.Data, q.Data);
        }
    }
}
