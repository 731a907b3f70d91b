/*
 * Flashes a firmware .bin file to a device over USB. The settings row with the file name and path
 * is kept in Update.XML beside the executable, and it is rewritten each time a file is picked or
 * dropped. ReadBinMess then splits the chosen file into a product id, an info string and the
 * payload. Pressing Update sends one request frame and starts a one-second watchdog timer. After
 * that, each non-error reply raised through UsbDataSend.DevRecData sends the next queued frame, so
 * frames go out one per reply. The first reply that meets an empty queue reconnects and fills the
 * queue with the whole transfer, and the next empty-queue reply reports success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using AppControl;
using AppHelper;

namespace FirmwareUpdate
{
    public partial class UpdateFrm : MyForm
    {
        /// <summary>
        /// Settings table; only its first row is read or written, and it holds ports, brate,
        /// filename and filepath.
        /// </summary>
        private DataTable dt = null;                            //参数表
        private DataTable landt = null;                         //语言表
        private bool _del = false;                              //删除硬件预设
        /// <summary>
        /// Firmware bytes left after the 8-byte header and the info string are cut off; null while
        /// no readable file is chosen, which btn_Ok_Click refuses.
        /// </summary>
        private byte[] _binData = null;                         //固件数据
        /// <summary>
        /// First four bytes of the bin file, read with BitConverter; it is put into every command
        /// and block frame built for the device.
        /// </summary>
        private uint proId = 0;                                 //产品ID
        private bool _exitApp = false;
        /// <summary>
        /// When false, the Close button ends the whole process with Environment.Exit; when true, it
        /// only closes this form.
        /// </summary>
        public bool ExitApp
        {
            set { _exitApp = value; }
            get { return _exitApp; }
        }

        /// <summary>
        /// "L002" selects the English text of every label and message; any other value selects the
        /// Chinese text.
        /// </summary>
        private string _lanType = "L002";
        public string LanType
        {
            get { return _lanType; }
            set { _lanType = value; }
        }

        private ManualResetEvent manualReset = new ManualResetEvent(false);

        /// <summary>
        /// BindingDrop must run after InitializeComponent because it walks the controls that call
        /// creates.
        /// </summary>
        public UpdateFrm()
        {
            InitializeComponent();
            BindingDrop(this);
        }

        private void UpdateFrm_Load(object sender, EventArgs e)
        {
            // SetLang runs first because the window caption is copied from the title label it
            // sets.
            SetLang();                  //设置语言
            Text = this.lbl_Title.Text;

            // If the XML cannot be read or has no table, the exception leaves dt null and the
            // catch writes a fresh default table.
            try
            {
                string xmlPath = System.Windows.Forms.Application.StartupPath + "\\Update.XML";
                if (File.Exists(xmlPath) == false) { InitiTable(); }
                else
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(xmlPath);
                    dt = ds.Tables[0];
                }
                ReadBinMess();
            }
            catch
            { if (dt == null) InitiTable(); }

            // The sender thread is started once per form and marked background; the reply handler
            // is removed on close so replies stop reaching a closed form.
            UsbDataSend.SendThreadStart();
            UsbDataSend.UpdateSendThd.IsBackground = true;
            UsbDataSend.DevRecData += new UsbDataSend.RecEvents(DevRecData);
            FormClosed += delegate { UsbDataSend.DevRecData -= DevRecData; };
        }

        /// <summary>
        /// 绑定拖动释放事件
        /// </summary>
        /// <param name="p"></param>
        private void BindingDrop(Control p)
        {
            // Each container gets the handlers through this line on its own recursive call, and
            // each leaf gets them in the else branch, so a file can be dropped on any control.
            p.AllowDrop = true;
            p.DragDrop += new DragEventHandler(c_DragDrop);
            p.DragEnter += new DragEventHandler(c_DragEnter);

            foreach (Control c in p.Controls)
            {
                if (c.Controls.Count > 0) { BindingDrop(c); }
                else
                {
                    c.AllowDrop = true;
                    c.DragDrop += new DragEventHandler(c_DragDrop);
                    c.DragEnter += new DragEventHandler(c_DragEnter);
                }
            }
        } 

        /// <summary>
        /// 读取固件信息
        /// </summary>
        private void ReadBinMess()
        {
            // A file that cannot be read leaves no firmware to flash, not the one read before.
            _binData = null;
            FileStream fs = null;
            try
            {
                // Both fields must be non-empty and the file must exist; otherwise the method
                // returns with _binData null and the path box unchanged.
                string binPath = dt.Rows[0]["filepath"].ToString();
                string binName = dt.Rows[0]["filename"].ToString();
                if (binPath == "" || binName == "")
                    return;

                if (System.IO.File.Exists(binPath) == false)
                    return;

                // The file is only read, so a read-only file opens too. A file that cannot be opened
                // throws here and the error is ignored.
                fs = new FileStream(binPath, FileMode.Open, FileAccess.Read);
                int binSize = (int)fs.Length;                               //固件-文件长度

                System.Text.Encoding coding = System.Text.Encoding.GetEncoding("gb2312"); //声明字符集，以GB2312编码为例
                byte[] mess = new byte[4];                                  //附加信息长度
                // File layout: bytes 0-3 are the product id, bytes 4-7 the info length, then that
                // many info bytes, then the payload to the end of the file.
                fs.Position = 4L;
                fs.Read(mess, 0, 4);
                // messSize is taken from the file without a range check. It sizes the info buffer
                // below and is subtracted when the payload length is worked out, so a bad header
                // throws and leaves _binData empty.
                int messSize = BitConverter.ToInt32(mess, 0);

                fs.Position = 8L;
                byte[] str = new byte[messSize];                            //提取附加信息
                fs.Read(str, 0, messSize);
                string mstr = coding.GetString(str).TrimEnd();
                // The last non-blank character of the info string decides whether the preset is
                // erased: 'T' sets _del and anything else clears it, while an empty string leaves
                // _del as it was.
                if (mstr != "")
                {
                    string iN = mstr.Substring(mstr.Length - 1, 1);
                    _del = iN == "T";
                }
                // The path is shown only once the header has been parsed.
                txt_BinPath.Text = binPath;

                //1.数据包头部
                byte[] head = new byte[4];
                fs.Position = 0L;
                fs.Read(head, 0, 4);
                proId = BitConverter.ToUInt32(head, 0);

                //2.数据包体
                fs.Position = 4L;
                fs.Read(mess, 0, 4);

                //5.1数据帧
                int binLen = (int)fs.Length - messSize - 4 - 4;             //减去附加消息长度（4）和帧长（4）
                // For a 1000-byte file with messSize 40, binLen is 1000 - 40 - 8 = 952, read from
                // offset 48 to the end of the file.
                fs.Position = messSize + 4 + 4;                             //文件指针移到开始位置
                byte[] data = new byte[binLen];
                byte[] db = new byte[1];
                int j = 0;

                // Copies one byte per Read call until binLen bytes are stored.
                while (binLen > 0)
                {
                    fs.Read(db, 0, 1);
                    data[j++] = db[0];
                    binLen--;
                }
                _binData = data;
                fs.Close();
            }
            catch
            { }
            finally { fs?.Close(); }
        }

        /// <summary>
        /// 初始化参数表
        /// </summary>
        private void InitiTable()
        {
            // Builds the one-row default settings and saves them to Update.XML, replacing any file
            // there. The file name and path start empty, so ReadBinMess returns without data until
            // a file is chosen.
            dt = new DataTable();
            dt.Columns.Add("ports");
            dt.Columns.Add("brate");
            dt.Columns.Add("filename");
            dt.Columns.Add("filepath");

            DataRow row = dt.NewRow();
            row["ports"] = "COM1";
            row["brate"] = 115200;
            row["filename"] = "";
            row["filepath"] = "";
            dt.Rows.Add(row);

            string xmlpath = System.Windows.Forms.Application.StartupPath + "\\Update.XML";
            DataSet dy = new DataSet();
            dy.Tables.Add(dt.Copy());
            FileStream fs = new FileStream(xmlpath, FileMode.Create);
            XmlTextWriter xw = new XmlTextWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));
            xw.Formatting = Formatting.Indented;
            xw.Indentation = 6;
            xw.WriteStartDocument();
            dy.WriteXml(xw);
            xw.Close(); fs.Close();
        }

        /// <summary>
        /// 打开固件文件
        /// </summary>
        private void btn_BinPath_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog o = new OpenFileDialog();
                o.DefaultExt = "bin";
                o.Filter = "Files(*.bin)|*.bin";
                o.Multiselect = false;
                if (o.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;

                string path = o.FileName;
                // The row is updated before ReadBinMess, which takes its path from the row, and
                // the row is saved even when the file turns out to be unreadable.
                dt.Rows[0]["filepath"] = path;
                dt.Rows[0]["filename"] = o.SafeFileName;
                ReadBinMess();

                string xmlpath = System.Windows.Forms.Application.StartupPath + "\\Update.XML";
                DataSet dy = new DataSet();
                // A copy is saved because dt may already belong to the DataSet read at load, and a
                // table can be in only one DataSet.
                dy.Tables.Add(dt.Copy());
                FileStream fs = new FileStream(xmlpath, FileMode.Create);
                XmlTextWriter xw = new XmlTextWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));
                xw.Formatting = Formatting.Indented;
                xw.Indentation = 6;
                xw.WriteStartDocument();
                dy.WriteXml(xw);
                xw.Close(); fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 开始升级
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string tips = "";
            if (_binData == null)
            {
                tips = _lanType == "L002" ? "Failed to read upgrade file！" : "读取升级文件失败！";
                ShowMessBox(tips, false);
                return;
            }

            // Only an explicit Yes from the question box continues.
            if (_del)
            {
                tips = _lanType == "L002" ? "This action will be delete the device preset, continue?" : "升级固件后将删除硬件预设，是否继续？";
                if (ShowMessBox(tips, true) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            
            // Clears frames left from an earlier run, because DevRecData chooses between building
            // and sending by whether this queue is empty.
            _tempList.Clear();
            // Sized as the payload in whole 128-byte blocks plus three command frames counted as
            // 128 each, to match the fixed step in DevRecData.
            pBar.Maximum = (_binData.Length + 127) / 128 * 128 + 128 * 3;
            // For a 300-byte payload the maximum is 384 + 384 = 768. The 7 frames later queued
            // give six steps of 128 after the first frame, which is sent without a step.
            pBar.Value = 0;
            // Reset so the watchdog counts from zero and the first empty-queue reply builds the
            // transfer.
            _online = false;
            _stop = false;
            _num = 0;
            _addData = true;

            bool ret = false;
            try
            {
                // A connect call that throws counts as offline.
                ret = UsbDataSend.USBConect();
            }
            catch
            { }

            if (ret)
            {
                // This request only checks that the device answers. Its reply arrives with the
                // queue empty and _addData true, which starts the full transfer in DevRecData.
                Ask ask = new Ask();                                                //0值请求固件信息
                ask.AskId = 0;
                byte[] req = BuildFrame.CommandFormat(proId, 0x100, ask);
                UsbDataSend.DevFrameList.Enqueue(req);

                // The timer waits for that reply; Update stays disabled until the run succeeds or
                // fails.
                tm.Enabled = true;
                btn_Ok.Enabled = false;
            }
            else
            {
                tips = _lanType == "L002" ? "Device is not online, please try again！" : "硬件不在线，请重试！";
                ShowMessBox(tips, false);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Stops the sender thread and the USB link in both cases, whether the process exits or
            // only the form closes.
            UsbDataSend.SendThreadClose();
            UsbDataSend.CloseUSB();

            if (ExitApp == false) { Environment.Exit(0); }
            else { Close(); }
        }

        /// <summary>
        /// 响应设备数据
        /// </summary>
        /// <param name="returndata">返回数据</param>
        /// <param name="err">错误代码</param>
        private void DevRecData(byte[] returndata, uint err)
        {
            // Replies come from the sender thread; until the window handle exists Invoke cannot
            // run, so such replies are dropped.
            if (IsHandleCreated == false) return;
            Invoke(new MethodInvoker(async delegate()
            {
                // A non-zero error code stops the sequence. The queue is left as it is (btn_Ok_Click
                // clears it), and Update can be pressed again.
                if (err != 0)
                {
                    string errMess = _lanType == "L002" ? "Upgrade failed! error code:" : "升级失败！错误码：";
                    errMess += err.ToString();
                    ShowMessBox(errMess, false);
                    pBar.Value = 0;
                    tm.Enabled = false;
                    btn_Ok.Enabled = true;
                    return;
                }

                // Any good reply marks the device online, so the watchdog turns itself off on its
                // next tick, and resets the tick counter.
                _online = true;
                _stop = true;
                _num = 0;
                if (_tempList.Count == 0)                                               //固件发送完成
                {
                    if (_addData)
                    {
                        // This runs inside Invoke on the UI thread. The waits are awaited, so the
                        // window and the sender thread stay free during the wait and the reconnect
                        // loop of up to 7 s; a form closed meanwhile stops the loop.
                        await Task.Delay(1000);
                        DateTime dtr = DateTime.Now;
                        bool isopen = false;
                        while (!IsDisposed && dtr.AddMilliseconds(7000) > DateTime.Now) //等待设备重启，通讯连接
                        {
                            // The link is closed before each try so every attempt opens it anew,
                            // with about 2 ms between tries.
                            UsbDataSend.CloseUSB();
                            bool ret = UsbDataSend.USBConect();

                            if (ret)                                                    //链接
                            {
                                isopen = true;
                                break;
                            }
                            await Task.Delay(2);
                        }
                        if (IsDisposed) return;

                        if (isopen == false)
                        {
                            string tips = _lanType == "L002" ? "No response device, upgrade failed！" : "硬件无响应，升级失败！";
                            ShowMessBox(tips, false);
                            btn_Ok.Enabled = true;
                            return;
                        }
                        // From here an empty queue means the transfer is complete, so the next
                        // empty-queue reply reports success instead of rebuilding.
                        _addData = false;

                        // Queue order: the info request, the payload length (0x101), the preset
                        // flag (0x103), the data blocks, and last the execute request (ask 1).
                        Ask ask = new Ask();                                                //0值请求固件信息
                        ask.AskId = 0;
                        byte[] req = BuildFrame.CommandFormat(proId, 0x100, ask);
                        _tempList.Enqueue(req);

                        DataLen dlen = new DataLen();
                        dlen.Len = (uint)_binData.Length;
                        req = BuildFrame.CommandFormat(proId, 0x101, dlen);                 //发送固件数据长度
                        _tempList.Enqueue(req);

                        PresetDel del = new PresetDel();
                        del.Del = _del ? 1u : 0u;
                        req = BuildFrame.CommandFormat(proId, 0x103, del);                  //删除硬件预设
                        _tempList.Enqueue(req);
                        //3固件数据量128字节/块
                        int size = _binData.Length;
                        while (size % 128 != 0) size++;                                     //填充为128倍数
                        // For 300 bytes, size rounds up to 384 and pl = ql = 3. Blocks 0 and 1
                        // carry 128 bytes from offsets 0 and 128, and block 2 carries the last 44
                        // bytes from offset 256.
                        int pl = size / 128;                                                //总分包数
                        int ql = pl;                                                        //总
                        int start = 0;
                        while (pl > 0)
                        {
                            if (pl > 1)
                            {
                                req = BuildFrame.BuildBlock(proId, _binData, start, 128, ql - pl);
                                _tempList.Enqueue(req);
                            }
                            else if (pl == 1)
                            {
                                // The last block carries only the bytes that remain, not padding.
                                req = BuildFrame.BuildBlock(proId, _binData, start, _binData.Length - start, ql - pl);
                                _tempList.Enqueue(req);
                            }
                            start += 128;
                            pl--;
                        }

                        ask = new Ask();
                        ask.AskId = 1;                                              //1值请求执行固件
                        req = BuildFrame.CommandFormat(proId, 0x100, ask);
                        _tempList.Enqueue(req);

                        // Only the first frame is sent now; each later reply releases the next
                        // one.
                        UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());
                    }
                    else
                    {
                        string mess = "";
                        // Reached on the reply to the execute request, the last frame queued.
                        pBar.Value = pBar.Maximum;
                        mess = _lanType == "L002" ? "Firmware upgrade is successful, please restart the device!" : "升级成功，请重启设备！";
                        ShowMessBox(mess, false);
                        UsbDataSend.CloseUSB();
                    }
                }
                else
                {
                    // One progress step for each frame released.
                    pBar.Value += 128;
                    UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());
                }
            }));
        } 

        /// <summary>
        /// 拖拽释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is used.
            string path = ((System.Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();

            // d is the folder up to the last separator and f is the name after it; the extension
            // test below is case-sensitive, so ".BIN" is refused.
            string d = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
            string f = path.Replace(d + Path.DirectorySeparatorChar, "");
            // Only names that end with ".bin" are accepted.
            if (!f.EndsWith(".bin"))
            {
                string tips = _lanType == "L002" ? "You can only drag the file extension bin!" : "固件升级程序只接受bin文件！";
                ShowMessBox(tips, false);
                return;
            }

            // Unlike the browse button, this sets the path box before reading, so the box shows
            // the path even when ReadBinMess fails.
            txt_BinPath.Text = path;
            dt.Rows[0]["filepath"] = path;
            dt.Rows[0]["filename"] = path.Replace(d + Path.DirectorySeparatorChar, "");
            ReadBinMess();

            string xmlpath = System.Windows.Forms.Application.StartupPath + "\\Update.XML";
            DataSet dy = new DataSet();
            dy.Tables.Add(dt.Copy());
            FileStream fs = new FileStream(xmlpath, FileMode.Create);
            XmlTextWriter xw = new XmlTextWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));
            xw.Formatting = Formatting.Indented;
            xw.Indentation = 6;
            xw.WriteStartDocument();
            dy.WriteXml(xw);
            xw.Close(); fs.Close();
        }
        private void c_DragEnter(object sender, DragEventArgs e)
        {
            // Link for file drags lets the drop event fire; any other drag gets None and cannot be
            // dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Watchdog ticks counted without a device reply.
        /// </summary>
        private int _num = 0;
        private bool _stop = true;                                  //停止标志

        /// <summary>
        /// Outgoing frames; DevRecData sends one per device reply.
        /// </summary>
        private Queue<byte[]> _tempList = new Queue<byte[]>();
        /// <summary>
        /// True until the transfer queue has been built; it decides what an empty-queue reply
        /// means.
        /// </summary>
        private bool _addData = true;
        /// <summary>
        /// Set by any good reply; the watchdog stops on its next tick once this is true.
        /// </summary>
        private bool _online = false;
        /// <summary>
        /// 等待10s
        /// </summary>
        private void tm_Tick(object sender, EventArgs e)
        {
            // Ticks every 1000 ms. _num rises by one on each silent tick, so the message appears
            // on the eleventh tick, about 11 s after Update.
            if (_online) { tm.Enabled = false; }
            else if (_num == 10 && _online == false)
            {
                string tips = _lanType == "L002" ? "Device does not respond, please try again！" : "硬件无响应，请重试！";
                ShowMessBox(tips, false);
                tm.Enabled = false;
                btn_Ok.Enabled = true;
            }
            else _num++;
        }

        /// <summary>
        /// Shows a modal box; with question true, the caller compares the result against Yes.
        /// </summary>
        private DialogResult ShowMessBox(string text, bool question)
        {
            MyMsBox msg = new MyMsBox();
            msg.Question = question;
            msg.LanType = _lanType;
            msg.MessText = text;
            return msg.ShowDialog();
        }

        private void SetLang()
        {
            lbl_Title.Text = _lanType == "L002" ? "Update Firmware" : "更新固件";
            lbl_Bar.Text = _lanType == "L002" ? "Progress:" : "更新进度：";
            lbl_File.Text = _lanType == "L002" ? "Bin File:" : "文件路径：";
            btn_Ok.Text = _lanType == "L002" ? "Update" : "更新";
            btn_Close.Text = _lanType == "L002" ? "Close" : "关闭";

            // The two pictures share one place and size, and only the one matching the language is
            // visible.
            pBox_E.Visible = _lanType == "L002";
            pBox_C.Visible = _lanType != "L002";
        }
    }
}
