/*
 * Sends a firmware update command to the current device, waits for the device to appear as a small
 * USB disk, formats that disk as FAT and then copies a chosen .bin file onto it in chunks.
 * btn_Select_Click stores the chosen path. btn_Update_Click checks the path, swaps the path box
 * for the progress bar, sends the frame and starts bworker. bworker_DoWork polls WMI for the disk
 * and formats it, leaving "T" or "F" as its result. bworker_RunWorkerCompleted then either
 * restores the selection controls or opens the source file and starts a chain of AsyncCopyFile
 * callbacks, which share totalSize, position, buffer, stream and _copyPath, while SynchProgressBar
 * mirrors position on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    public class Frm019 : MyForm
    {
        /// <summary>
        /// Window in milliseconds for the device disk to appear after the update frame is sent.
        /// </summary>
        int _costime = 4000;
        /// <summary>
        /// Start of the wait window. btn_Update_Click sets it and the DoWork loop reads it, so it
        /// must be set before RunWorkerAsync.
        /// </summary>
        DateTime _stime;
        /// <summary>
        /// Must match the WMI Model string exactly, double space included.
        /// </summary>
        string _diskName = "GD GD32F103 Disk  1 USB Device";
        /// <summary>
        /// Holds a drive name such as "E:" once DoWork finds the disk. RunWorkerCompleted then
        /// appends the file name, and the result is the target path for every chunk written by
        /// AsyncCopyFile.
        /// </summary>
        string _copyPath = "";
        /// <summary>
        /// Largest chunk read per callback. A file smaller than this is read in a single buffer of
        /// its exact length.
        /// </summary>
        const int BUFFER_SIZE = 1024 * 4;
        /// <summary>
        /// Source length in bytes. It ends the copy chain and is also the progress bar's Maximum.
        /// </summary>
        int totalSize;
        /// <summary>
        /// Bytes read so far. RunWorkerCompleted resets it, AsyncCopyFile advances it and
        /// SynchProgressBar shows it.
        /// </summary>
        int position;
        /// <summary>
        /// Filled by each read and written out by the same callback. It is replaced by a smaller
        /// array for the last chunk.
        /// </summary>
        byte[] buffer;
        /// <summary>
        /// The open source file. It is also the object locked around EndRead and BeginRead.
        /// </summary>
        Stream stream;
        private MyLable myLable1;
        private MyImageButton btn_Update;
        private MyImageButton btn_Close;
        private MyPanel pnl_Main;
        private TextBoxx txt_Path;
        private MyLable lbl_text;
        private MyBaseButton btn_Select;
        private MyProgressBar pBar;
        private BackgroundWorker bworker;
        /// <summary>
        /// Set together with txt_Path.Text when a file is picked. The checks use txt_Path.Text,
        /// while RunWorkerCompleted opens this path.
        /// </summary>
        string filepath = "";

        public Frm019()
        {
            InitializeComponent();
            // Overrides the 0 set in InitializeComponent, so it has to run after it.
            pBar.ProgressBarBlockSpace = 1;
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            OpenFileDialog dia = new OpenFileDialog();
            dia.Filter = "bin files(*.bin)|*.bin";
            dia.FilterIndex = 1;
            dia.RestoreDirectory = true;

            // Cancelling keeps txt_Path and filepath at their earlier values.
            if (dia.ShowDialog() != DialogResult.OK)
            {
                return;//取消打开
            }
            this.txt_Path.Text = dia.FileName;
            filepath = dia.FileName;

        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            // The bar is shown from here until the update has failed or the copy has finished.
            if (pBar.Visible) return;
            // An empty path or a missing file each shows Frm014 and returns before any control is
            // changed or any frame is sent, so the form stays ready for another try.
            if (txt_Path.Text == "")
            {
                Frm014 frmInfo = new Frm014();
                frmInfo.MessText = "Please select an upgrade file!";
                frmInfo.ShowDialog();
                return;
            }

            if (!File.Exists(txt_Path.Text))
            {
                Frm014 frmInfo = new Frm014();
                frmInfo.MessText = "file does not exist!";
                frmInfo.ShowDialog();
                return;
            }

            lbl_text.Text = "Updating, please wait. . .";
            pBar.Value = 0;
            // The progress bar takes the place of the hidden path box.
            pBar.Location = this.txt_Path.Location;
            this.txt_Path.Visible = false;
            this.btn_Select.Visible = false;
            this.pBar.Visible = true;
            
            ProUpdateFirmware s = new ProUpdateFirmware();
            s.MdIndex = 16;
            // The update frame goes out before _stime is taken, so the 4000 ms wait starts after
            // the command.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, s, 22,
                                  false, false);
            
            //开始时间
            _stime = DateTime.Now;
            // DoWork runs on a pool thread, so this handler returns at once and the form stays
            // responsive while the disk is polled.
            bworker.RunWorkerAsync();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending. DoWork checks it at the top of each
            // pass and again before formatting, and RunWorkerCompleted then stops early on
            // e.Cancelled.
            if (bworker.IsBusy) bworker.CancelAsync();
            Close();
        }

        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Default result. Only a format that runs to its end replaces it with "T".
            string str = "F";

            // Polls WMI until _costime ms after _stime. If no matching disk with a logical drive
            // appears in that window, it falls through with "F".
            while (_stime.AddMilliseconds(_costime) >=
                   DateTime.Now)
            {
                if (bworker.CancellationPending) { e.Cancel = true; return; }
                // Each pass queries every Win32_DiskDrive instance again, so a disk that mounts
                // partway through the window is found on a later pass.
                using (ManagementClass disks = new ManagementClass("Win32_Diskdrive"))
                {
                    ManagementObjectCollection moc = disks.GetInstances();
                    foreach (ManagementObject disk in moc)
                    {
                        // Skips non-USB drives, and USB drives whose Model is anything else.
                        if (disk.Properties["InterfaceType"].Value.ToString() != "USB")
                        {
                            continue;
                        }

                        if (disk["Model"].ToString() != _diskName)
                        {
                            continue;
                        }

                        // Goes from the drive to its partitions and from those to logical disks
                        // through WMI associations, because only the logical disk carries the
                        // drive letter.
                        foreach (ManagementObject mo in disk.GetRelated("Win32_DiskPartition"))
                        {
                            foreach (ManagementObject logicalDisk in mo.GetRelated("Win32_LogicalDisk"))
                            {
                                try
                                {
                                    //检测容量
                                    long size = 300;
                                    // Name has the form "E:", while DriveInfo.Name ends with a
                                    // backslash, hence the added "\\" in the comparison.
                                    _copyPath = logicalDisk["Name"].ToString();

                                    //判断磁盘空间
                                    DriveInfo[] drives = DriveInfo.GetDrives();
                                    foreach (DriveInfo drive in drives)
                                    {
                                        if (drive.Name == _copyPath + "\\")
                                        {
                                            // TotalSize is in bytes, and the 300 limit is in KB.
                                            size = drive.TotalSize / 1024;
                                            break;
                                        }
                                    }

                                    // size starts at 300, so a volume that DriveInfo does not list
                                    // is treated as too large. Only a volume under 300 KB goes on
                                    // to be formatted; for example, a 256 KB total passes and a
                                    // 512 KB one does not.
                                    if (size >= 300)
                                    {
                                        // A volume that is too large, or one that DriveInfo does
                                        // not list, ends the update without formatting. The poll
                                        // loop is left at once rather than trying other disks.
                                        str = "F";
                                        e.Result = str;
                                        return;
                                    }

                                    //仅接受盘符
                                    if (_copyPath.Length != 2 || !char.IsLetter(_copyPath[0]) || _copyPath[1] != ':')
                                    {
                                        // Only a name such as "E:" gets past the check above, so
                                        // the format command always receives a plain drive letter.
                                        str = "F";
                                        e.Result = str;
                                        return;
                                    }

                                    //格式化磁盘      
                                    if (bworker.CancellationPending) { e.Cancel = true; return; }
                                    // cmd.exe runs hidden with redirected streams, so the format
                                    // command is typed into its standard input instead of being
                                    // passed as arguments.
                                    Process pr = new Process();
                                    pr.StartInfo.FileName = "cmd.exe"; //启动程序名称
                                    pr.StartInfo.UseShellExecute = false; //是否使用操作系统shell启动
                                    pr.StartInfo.RedirectStandardInput = true; //接受来自调用程序的输入信息
                                    pr.StartInfo.RedirectStandardOutput = true; //由调用程序获取输出信息
                                    pr.StartInfo.RedirectStandardError = true; //重定向标准错误输出
                                    pr.StartInfo.CreateNoWindow = true; //是否在新窗口中启动该进程的值 (不显示程序窗口)
                                    pr.Start();
                                    //完整cmd命令为：format [盘符]  /fs:FAT /q /x /y 
                                    pr.StandardInput.WriteLine(string.Format("format {0}  /fs:{1}  /q  /x  /y",
                                                                             _copyPath, "FAT"));
                                    // Without this line cmd would keep waiting for input, and the
                                    // ReadToEnd below would not return.
                                    pr.StandardInput.WriteLine("exit");
                                    // ReadToEnd returns only once cmd has exited after "exit", so
                                    // "T" is set only after format has finished.
                                    string msg = pr.StandardOutput.ReadToEnd();
                                    pr.Close();
                                    str = "T";
                                    e.Result = str;
                                }
                                catch (Exception)
                                {
                                    // An exception from WMI, DriveInfo or starting cmd ends the
                                    // update with "F".
                                    str = "F";
                                    e.Result = str;
                                }
                                // Stops after the first logical disk of the first matching drive,
                                // whatever the outcome.
                                return;
                            }
                        }
                    }
                }
            }
            // Reached when the window runs out with no matching logical disk, so str is still "F".
            e.Result = str;
        }

        private void bworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled update (Close) goes no further. "F" or an error in DoWork puts back the
            // file selection controls. Any other result starts the copy to the formatted drive.
            if (e.Cancelled || IsDisposed) return;
            if (e.Error != null || e.Result.ToString() == "F")
            {
                txt_Path.Visible = true;
                btn_Select.Visible = true;
                pBar.Visible = false;

                // ShowDialog blocks here until the message is closed, and only then is the label
                // text restored.
                Frm014 fInfo = new Frm014
                {
                    MessText = "Updating the firmware failed!"
                };
                fInfo.ShowDialog();

                lbl_text.Text = "Please specify a firmware upgrade file path:";



            }
            else
            {
                lbl_text.Text = "Updating, please wait. . .";

                //复制文件 
                position = 0;

                // Taken from txt_Path.Text, which is read-only and was set together with filepath,
                // so the name matches the opened file.
                string path = txt_Path.Text;
                // Keeps only the file name. "C:\fw\a.bin" becomes "\a.bin", and after "E:" that
                // gives "E:\a.bin".
                path = "\\" + path.Substring(path.LastIndexOf('\\') + 1, path.Length - path.LastIndexOf('\\') - 1);
                _copyPath += path;

                // Stored in stream. AsyncCopyFile closes it after the last chunk, and the branch
                // below closes it at once when the file is empty.
                var fileSrc = new FileStream(filepath
                                             , FileMode.Open, FileAccess.Read);
                totalSize = (int)fileSrc.Length;
                stream = fileSrc;
                // Chunks are written with FileMode.Append, so an old copy must be removed first or
                // the new data would land after it.
                if (File.Exists(_copyPath)) File.Delete(_copyPath);
                // An empty source starts no read and creates no target file.
                if (totalSize > 0)
                {
                    // For a 1000-byte file the buffer is 1000 bytes. For 10000 bytes it starts at
                    // 4096.
                    buffer = new byte[Math.Min(totalSize, BUFFER_SIZE)];
                    // AsyncCopyFile runs on a pool thread once this read completes.
                    stream.BeginRead(buffer, 0, buffer.Length,
                                     AsyncCopyFile, null);
                }
                else
                {
                    fileSrc.Close();
                }
            }
        }

        /// <summary>
        /// Runs on a callback thread. Each call finishes one read, appends it, advances position
        /// and starts the next read, until position reaches totalSize.
        /// </summary>
        void AsyncCopyFile(IAsyncResult ar)//never block UI thread
        {
            int read;
            // EndRead here and the next BeginRead below are taken under the same lock on stream.
            lock (stream)
            {
                read = stream.EndRead(ar);
            }
            //将读取到数据写入到指定的目标文件  
            using (var desFile = new FileStream(_copyPath, FileMode.Append, FileAccess.Write))
            {
                // Each chunk reopens the target in Append mode. Chunks land in read order because
                // the next read is started only after this write.
                desFile.Write(buffer, 0, buffer.Length);
                desFile.Close();
            }

            position += read;
            MethodInvoker progress = SynchProgressBar;
            // Invoking the delegate asynchronously lets this callback go on without waiting for
            // the UI thread to repaint.
            progress.BeginInvoke(null, null);//async
            // With position 10000 of 10000, the chain ends here and no further read is started.
            if (position >= totalSize)
            {
                // Closes the source that RunWorkerCompleted opened.
                stream.Close();
                // Controls may only be touched on the UI thread, so the final layout reset is
                // marshalled there.
                Invoke(new MethodInvoker(() =>
                {
                    txt_Path.Visible = true;
                    btn_Select.Visible = true;
                    pBar.Visible = false;
                    lbl_text.Text = "Please specify a firmware upgrade file path:";
                }));

                return;
            }
            lock (stream)
            {
                int leftToRead = totalSize - position;
                // The last read is cut to the exact remainder. For 10000 bytes the reads are 4096,
                // 4096 and then 1808.
                if (leftToRead < BUFFER_SIZE) buffer = new byte[leftToRead];
                // Starts the next link of the chain. Its completion calls this method again on a
                // pool thread.
                stream.BeginRead(buffer, 0, buffer.Length, AsyncCopyFile, null);
            }
        }

        /// <summary>
        /// Maximum is set again on each update so Value is always checked against the current
        /// totalSize.
        /// </summary>
        void SynchProgressBar() => Invoke(new MethodInvoker(() =>
        {
            // Runs on the UI thread through Invoke. Setting Maximum before Value keeps Value
            // within the current range.
            pBar.Maximum = totalSize;
            pBar.Value = position;
        }));

        #region 自动生成代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm019));
            this.myLable1 = new AppControl.MyLable();
            this.btn_Update = new AppControl.MyImageButton();
            this.btn_Close = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.pBar = new AppControl.MyProgressBar();
            this.btn_Select = new AppControl.MyBaseButton();
            this.lbl_text = new AppControl.MyLable();
            this.txt_Path = new TextBoxx();
            this.bworker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            this.pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(0, 9);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(92, 14);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "Update firmware";
            this.myLable1.TextStyle = AppControl.TextStyle.Style1;
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.Color.Transparent;
            this.btn_Update.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Update.DisEnableImage = null;
            this.btn_Update.DownImage = null;
            this.btn_Update.Font = new System.Drawing.Font("Calibri", 9F);
            this.btn_Update.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Update.HoverImage = null;
            this.btn_Update.IsEnabled = true;
            this.btn_Update.Location = new System.Drawing.Point(94, 118);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Update.NormalImage")));
            this.btn_Update.Size = new System.Drawing.Size(50, 21);
            this.btn_Update.TabIndex = 3;
            this.btn_Update.TabStop = false;
            this.btn_Update.Text = "Update";
            this.btn_Update.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Update.ToolTipText = null;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.DisEnableImage = null;
            this.btn_Close.DownImage = null;
            this.btn_Close.Font = new System.Drawing.Font("Calibri", 9F);
            this.btn_Close.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.HoverImage = null;
            this.btn_Close.IsEnabled = true;
            this.btn_Close.Location = new System.Drawing.Point(215, 118);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.Size = new System.Drawing.Size(50, 21);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.TabStop = false;
            this.btn_Close.Text = "Close";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.RAISEDINNER;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.BorderWith = 0F;
            this.pnl_Main.Controls.Add(this.pBar);
            this.pnl_Main.Controls.Add(this.btn_Select);
            this.pnl_Main.Controls.Add(this.lbl_text);
            this.pnl_Main.Controls.Add(this.btn_Close);
            this.pnl_Main.Controls.Add(this.btn_Update);
            this.pnl_Main.Controls.Add(this.txt_Path);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(358, 167);
            this.pnl_Main.TabIndex = 4;
            // 
            // pBar
            // 
            this.pBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.pBar.ForeColor = System.Drawing.Color.White;
            this.pBar.Location = new System.Drawing.Point(28, 94);
            this.pBar.Name = "pBar";
            this.pBar.ProgressBarBlockSpace = 0;
            this.pBar.ProgressBarBlockWidth = 20;
            this.pBar.ProgressBarBoderStyle = AppControl.TProgressBarBorderStyle.RaisedInner;
            this.pBar.ProgressBarFillColor = System.Drawing.Color.Gray;
            this.pBar.ProgressBarStr = "";
            this.pBar.Size = new System.Drawing.Size(302, 23);
            this.pBar.TabIndex = 10;
            this.pBar.Visible = false;
            // 
            // btn_Select
            // 
            this.btn_Select.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.btn_Select.FlatAppearance.BorderSize = 0;
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.btn_Select.Location = new System.Drawing.Point(301, 66);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(29, 23);
            this.btn_Select.TabIndex = 9;
            this.btn_Select.Text = "…";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // lbl_text
            // 
            this.lbl_text.AutoSize = true;
            this.lbl_text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.lbl_text.Location = new System.Drawing.Point(29, 33);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new System.Drawing.Size(269, 12);
            this.lbl_text.TabIndex = 7;
            this.lbl_text.Text = "Please specify a firmware upgrade file path:";
            this.lbl_text.TextStyle = AppControl.TextStyle.Style1;
            // 
            // txt_Path
            // 
            this.txt_Path.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.txt_Path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.txt_Path.Lines = new string[0];
            this.txt_Path.Location = new System.Drawing.Point(28, 66);
            this.txt_Path.Name = "txt_Path";
            this.txt_Path.ReadOnly = true;
            this.txt_Path.Size = new System.Drawing.Size(270, 25);
            this.txt_Path.TabIndex = 6;
            this.txt_Path.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Path.TextImage = ((System.Drawing.Image)(resources.GetObject("txt_Path.TextImage")));
            // 
            // bworker
            // 
            this.bworker.WorkerSupportsCancellation = true;
            this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bworker_DoWork);
            this.bworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bworker_RunWorkerCompleted);
            // 
            // Frm019
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(374, 214);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Name = "Frm019";
            this.Text = "Frm019";
            ((System.ComponentModel.ISupportInitialize)(this.btn_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
