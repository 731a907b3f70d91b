using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using FirmwareUpdate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's own jobs (J14-J18, J20-J28) through FrmMain's menu items, buttons and dialogs as the user
    /// works them, against the simulated DSP: how to start, answer the dialogs, wait for a job and read the device's
    /// state back (read frames into copies of the objects).
    /// </summary>
    public abstract class MainJobs : AppHarness
    {
        protected readonly List<string> _said = new List<string>();

        /// <summary>
        /// Starts with the DSP plugged in and runs the wizard through (memories A-D alike, A current), or has it
        /// answered by wizard up to the form last
        /// </summary>
        protected void Online(Action<Form> wizard = null, string last = "Frm007")
        {
            _answer = wizard ?? (f => Call(f, "btn_Next_Click"));
            Start();
            Pump(() => _seen.Contains(last) && !Field<bool>(_main, "_isRead"));
            Idle();
            _seen.Clear();
        }

        /// <summary>
        /// Starts without the DSP, working offline with the T8-010B
        /// </summary>
        protected void Offline()
        {
            DspDevice.Unplugged = true;
            _answer = f =>
            {
                MyComboBox product = (MyComboBox)f.Controls.Find("cob_Product", true)[0];
                product.SelectedIndex = product.Items.FindIndex(i => (uint)i.Tag == 0xFF03010B);
                Call(f, "btn_Cancel_Click");
            };
            Start();
            _seen.Clear();
        }

        /// <summary>
        /// Waits until the job's frames are through and no box is left open; the window is usable again and no bar
        /// is shown
        /// </summary>
        protected void Idle()
        {
            Pump(() => !Field<bool>(_main, "_isRead") && Frames().Count == 0
                && Application.OpenForms.Cast<Form>().All(f => f == _main || !f.TopLevel || !f.Visible));
            Control pBox = Field<PictureBox>(_main, "pBox");
            Assert.True(pBox.Enabled && Field<Control>(_main, "btn_File").Enabled && Field<Control>(_main, "pnl_Preset").Enabled);
            foreach (string page in new[] { "Frm001", "Frm002" })
                Assert.False(((MyTextScreen)pBox.Controls[page].Controls.Find("txt_Screen", true)[0]).ShowBar);
        }

        protected static FrameQueue Frames()
        {
            return DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()];
        }

        /// <summary>
        /// Sends obj through the program's own row and waits for the answer
        /// </summary>
        protected static void Send(object obj, ushort cmd)
        {
            Send(CSysMess.CurDevRow, obj, cmd);
        }

        /// <summary>
        /// The device's value of obj (slot 0 is the current setting, 2-5 memories A-D; cmd 0x1B: the MCU's), read
        /// into a copy; a copy of a value the device does not hold keeps what it had
        /// </summary>
        protected static T Read<T>(T obj, byte slot = 0, ushort cmd = 6) where T : DevObj
        {
            T copy = (T)obj.Clone();
            byte was = Mess().PresetIndex;
            Mess().PresetIndex = slot;
            Send(copy, cmd);
            Mess().PresetIndex = was;
            return copy;
        }

        /// <summary>
        /// Out0's level on the device, NaN where it holds none
        /// </summary>
        protected static float Level(byte slot)
        {
            ProGain g = (ProGain)Mess().GainList["Out0"].Clone();
            g.Gain.Value = float.NaN;
            return Read(g, slot).Gain.Value;
        }

        /// <summary>
        /// Out0's level moved on the Delay page (sent at once)
        /// </summary>
        protected static void SetLevel(float v)
        {
            Mess().GainList["Out0"].Gain.Value = v;
            Send(Mess().GainList["Out0"], 5);
        }

        protected static float Level()
        {
            return Mess().GainList["Out0"].Gain.Value;
        }

        protected ToolStripMenuItem Menu(string name)
        {
            return Field<ToolStripMenuItem>(_main, name);
        }

        protected MyButtonList Buttons(string name)
        {
            return Field<MyButtonList>(_main, name);
        }

        /// <summary>
        /// A click on item i of btn_Preset / btn_Input
        /// </summary>
        protected void Pick(string list, int i)
        {
            Buttons(list).SelectedIndex = i;
            Call(_main, list + "_SelectedIndexChanged");
        }

        /// <summary>
        /// A click on memory button i (0 = A), Frm020 answered with button; waits for the recall
        /// </summary>
        protected void Memory(int i, string button)
        {
            _answer = f => Answer(f, button);
            Pick("btn_Preset", i);
            Idle();
        }

        /// <summary>
        /// Answers a dialog: a file dialog gets path typed in and Save/Open; the others the button named; the
        /// message shown is kept in _said
        /// </summary>
        protected void Answer(Form f, string button, string path = null)
        {
            Control[] text = f.Controls.Find("lbl_Text", true);
            if (text.Length > 0) _said.Add(text[0].Text);
            if (f.GetType().Name == "DialogForm")
            {
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)f.AcceptButton).PerformClick();
            }
            else if (f is MyMsBox || button == null) f.Close();
            else Call(f, f is Frm014 ? "btn_Ok_Click" : button);
        }

        private static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }
    }
}
