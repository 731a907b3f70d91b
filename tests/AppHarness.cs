using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using AppControl;
using AppHelper;
using DevOperate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts AppClient's FrmMain against the simulated DSP for a test and answers the dialogs it shows modally
    /// (_answer gets each new one), as the user would; Dispose unhooks FrmMain's static events.
    /// </summary>
    public abstract class AppHarness : IDisposable
    {
        private readonly System.Windows.Forms.Timer _user = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        protected readonly List<string> _seen = new List<string>();
        protected Action<Form> _answer = f => { };
        protected FrmMain _main;

        protected AppHarness()
        {
            CSysMess.LoadData();
            CSysMess.SysLang = "L002";
            CSysMess.ProjectDt = null;
            CSysMess.CurDevRow = null;
            DspDevice.ProId = 0xFF03010B;
            DspDevice.Unplugged = false;
            UsbDataSend.CloseUSB();
            _user.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || f is FrmMain || f is FrmSearch || !f.TopLevel || !_answered.Add(f)) continue;
                    _seen.Add(f.Name);
                    _answer(f);
                }
            };
            _user.Start();
        }

        public virtual void Dispose()
        {
            _user.Dispose();
            if (_main != null)
            {
                // FrmMain's closing ends the process, and its static hooks would outlive it
                Field<MyTimer>(_main, "tm_OnlineTest").Enabled = false;
                Field<MyTimer>(_main, "tm_Broadcast").Enabled = false;
                _main.FormClosing -= Hook<FormClosingEventHandler>("FrmMain_FormClosing");
                DataReceive.OnLineState -= Hook<Action<string>>("SetState");
                DataReceive.InitiEvents -= Hook<Action<string, BaseMode, ProDevInf>>("InitiEvents");
                DataReceive.RecAckEvents -= Hook<Action<string, uint>>("ReadForAck");
                UsbDataSend.DevOffLine -= Hook<Action<string>>("Broadcast_Event");
                _main.Dispose();
                // its fonts are finalized now, while nothing draws, not at the test host's exit (libgdiplus)
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            CSysMess.ProjectDt = null;
            UsbDataSend.CloseUSB();
            DspDevice.Unplugged = false;
        }

        private T Hook<T>(string method) where T : class
        {
            return Delegate.CreateDelegate(typeof(T), _main, method) as T;
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        protected static void Call(object o, string name, object sender = null)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { sender ?? o, EventArgs.Empty });
        }

        /// <summary>
        /// A control's protected input handler, as the window runs it
        /// </summary>
        internal static void On(Control c, string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        internal static MouseEventArgs At(Control c, double down)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, c.Width / 2, (int)(c.Height * down), 0);
        }

        internal static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(1); }
            Assert.True(done());
        }

        protected static DevMess Mess()
        {
            return (DevMess)CSysMess.CurDevRow["mess"];
        }

        protected MyTextScreen Screen()
        {
            Control pBox = Field<PictureBox>(_main, "pBox");
            Assert.Same(pBox.Controls["Frm001"], pBox.Controls[0]);             // the Xover page is in front
            return (MyTextScreen)pBox.Controls["Frm001"].Controls.Find("txt_Screen", true)[0];
        }

        /// <summary>
        /// Writes obj to the device through a row of its own and waits for the acknowledgement
        /// </summary>
        protected static void Send(DataRow dev, object obj, ushort cmd)
        {
            FrameBuild.BuildFrame(dev, obj, cmd, false);
            Pump(() => DataSend.DevFrameList[dev["guid"].ToString()].Count == 0);
        }

        protected static DataRow Device()
        {
            DevHelper.InlitTable();
            DataRow dev = CSysMess.ProjectDt.NewRow();
            dev["guid"] = Guid.NewGuid().ToString();
            dev["proid"] = 0xFF03010Bu;
            dev["mess"] = DevHelper.InlitDevMess(CSysMess.ModuleDt[0xFF03010B], CSysMess.DefValueDt[0xFF03010B], dev);
            ((DevMess)dev["mess"]).Online = true;
            CSysMess.ProjectDt = null;
            return dev;
        }

        protected void Start()
        {
            _main = new FrmMain();                                  // FrmSearch, then FrmSelect when it finds nothing
            _main.Show();
        }
    }
}
