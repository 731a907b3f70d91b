namespace AppClient
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && !IsDisposed)
            {
                pfc.Dispose();
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(_fontMem);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            AppControl.ButtonItem buttonItem1 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem2 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem3 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem4 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem5 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem6 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem7 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem8 = new AppControl.ButtonItem();
            AppControl.ButtonItem buttonItem9 = new AppControl.ButtonItem();
            this.context_File = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ts_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Load = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_SaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_LoadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.context_Config = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ts_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Run = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Store = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Rem = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_WorkingMode = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Standard = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Expert = new System.Windows.Forms.ToolStripMenuItem();
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.context_Memory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ts_RsMem = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_CopyMem = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_A = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_B = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_C = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_D = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_CopyMemOther = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Hilevel = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_RCA = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_AUX = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Optical = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_BT = new System.Windows.Forms.ToolStripMenuItem();
            this.tm = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_Delay = new AppControl.MyImageButton();
            this.btn_Xover = new AppControl.MyImageButton();
            this.pnl_Preset = new System.Windows.Forms.Panel();
            this.btn_Preset = new AppControl.MyButtonList();
            this.btn_Memory = new AppControl.MyImageButton();
            this.pnl_Input = new System.Windows.Forms.Panel();
            this.btn_Input = new AppControl.MyButtonList();
            this.btn_Config = new AppControl.MyImageButton();
            this.btn_File = new AppControl.MyImageButton();
            this.tm_OnlineTest = new AppControl.MyTimer();
            this.tm_Broadcast = new AppControl.MyTimer();
            this.panel1 = new MovePanel();
            this.lbl_Ver = new AppControl.MyLable();
            this.btn_Log = new AppControl.MyImageButton();
            this.btn_Min = new AppControl.MyImageButton();
            this.btn_Close = new AppControl.MyImageButton();
            this.context_File.SuspendLayout();
            this.context_Config.SuspendLayout();
            this.context_Memory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Xover)).BeginInit();
            this.pnl_Preset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Memory)).BeginInit();
            this.pnl_Input.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Config)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // context_File
            // 
            this.context_File.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.context_File.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.context_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Save,
            this.ts_Load,
            this.ts_SaveAll,
            this.ts_LoadAll,
            this.ts_Update,
            this.ts_Reset,
            this.ts_Exit});
            this.context_File.Name = "context_File";
            this.context_File.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.context_File.ShowImageMargin = false;
            this.context_File.Size = new System.Drawing.Size(141, 158);
            // 
            // ts_Save
            // 
            this.ts_Save.Name = "ts_Save";
            this.ts_Save.Size = new System.Drawing.Size(140, 22);
            this.ts_Save.Text = "Save Setup";
            this.ts_Save.Click += new System.EventHandler(this.ts_Save_Click);
            // 
            // ts_Load
            // 
            this.ts_Load.Name = "ts_Load";
            this.ts_Load.Size = new System.Drawing.Size(140, 22);
            this.ts_Load.Text = "Load Setup";
            this.ts_Load.Click += new System.EventHandler(this.ts_Load_Click);
            // 
            // ts_SaveAll
            // 
            this.ts_SaveAll.Name = "ts_SaveAll";
            this.ts_SaveAll.Size = new System.Drawing.Size(140, 22);
            this.ts_SaveAll.Text = "Save All Setup";
            this.ts_SaveAll.Click += new System.EventHandler(this.ts_SaveAll_Click);
            // 
            // ts_LoadAll
            // 
            this.ts_LoadAll.Name = "ts_LoadAll";
            this.ts_LoadAll.Size = new System.Drawing.Size(140, 22);
            this.ts_LoadAll.Text = "Load All Setup";
            this.ts_LoadAll.Click += new System.EventHandler(this.ts_LoadAll_Click);
            // 
            // ts_Update
            // 
            this.ts_Update.Name = "ts_Update";
            this.ts_Update.Size = new System.Drawing.Size(140, 22);
            this.ts_Update.Text = "Update Firmware";
            this.ts_Update.Click += new System.EventHandler(this.ts_Update_Click);
            // 
            // ts_Reset
            // 
            this.ts_Reset.Name = "ts_Reset";
            this.ts_Reset.Size = new System.Drawing.Size(140, 22);
            this.ts_Reset.Text = "Reset";
            this.ts_Reset.Click += new System.EventHandler(this.ts_Reset_Click);
            // 
            // ts_Exit
            // 
            this.ts_Exit.Name = "ts_Exit";
            this.ts_Exit.Size = new System.Drawing.Size(140, 22);
            this.ts_Exit.Text = "Exit";
            this.ts_Exit.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // context_Config
            // 
            this.context_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.context_Config.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.context_Config.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Connect,
            this.ts_Run,
            this.ts_Store,
            this.ts_Rem,
            this.ts_WorkingMode});
            this.context_Config.Name = "context_File";
            this.context_Config.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.context_Config.ShowImageMargin = false;
            this.context_Config.Size = new System.Drawing.Size(188, 114);
            // 
            // ts_Connect
            // 
            this.ts_Connect.Name = "ts_Connect";
            this.ts_Connect.Size = new System.Drawing.Size(187, 22);
            this.ts_Connect.Text = "Connect";
            this.ts_Connect.Click += new System.EventHandler(this.ts_Connect_Click);
            // 
            // ts_Run
            // 
            this.ts_Run.Name = "ts_Run";
            this.ts_Run.Size = new System.Drawing.Size(187, 22);
            this.ts_Run.Text = "Run Configuration Wizard";
            this.ts_Run.Click += new System.EventHandler(this.ts_Run_Click);
            // 
            // ts_Store
            // 
            this.ts_Store.Name = "ts_Store";
            this.ts_Store.Size = new System.Drawing.Size(187, 22);
            this.ts_Store.Text = "Store DSP";
            this.ts_Store.Click += new System.EventHandler(this.ts_Store_Click);
            // 
            // ts_Rem
            // 
            this.ts_Rem.Name = "ts_Rem";
            this.ts_Rem.Size = new System.Drawing.Size(187, 22);
            this.ts_Rem.Text = "REM Output Delay";
            this.ts_Rem.Click += new System.EventHandler(this.ts_Rem_Click);
            // 
            // ts_WorkingMode
            // 
            this.ts_WorkingMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Standard,
            this.btn_Expert});
            this.ts_WorkingMode.Name = "ts_WorkingMode";
            this.ts_WorkingMode.Size = new System.Drawing.Size(187, 22);
            this.ts_WorkingMode.Text = "Working Mode";
            this.ts_WorkingMode.Visible = false;
            // 
            // btn_Standard
            // 
            this.btn_Standard.Name = "btn_Standard";
            this.btn_Standard.Size = new System.Drawing.Size(152, 22);
            this.btn_Standard.Tag = "0";
            this.btn_Standard.Text = "Standard";
            this.btn_Standard.Click += new System.EventHandler(this.btn_WorkMode_Click);
            // 
            // btn_Expert
            // 
            this.btn_Expert.Name = "btn_Expert";
            this.btn_Expert.Size = new System.Drawing.Size(152, 22);
            this.btn_Expert.Tag = "1";
            this.btn_Expert.Text = "Expert";
            this.btn_Expert.Click += new System.EventHandler(this.btn_WorkMode_Click);
            // 
            // bworker
            // 
            this.bworker.WorkerSupportsCancellation = true;
            this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bworker_DoWork);
            // 
            // context_Memory
            // 
            this.context_Memory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.context_Memory.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.context_Memory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_RsMem,
            this.ts_CopyMem,
            this.ts_CopyMemOther});
            this.context_Memory.Name = "context_File";
            this.context_Memory.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.context_Memory.ShowImageMargin = false;
            this.context_Memory.Size = new System.Drawing.Size(189, 70);
            // 
            // ts_RsMem
            // 
            this.ts_RsMem.Name = "ts_RsMem";
            this.ts_RsMem.Size = new System.Drawing.Size(188, 22);
            this.ts_RsMem.Text = "Reset memory A";
            this.ts_RsMem.Click += new System.EventHandler(this.ts_RsMem_Click);
            // 
            // ts_CopyMem
            // 
            this.ts_CopyMem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_A,
            this.ts_B,
            this.ts_C,
            this.ts_D});
            this.ts_CopyMem.Name = "ts_CopyMem";
            this.ts_CopyMem.Size = new System.Drawing.Size(188, 22);
            this.ts_CopyMem.Text = "Copy memory from";
            // 
            // ts_A
            // 
            this.ts_A.Name = "ts_A";
            this.ts_A.Size = new System.Drawing.Size(84, 22);
            this.ts_A.Tag = "2";
            this.ts_A.Text = "A";
            this.ts_A.Click += new System.EventHandler(this.ts_CopyFrom_Click);
            // 
            // ts_B
            // 
            this.ts_B.Name = "ts_B";
            this.ts_B.Size = new System.Drawing.Size(84, 22);
            this.ts_B.Tag = "3";
            this.ts_B.Text = "B";
            this.ts_B.Click += new System.EventHandler(this.ts_CopyFrom_Click);
            // 
            // ts_C
            // 
            this.ts_C.Name = "ts_C";
            this.ts_C.Size = new System.Drawing.Size(84, 22);
            this.ts_C.Tag = "4";
            this.ts_C.Text = "C";
            this.ts_C.Click += new System.EventHandler(this.ts_CopyFrom_Click);
            // 
            // ts_D
            // 
            this.ts_D.Name = "ts_D";
            this.ts_D.Size = new System.Drawing.Size(84, 22);
            this.ts_D.Tag = "5";
            this.ts_D.Text = "D";
            this.ts_D.Click += new System.EventHandler(this.ts_CopyFrom_Click);
            // 
            // ts_CopyMemOther
            // 
            this.ts_CopyMemOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Hilevel,
            this.ts_RCA,
            this.ts_AUX,
            this.ts_Optical,
            this.ts_BT});
            this.ts_CopyMemOther.Name = "ts_CopyMemOther";
            this.ts_CopyMemOther.Size = new System.Drawing.Size(188, 22);
            this.ts_CopyMemOther.Text = "Copy memory from others";
            // 
            // ts_Hilevel
            // 
            this.ts_Hilevel.Name = "ts_Hilevel";
            this.ts_Hilevel.Size = new System.Drawing.Size(120, 22);
            this.ts_Hilevel.Tag = "0";
            this.ts_Hilevel.Text = "Hi-Level";
            this.ts_Hilevel.Click += new System.EventHandler(this.ts_CopyFromOther_Click);
            // 
            // ts_RCA
            // 
            this.ts_RCA.Name = "ts_RCA";
            this.ts_RCA.Size = new System.Drawing.Size(120, 22);
            this.ts_RCA.Tag = "1";
            this.ts_RCA.Text = "RCA";
            this.ts_RCA.Click += new System.EventHandler(this.ts_CopyFromOther_Click);
            // 
            // ts_AUX
            // 
            this.ts_AUX.Name = "ts_AUX";
            this.ts_AUX.Size = new System.Drawing.Size(120, 22);
            this.ts_AUX.Tag = "2";
            this.ts_AUX.Text = "AUX";
            this.ts_AUX.Click += new System.EventHandler(this.ts_CopyFromOther_Click);
            // 
            // ts_Optical
            // 
            this.ts_Optical.Name = "ts_Optical";
            this.ts_Optical.Size = new System.Drawing.Size(120, 22);
            this.ts_Optical.Tag = "3";
            this.ts_Optical.Text = "Optical";
            this.ts_Optical.Click += new System.EventHandler(this.ts_CopyFromOther_Click);
            // 
            // ts_BT
            // 
            this.ts_BT.Name = "ts_BT";
            this.ts_BT.Size = new System.Drawing.Size(120, 22);
            this.ts_BT.Tag = "4";
            this.ts_BT.Text = "BT";
            this.ts_BT.Click += new System.EventHandler(this.ts_CopyFromOther_Click);
            // 
            // tm
            // 
            this.tm.Interval = 2000;
            this.tm.Tick += new System.EventHandler(this.tm_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pBox
            // 
            this.pBox.BackColor = System.Drawing.SystemColors.Control;
            this.pBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBox.Image = ((System.Drawing.Image)(resources.GetObject("pBox.Image")));
            this.pBox.Location = new System.Drawing.Point(0, 59);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(1024, 541);
            this.pBox.TabIndex = 6;
            this.pBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.btn_Delay);
            this.panel2.Controls.Add(this.btn_Xover);
            this.panel2.Controls.Add(this.pnl_Preset);
            this.panel2.Controls.Add(this.pnl_Input);
            this.panel2.Controls.Add(this.btn_Config);
            this.panel2.Controls.Add(this.btn_File);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 30);
            this.panel2.TabIndex = 5;
            // 
            // btn_Delay
            // 
            this.btn_Delay.BackColor = System.Drawing.Color.Transparent;
            this.btn_Delay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Delay.DisEnableImage = null;
            this.btn_Delay.DownImage = null;
            this.btn_Delay.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Delay.HoverImage = null;
            this.btn_Delay.IsEnabled = true;
            this.btn_Delay.Location = new System.Drawing.Point(889, 5);
            this.btn_Delay.Name = "btn_Delay";
            this.btn_Delay.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Delay.NormalImage")));
            this.btn_Delay.Size = new System.Drawing.Size(136, 25);
            this.btn_Delay.TabIndex = 33;
            this.btn_Delay.TabStop = false;
            this.btn_Delay.Tag = "2";
            this.btn_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Delay.ToolTipText = null;
            this.btn_Delay.Click += new System.EventHandler(this.btn_Delay_Click);
            // 
            // btn_Xover
            // 
            this.btn_Xover.BackColor = System.Drawing.Color.Transparent;
            this.btn_Xover.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Xover.DisEnableImage = null;
            this.btn_Xover.DownImage = null;
            this.btn_Xover.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Xover.HoverImage = null;
            this.btn_Xover.IsEnabled = true;
            this.btn_Xover.Location = new System.Drawing.Point(753, 5);
            this.btn_Xover.Name = "btn_Xover";
            this.btn_Xover.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Xover.NormalImage")));
            this.btn_Xover.Size = new System.Drawing.Size(136, 25);
            this.btn_Xover.TabIndex = 32;
            this.btn_Xover.TabStop = false;
            this.btn_Xover.Tag = "1";
            this.btn_Xover.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Xover.ToolTipText = null;
            this.btn_Xover.Click += new System.EventHandler(this.btn_Xover_Click);
            // 
            // pnl_Preset
            // 
            this.pnl_Preset.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Preset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_Preset.BackgroundImage")));
            this.pnl_Preset.Controls.Add(this.btn_Preset);
            this.pnl_Preset.Controls.Add(this.btn_Memory);
            this.pnl_Preset.Location = new System.Drawing.Point(524, 0);
            this.pnl_Preset.Name = "pnl_Preset";
            this.pnl_Preset.Size = new System.Drawing.Size(175, 25);
            this.pnl_Preset.TabIndex = 3;
            // 
            // btn_Preset
            // 
            this.btn_Preset.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Preset.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Preset.DrawImage = true;
            buttonItem1.Enable = true;
            buttonItem1.ImageEnable = null;
            buttonItem1.ImageHover = null;
            buttonItem1.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem1.ImageNormal")));
            buttonItem1.ImagePressed = null;
            buttonItem1.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem1.ImageSelected")));
            buttonItem1.IsSelect = false;
            buttonItem1.Name = "A";
            buttonItem1.Tag = null;
            buttonItem1.Text = null;
            buttonItem1.Visible = true;
            buttonItem2.Enable = true;
            buttonItem2.ImageEnable = null;
            buttonItem2.ImageHover = null;
            buttonItem2.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem2.ImageNormal")));
            buttonItem2.ImagePressed = null;
            buttonItem2.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem2.ImageSelected")));
            buttonItem2.IsSelect = false;
            buttonItem2.Name = "B";
            buttonItem2.Tag = null;
            buttonItem2.Text = null;
            buttonItem2.Visible = true;
            buttonItem3.Enable = true;
            buttonItem3.ImageEnable = null;
            buttonItem3.ImageHover = null;
            buttonItem3.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem3.ImageNormal")));
            buttonItem3.ImagePressed = null;
            buttonItem3.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem3.ImageSelected")));
            buttonItem3.IsSelect = false;
            buttonItem3.Name = "C";
            buttonItem3.Tag = null;
            buttonItem3.Text = null;
            buttonItem3.Visible = true;
            buttonItem4.Enable = true;
            buttonItem4.ImageEnable = ((System.Drawing.Image)(resources.GetObject("buttonItem4.ImageEnable")));
            buttonItem4.ImageHover = null;
            buttonItem4.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem4.ImageNormal")));
            buttonItem4.ImagePressed = null;
            buttonItem4.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem4.ImageSelected")));
            buttonItem4.IsSelect = false;
            buttonItem4.Name = "D";
            buttonItem4.Tag = null;
            buttonItem4.Text = null;
            buttonItem4.Visible = true;
            this.btn_Preset.Items.Add(buttonItem1);
            this.btn_Preset.Items.Add(buttonItem2);
            this.btn_Preset.Items.Add(buttonItem3);
            this.btn_Preset.Items.Add(buttonItem4);
            this.btn_Preset.ItemSize = new System.Drawing.Size(24, 23);
            this.btn_Preset.ItemSpace = 1;
            this.btn_Preset.Location = new System.Drawing.Point(70, 0);
            this.btn_Preset.Name = "btn_Preset";
            this.btn_Preset.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btn_Preset.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(208)))), ((int)(((byte)(50)))));
            this.btn_Preset.SelectedIndex = 0;
            this.btn_Preset.SelectedName = "A";
            this.btn_Preset.Size = new System.Drawing.Size(105, 23);
            this.btn_Preset.TabIndex = 9;
            this.btn_Preset.Tag = "2";
            this.btn_Preset.SelectedIndexChanged += new System.EventHandler(this.btn_Preset_SelectedIndexChanged);
            // 
            // btn_Memory
            // 
            this.btn_Memory.BackColor = System.Drawing.Color.Transparent;
            this.btn_Memory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Memory.DisEnableImage = null;
            this.btn_Memory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Memory.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Memory.DownImage")));
            this.btn_Memory.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Memory.HoverImage = null;
            this.btn_Memory.IsEnabled = true;
            this.btn_Memory.Location = new System.Drawing.Point(0, 0);
            this.btn_Memory.Name = "btn_Memory";
            this.btn_Memory.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Memory.NormalImage")));
            this.btn_Memory.Size = new System.Drawing.Size(175, 25);
            this.btn_Memory.TabIndex = 7;
            this.btn_Memory.TabStop = false;
            this.btn_Memory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Memory.ToolTipText = null;
            this.btn_Memory.Click += new System.EventHandler(this.btn_Memory_Click);
            // 
            // pnl_Input
            // 
            this.pnl_Input.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Input.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_Input.BackgroundImage")));
            this.pnl_Input.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_Input.Controls.Add(this.btn_Input);
            this.pnl_Input.Location = new System.Drawing.Point(152, 0);
            this.pnl_Input.Name = "pnl_Input";
            this.pnl_Input.Size = new System.Drawing.Size(348, 25);
            this.pnl_Input.TabIndex = 2;
            // 
            // btn_Input
            // 
            this.btn_Input.BackColor = System.Drawing.Color.Transparent;
            this.btn_Input.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Input.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Input.DrawImage = true;
            this.btn_Input.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonItem5.Enable = true;
            buttonItem5.ImageEnable = ((System.Drawing.Image)(resources.GetObject("buttonItem5.ImageEnable")));
            buttonItem5.ImageHover = null;
            buttonItem5.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem5.ImageNormal")));
            buttonItem5.ImagePressed = null;
            buttonItem5.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem5.ImageSelected")));
            buttonItem5.IsSelect = true;
            buttonItem5.Name = "HiLevel";
            buttonItem5.Tag = null;
            buttonItem5.Text = null;
            buttonItem5.Visible = true;
            buttonItem6.Enable = true;
            buttonItem6.ImageEnable = ((System.Drawing.Image)(resources.GetObject("buttonItem6.ImageEnable")));
            buttonItem6.ImageHover = null;
            buttonItem6.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem6.ImageNormal")));
            buttonItem6.ImagePressed = null;
            buttonItem6.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem6.ImageSelected")));
            buttonItem6.IsSelect = false;
            buttonItem6.Name = "RCA";
            buttonItem6.Tag = null;
            buttonItem6.Text = null;
            buttonItem6.Visible = true;
            buttonItem7.Enable = true;
            buttonItem7.ImageEnable = ((System.Drawing.Image)(resources.GetObject("buttonItem7.ImageEnable")));
            buttonItem7.ImageHover = null;
            buttonItem7.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem7.ImageNormal")));
            buttonItem7.ImagePressed = null;
            buttonItem7.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem7.ImageSelected")));
            buttonItem7.IsSelect = false;
            buttonItem7.Name = "AUX";
            buttonItem7.Tag = null;
            buttonItem7.Text = null;
            buttonItem7.Visible = true;
            buttonItem8.Enable = true;
            buttonItem8.ImageEnable = ((System.Drawing.Image)(resources.GetObject("buttonItem8.ImageEnable")));
            buttonItem8.ImageHover = null;
            buttonItem8.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem8.ImageNormal")));
            buttonItem8.ImagePressed = null;
            buttonItem8.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem8.ImageSelected")));
            buttonItem8.IsSelect = false;
            buttonItem8.Name = "Optical";
            buttonItem8.Tag = null;
            buttonItem8.Text = null;
            buttonItem8.Visible = true;
            buttonItem9.Enable = true;
            buttonItem9.ImageEnable = ((System.Drawing.Image)(resources.GetObject("buttonItem9.ImageEnable")));
            buttonItem9.ImageHover = null;
            buttonItem9.ImageNormal = ((System.Drawing.Image)(resources.GetObject("buttonItem9.ImageNormal")));
            buttonItem9.ImagePressed = null;
            buttonItem9.ImageSelected = ((System.Drawing.Image)(resources.GetObject("buttonItem9.ImageSelected")));
            buttonItem9.IsSelect = false;
            buttonItem9.Name = "BT";
            buttonItem9.Tag = null;
            buttonItem9.Text = null;
            buttonItem9.Visible = true;
            this.btn_Input.Items.Add(buttonItem5);
            this.btn_Input.Items.Add(buttonItem6);
            this.btn_Input.Items.Add(buttonItem7);
            this.btn_Input.Items.Add(buttonItem8);
            this.btn_Input.Items.Add(buttonItem9);
            this.btn_Input.ItemSize = new System.Drawing.Size(57, 24);
            this.btn_Input.ItemSpace = 0;
            this.btn_Input.Location = new System.Drawing.Point(60, 0);
            this.btn_Input.Name = "btn_Input";
            this.btn_Input.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btn_Input.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(208)))), ((int)(((byte)(50)))));
            this.btn_Input.SelectedIndex = 0;
            this.btn_Input.SelectedName = "HiLevel";
            this.btn_Input.Size = new System.Drawing.Size(288, 24);
            this.btn_Input.TabIndex = 8;
            this.btn_Input.SelectedIndexChanged += new System.EventHandler(this.btn_Input_SelectedIndexChanged);
            // 
            // btn_Config
            // 
            this.btn_Config.BackColor = System.Drawing.Color.Transparent;
            this.btn_Config.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Config.DisEnableImage = null;
            this.btn_Config.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Config.DownImage")));
            this.btn_Config.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Config.FontColor = System.Drawing.Color.White;
            this.btn_Config.HoverImage = null;
            this.btn_Config.IsEnabled = true;
            this.btn_Config.Location = new System.Drawing.Point(63, 0);
            this.btn_Config.Name = "btn_Config";
            this.btn_Config.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Config.NormalImage")));
            this.btn_Config.Size = new System.Drawing.Size(73, 25);
            this.btn_Config.TabIndex = 1;
            this.btn_Config.TabStop = false;
            this.btn_Config.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Config.ToolTipText = null;
            this.btn_Config.Click += new System.EventHandler(this.btn_Config_Click);
            // 
            // btn_File
            // 
            this.btn_File.BackColor = System.Drawing.Color.Transparent;
            this.btn_File.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_File.DisEnableImage = null;
            this.btn_File.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_File.DownImage")));
            this.btn_File.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_File.FontColor = System.Drawing.Color.White;
            this.btn_File.HoverImage = null;
            this.btn_File.IsEnabled = true;
            this.btn_File.Location = new System.Drawing.Point(3, 0);
            this.btn_File.Name = "btn_File";
            this.btn_File.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_File.NormalImage")));
            this.btn_File.Size = new System.Drawing.Size(61, 25);
            this.btn_File.TabIndex = 0;
            this.btn_File.TabStop = false;
            this.btn_File.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_File.ToolTipText = null;
            this.btn_File.Click += new System.EventHandler(this.btn_File_Click);
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500D;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // tm_Broadcast
            // 
            this.tm_Broadcast.AutoReset = false;
            this.tm_Broadcast.Channel = null;
            this.tm_Broadcast.EqIndex = 0;
            this.tm_Broadcast.HlpfType = "0";
            this.tm_Broadcast.Interval = 1000D;
            this.tm_Broadcast.SynchronizingObject = this;
            this.tm_Broadcast.Tag = null;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lbl_Ver);
            this.panel1.Controls.Add(this.btn_Log);
            this.panel1.Controls.Add(this.btn_Min);
            this.panel1.Controls.Add(this.btn_Close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 29);
            this.panel1.TabIndex = 0;
            // 
            // lbl_Ver
            // 
            this.lbl_Ver.AutoSize = true;
            this.lbl_Ver.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ver.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ver.ForeColor = System.Drawing.Color.White;
            this.lbl_Ver.Location = new System.Drawing.Point(31, 7);
            this.lbl_Ver.Name = "lbl_Ver";
            this.lbl_Ver.Size = new System.Drawing.Size(50, 14);
            this.lbl_Ver.TabIndex = 3;
            this.lbl_Ver.Text = "TALMERO DSP";
            this.lbl_Ver.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_Log
            // 
            this.btn_Log.BackColor = System.Drawing.Color.Transparent;
            this.btn_Log.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Log.DisEnableImage = null;
            this.btn_Log.DownImage = null;
            this.btn_Log.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Log.FontColor = System.Drawing.Color.White;
            this.btn_Log.HoverImage = null;
            this.btn_Log.IsEnabled = true;
            this.btn_Log.Location = new System.Drawing.Point(4, 3);
            this.btn_Log.Name = "btn_Log";
            this.btn_Log.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Log.NormalImage")));
            this.btn_Log.Size = new System.Drawing.Size(22, 22);
            this.btn_Log.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Log.TabIndex = 2;
            this.btn_Log.TabStop = false;
            this.btn_Log.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Log.ToolTipText = null;
            this.btn_Log.Click += new System.EventHandler(this.btn_Log_Click);
            // 
            // btn_Min
            // 
            this.btn_Min.BackColor = System.Drawing.Color.Transparent;
            this.btn_Min.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Min.DisEnableImage = null;
            this.btn_Min.DownImage = null;
            this.btn_Min.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Min.FontColor = System.Drawing.Color.White;
            this.btn_Min.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.HoverImage")));
            this.btn_Min.IsEnabled = true;
            this.btn_Min.Location = new System.Drawing.Point(976, 4);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalImage")));
            this.btn_Min.Size = new System.Drawing.Size(19, 19);
            this.btn_Min.TabIndex = 1;
            this.btn_Min.TabStop = false;
            this.btn_Min.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Min.ToolTipText = null;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.DisEnableImage = null;
            this.btn_Close.DownImage = null;
            this.btn_Close.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.FontColor = System.Drawing.Color.White;
            this.btn_Close.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.HoverImage")));
            this.btn_Close.IsEnabled = true;
            this.btn_Close.Location = new System.Drawing.Point(997, 4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.Size = new System.Drawing.Size(19, 19);
            this.btn_Close.TabIndex = 0;
            this.btn_Close.TabStop = false;
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.pBox);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALMERO DSP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.context_File.ResumeLayout(false);
            this.context_Config.ResumeLayout(false);
            this.context_Memory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Xover)).EndInit();
            this.pnl_Preset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Memory)).EndInit();
            this.pnl_Input.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Config)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private AppControl.MyImageButton btn_File;
        private System.Windows.Forms.Panel pnl_Input;
        private AppControl.MyImageButton btn_Config;
        private System.Windows.Forms.Panel pnl_Preset;
        private AppControl.MyImageButton btn_Close;
        private System.Windows.Forms.PictureBox pBox;
        private AppControl.MyImageButton btn_Min;
        private AppControl.MyImageButton btn_Xover;
        private AppControl.MyImageButton btn_Delay;
        private MovePanel panel1;
        private System.Windows.Forms.ContextMenuStrip context_File;
        private System.Windows.Forms.ToolStripMenuItem ts_Load;
        private System.Windows.Forms.ToolStripMenuItem ts_Save;
        private System.Windows.Forms.ToolStripMenuItem ts_Update;
        private System.Windows.Forms.ToolStripMenuItem ts_Reset;
        private System.Windows.Forms.ToolStripMenuItem ts_Exit;
        private System.Windows.Forms.ContextMenuStrip context_Config;
        private System.Windows.Forms.ToolStripMenuItem ts_Connect;
        private System.Windows.Forms.ToolStripMenuItem ts_Run;
        private System.Windows.Forms.ToolStripMenuItem ts_Store;
        private System.Windows.Forms.ToolStripMenuItem ts_Rem;
        private AppControl.MyTimer tm_OnlineTest;
        private AppControl.MyTimer tm_Broadcast;
        private System.ComponentModel.BackgroundWorker bworker;
        private System.Windows.Forms.ContextMenuStrip context_Memory;
        private System.Windows.Forms.ToolStripMenuItem ts_RsMem;
        private System.Windows.Forms.ToolStripMenuItem ts_CopyMem;
        private System.Windows.Forms.ToolStripMenuItem ts_CopyMemOther;
        private System.Windows.Forms.ToolStripMenuItem ts_A;
        private System.Windows.Forms.ToolStripMenuItem ts_B;
        private System.Windows.Forms.ToolStripMenuItem ts_C;
        private System.Windows.Forms.ToolStripMenuItem ts_D;
        private System.Windows.Forms.ToolStripMenuItem ts_Hilevel;
        private System.Windows.Forms.ToolStripMenuItem ts_RCA;
        private System.Windows.Forms.ToolStripMenuItem ts_AUX;
        private System.Windows.Forms.ToolStripMenuItem ts_Optical;
        private System.Windows.Forms.ToolStripMenuItem ts_BT;
        private System.Windows.Forms.Timer tm;
        private AppControl.MyImageButton btn_Memory;
        private System.Windows.Forms.ToolStripMenuItem ts_SaveAll;
        private System.Windows.Forms.ToolStripMenuItem ts_LoadAll;
        private AppControl.MyImageButton btn_Log;
        private AppControl.MyLable lbl_Ver;
        private System.Windows.Forms.ToolStripMenuItem ts_WorkingMode;
        private System.Windows.Forms.ToolStripMenuItem btn_Standard;
        private System.Windows.Forms.ToolStripMenuItem btn_Expert;
        private System.Windows.Forms.Timer timer1;
        private AppControl.MyButtonList btn_Preset;
        private AppControl.MyButtonList btn_Input;
    }
}
