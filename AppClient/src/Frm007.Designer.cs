namespace AppClient
{
    partial class Frm007
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm007));
            this.context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FL_Fullrange = new System.Windows.Forms.ToolStripMenuItem();
            this.FR_Fullrange = new System.Windows.Forms.ToolStripMenuItem();
            this.RL_Fullrange = new System.Windows.Forms.ToolStripMenuItem();
            this.RR_Fullrange = new System.Windows.Forms.ToolStripMenuItem();
            this.FC_Fullrange = new System.Windows.Forms.ToolStripMenuItem();
            this.FL_Tweeter = new System.Windows.Forms.ToolStripMenuItem();
            this.FR_Tweeter = new System.Windows.Forms.ToolStripMenuItem();
            this.RL_Tweeter = new System.Windows.Forms.ToolStripMenuItem();
            this.RR_Tweeter = new System.Windows.Forms.ToolStripMenuItem();
            this.FC_Tweeter = new System.Windows.Forms.ToolStripMenuItem();
            this.FL_Midrange = new System.Windows.Forms.ToolStripMenuItem();
            this.FR_Midrange = new System.Windows.Forms.ToolStripMenuItem();
            this.FC_Midrange = new System.Windows.Forms.ToolStripMenuItem();
            this.RL_Midrange = new System.Windows.Forms.ToolStripMenuItem();
            this.RR_Midrange = new System.Windows.Forms.ToolStripMenuItem();
            this.FL_Midbass = new System.Windows.Forms.ToolStripMenuItem();
            this.FR_Midbass = new System.Windows.Forms.ToolStripMenuItem();
            this.RL_Midbass = new System.Windows.Forms.ToolStripMenuItem();
            this.RR_Midbass = new System.Windows.Forms.ToolStripMenuItem();
            this.L_Subwoofer = new System.Windows.Forms.ToolStripMenuItem();
            this.R_Subwoofer = new System.Windows.Forms.ToolStripMenuItem();
            this.C_Subwoofer = new System.Windows.Forms.ToolStripMenuItem();
            this.Not_Assigned = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Main = new AppControl.MyPanel();
            this.Out7 = new AppControl.MyComboBox();
            this.Out5 = new AppControl.MyComboBox();
            this.Out3 = new AppControl.MyComboBox();
            this.Out1 = new AppControl.MyComboBox();
            this.Out6 = new AppControl.MyComboBox();
            this.Out4 = new AppControl.MyComboBox();
            this.Out2 = new AppControl.MyComboBox();
            this.Out0 = new AppControl.MyComboBox();
            this.myLable11 = new AppControl.MyLable();
            this.myLable10 = new AppControl.MyLable();
            this.myLable9 = new AppControl.MyLable();
            this.myLable8 = new AppControl.MyLable();
            this.myLable7 = new AppControl.MyLable();
            this.myLable6 = new AppControl.MyLable();
            this.myLable5 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.myLable3 = new AppControl.MyLable();
            this.btn_Next = new AppControl.MyImageButton();
            this.btn_Previous = new AppControl.MyImageButton();
            this.myLable1 = new AppControl.MyLable();
            this.context.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).BeginInit();
            this.SuspendLayout();
            // 
            // context
            // 
            this.context.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.context.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FL_Fullrange,
            this.FR_Fullrange,
            this.RL_Fullrange,
            this.RR_Fullrange,
            this.FC_Fullrange,
            this.FL_Tweeter,
            this.FR_Tweeter,
            this.RL_Tweeter,
            this.RR_Tweeter,
            this.FC_Tweeter,
            this.FL_Midrange,
            this.FR_Midrange,
            this.FC_Midrange,
            this.RL_Midrange,
            this.RR_Midrange,
            this.FL_Midbass,
            this.FR_Midbass,
            this.RL_Midbass,
            this.RR_Midbass,
            this.L_Subwoofer,
            this.R_Subwoofer,
            this.C_Subwoofer,
            this.Not_Assigned});
            this.context.Name = "context_File";
            this.context.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.context.ShowCheckMargin = true;
            this.context.ShowImageMargin = false;
            this.context.Size = new System.Drawing.Size(147, 510);
            this.context.Tag = "0,1,2";
            // 
            // FL_Fullrange
            // 
            this.FL_Fullrange.Name = "FL_Fullrange";
            this.FL_Fullrange.Size = new System.Drawing.Size(146, 22);
            this.FL_Fullrange.Tag = "0,1,7";
            this.FL_Fullrange.Text = "FL Fullrange";
            // 
            // FR_Fullrange
            // 
            this.FR_Fullrange.Name = "FR_Fullrange";
            this.FR_Fullrange.Size = new System.Drawing.Size(146, 22);
            this.FR_Fullrange.Tag = "0,2,7";
            this.FR_Fullrange.Text = "FR Fullrange";
            // 
            // RL_Fullrange
            // 
            this.RL_Fullrange.Name = "RL_Fullrange";
            this.RL_Fullrange.Size = new System.Drawing.Size(146, 22);
            this.RL_Fullrange.Tag = "1,1,7";
            this.RL_Fullrange.Text = "RL Fullrange";
            // 
            // RR_Fullrange
            // 
            this.RR_Fullrange.Name = "RR_Fullrange";
            this.RR_Fullrange.Size = new System.Drawing.Size(146, 22);
            this.RR_Fullrange.Tag = "1,2,7";
            this.RR_Fullrange.Text = "RR Fullrange";
            // 
            // FC_Fullrange
            // 
            this.FC_Fullrange.Name = "FC_Fullrange";
            this.FC_Fullrange.Size = new System.Drawing.Size(146, 22);
            this.FC_Fullrange.Tag = "0,3,7";
            this.FC_Fullrange.Text = "FC Fullrange";
            // 
            // FL_Tweeter
            // 
            this.FL_Tweeter.Name = "FL_Tweeter";
            this.FL_Tweeter.Size = new System.Drawing.Size(146, 22);
            this.FL_Tweeter.Tag = "0,1,4";
            this.FL_Tweeter.Text = "FL Tweeter";
            // 
            // FR_Tweeter
            // 
            this.FR_Tweeter.Name = "FR_Tweeter";
            this.FR_Tweeter.Size = new System.Drawing.Size(146, 22);
            this.FR_Tweeter.Tag = "0,2,4";
            this.FR_Tweeter.Text = "FR Tweeter";
            // 
            // RL_Tweeter
            // 
            this.RL_Tweeter.Name = "RL_Tweeter";
            this.RL_Tweeter.Size = new System.Drawing.Size(146, 22);
            this.RL_Tweeter.Tag = "1,1,4";
            this.RL_Tweeter.Text = "RL Tweeter";
            // 
            // RR_Tweeter
            // 
            this.RR_Tweeter.Name = "RR_Tweeter";
            this.RR_Tweeter.Size = new System.Drawing.Size(146, 22);
            this.RR_Tweeter.Tag = "1,2,4";
            this.RR_Tweeter.Text = "RR Tweeter";
            // 
            // FC_Tweeter
            // 
            this.FC_Tweeter.Name = "FC_Tweeter";
            this.FC_Tweeter.Size = new System.Drawing.Size(146, 22);
            this.FC_Tweeter.Tag = "0,3,4";
            this.FC_Tweeter.Text = "FC Tweeter";
            // 
            // FL_Midrange
            // 
            this.FL_Midrange.Name = "FL_Midrange";
            this.FL_Midrange.Size = new System.Drawing.Size(146, 22);
            this.FL_Midrange.Tag = "0,1,2";
            this.FL_Midrange.Text = "FL Midrange";
            // 
            // FR_Midrange
            // 
            this.FR_Midrange.Name = "FR_Midrange";
            this.FR_Midrange.Size = new System.Drawing.Size(146, 22);
            this.FR_Midrange.Tag = "0,2,2";
            this.FR_Midrange.Text = "FR Midrange";
            // 
            // FC_Midrange
            // 
            this.FC_Midrange.Name = "FC_Midrange";
            this.FC_Midrange.Size = new System.Drawing.Size(146, 22);
            this.FC_Midrange.Tag = "0,3,2";
            this.FC_Midrange.Text = "FC Midrange";
            // 
            // RL_Midrange
            // 
            this.RL_Midrange.Name = "RL_Midrange";
            this.RL_Midrange.Size = new System.Drawing.Size(146, 22);
            this.RL_Midrange.Tag = "1,1,2";
            this.RL_Midrange.Text = "RL Midrange";
            // 
            // RR_Midrange
            // 
            this.RR_Midrange.Name = "RR_Midrange";
            this.RR_Midrange.Size = new System.Drawing.Size(146, 22);
            this.RR_Midrange.Tag = "1,2,2";
            this.RR_Midrange.Text = "RR Midrange";
            // 
            // FL_Midbass
            // 
            this.FL_Midbass.Name = "FL_Midbass";
            this.FL_Midbass.Size = new System.Drawing.Size(146, 22);
            this.FL_Midbass.Tag = "0,1,1";
            this.FL_Midbass.Text = "FL Midbass";
            // 
            // FR_Midbass
            // 
            this.FR_Midbass.Name = "FR_Midbass";
            this.FR_Midbass.Size = new System.Drawing.Size(146, 22);
            this.FR_Midbass.Tag = "0,2,1";
            this.FR_Midbass.Text = "FR Midbass";
            // 
            // RL_Midbass
            // 
            this.RL_Midbass.Name = "RL_Midbass";
            this.RL_Midbass.Size = new System.Drawing.Size(146, 22);
            this.RL_Midbass.Tag = "1,1,1";
            this.RL_Midbass.Text = "RL Midbass";
            // 
            // RR_Midbass
            // 
            this.RR_Midbass.Name = "RR_Midbass";
            this.RR_Midbass.Size = new System.Drawing.Size(146, 22);
            this.RR_Midbass.Tag = "1,2,1";
            this.RR_Midbass.Text = "RR Midbass";
            // 
            // L_Subwoofer
            // 
            this.L_Subwoofer.Name = "L_Subwoofer";
            this.L_Subwoofer.Size = new System.Drawing.Size(146, 22);
            this.L_Subwoofer.Tag = "3,1,8";
            this.L_Subwoofer.Text = "L Subwoofer";
            // 
            // R_Subwoofer
            // 
            this.R_Subwoofer.Name = "R_Subwoofer";
            this.R_Subwoofer.Size = new System.Drawing.Size(146, 22);
            this.R_Subwoofer.Tag = "3,2,8";
            this.R_Subwoofer.Text = "R Subwoofer";
            // 
            // C_Subwoofer
            // 
            this.C_Subwoofer.Name = "C_Subwoofer";
            this.C_Subwoofer.Size = new System.Drawing.Size(146, 22);
            this.C_Subwoofer.Tag = "3,3,8";
            this.C_Subwoofer.Text = "C Subwoofer";
            // 
            // Not_Assigned
            // 
            this.Not_Assigned.Name = "Not_Assigned";
            this.Not_Assigned.Size = new System.Drawing.Size(146, 22);
            this.Not_Assigned.Text = "Not Assigned";
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.Out7);
            this.pnl_Main.Controls.Add(this.Out5);
            this.pnl_Main.Controls.Add(this.Out3);
            this.pnl_Main.Controls.Add(this.Out1);
            this.pnl_Main.Controls.Add(this.Out6);
            this.pnl_Main.Controls.Add(this.Out4);
            this.pnl_Main.Controls.Add(this.Out2);
            this.pnl_Main.Controls.Add(this.Out0);
            this.pnl_Main.Controls.Add(this.myLable11);
            this.pnl_Main.Controls.Add(this.myLable10);
            this.pnl_Main.Controls.Add(this.myLable9);
            this.pnl_Main.Controls.Add(this.myLable8);
            this.pnl_Main.Controls.Add(this.myLable7);
            this.pnl_Main.Controls.Add(this.myLable6);
            this.pnl_Main.Controls.Add(this.myLable5);
            this.pnl_Main.Controls.Add(this.myLable4);
            this.pnl_Main.Controls.Add(this.myLable3);
            this.pnl_Main.Controls.Add(this.btn_Next);
            this.pnl_Main.Controls.Add(this.btn_Previous);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(437, 217);
            this.pnl_Main.TabIndex = 4;
            // 
            // Out7
            // 
            this.Out7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out7.DownImage = ((System.Drawing.Image)(resources.GetObject("Out7.DownImage")));
            this.Out7.DrawImage = true;
            this.Out7.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out7.DropDownWidth = 110;
            this.Out7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out7.ForeColor = System.Drawing.Color.White;
            this.Out7.ItemBorder = true;
            this.Out7.ItemCheckBox = true;
            this.Out7.ItemHeight = 20;
            this.Out7.Lines = new string[0];
            this.Out7.Location = new System.Drawing.Point(275, 154);
            this.Out7.Name = "Out7";
            this.Out7.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out7.NormalImage")));
            this.Out7.SelectedIndex = -1;
            this.Out7.SelectedValue = null;
            this.Out7.ShowItems = true;
            this.Out7.Size = new System.Drawing.Size(111, 20);
            this.Out7.TabIndex = 46;
            this.Out7.TabStop = false;
            this.Out7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out7.TextImage = ((System.Drawing.Image)(resources.GetObject("Out7.TextImage")));
            // 
            // Out5
            // 
            this.Out5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out5.DownImage = ((System.Drawing.Image)(resources.GetObject("Out5.DownImage")));
            this.Out5.DrawImage = true;
            this.Out5.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out5.DropDownWidth = 110;
            this.Out5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out5.ForeColor = System.Drawing.Color.White;
            this.Out5.ItemBorder = true;
            this.Out5.ItemCheckBox = true;
            this.Out5.ItemHeight = 20;
            this.Out5.Lines = new string[0];
            this.Out5.Location = new System.Drawing.Point(275, 121);
            this.Out5.Name = "Out5";
            this.Out5.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out5.NormalImage")));
            this.Out5.SelectedIndex = -1;
            this.Out5.SelectedValue = null;
            this.Out5.ShowItems = true;
            this.Out5.Size = new System.Drawing.Size(111, 20);
            this.Out5.TabIndex = 45;
            this.Out5.TabStop = false;
            this.Out5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out5.TextImage = ((System.Drawing.Image)(resources.GetObject("Out5.TextImage")));
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out3.DownImage = ((System.Drawing.Image)(resources.GetObject("Out3.DownImage")));
            this.Out3.DrawImage = true;
            this.Out3.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out3.DropDownWidth = 110;
            this.Out3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out3.ForeColor = System.Drawing.Color.White;
            this.Out3.ItemBorder = true;
            this.Out3.ItemCheckBox = true;
            this.Out3.ItemHeight = 20;
            this.Out3.Lines = new string[0];
            this.Out3.Location = new System.Drawing.Point(275, 90);
            this.Out3.Name = "Out3";
            this.Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalImage")));
            this.Out3.SelectedIndex = -1;
            this.Out3.SelectedValue = null;
            this.Out3.ShowItems = true;
            this.Out3.Size = new System.Drawing.Size(111, 20);
            this.Out3.TabIndex = 44;
            this.Out3.TabStop = false;
            this.Out3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out3.TextImage = ((System.Drawing.Image)(resources.GetObject("Out3.TextImage")));
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out1.DownImage = ((System.Drawing.Image)(resources.GetObject("Out1.DownImage")));
            this.Out1.DrawImage = true;
            this.Out1.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out1.DropDownWidth = 110;
            this.Out1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out1.ForeColor = System.Drawing.Color.White;
            this.Out1.ItemBorder = true;
            this.Out1.ItemCheckBox = true;
            this.Out1.ItemHeight = 20;
            this.Out1.Lines = new string[0];
            this.Out1.Location = new System.Drawing.Point(275, 58);
            this.Out1.Name = "Out1";
            this.Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalImage")));
            this.Out1.SelectedIndex = -1;
            this.Out1.SelectedValue = null;
            this.Out1.ShowItems = true;
            this.Out1.Size = new System.Drawing.Size(111, 20);
            this.Out1.TabIndex = 43;
            this.Out1.TabStop = false;
            this.Out1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out1.TextImage = ((System.Drawing.Image)(resources.GetObject("Out1.TextImage")));
            // 
            // Out6
            // 
            this.Out6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out6.DownImage = ((System.Drawing.Image)(resources.GetObject("Out6.DownImage")));
            this.Out6.DrawImage = true;
            this.Out6.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out6.DropDownWidth = 110;
            this.Out6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out6.ForeColor = System.Drawing.Color.White;
            this.Out6.ItemBorder = true;
            this.Out6.ItemCheckBox = true;
            this.Out6.ItemHeight = 20;
            this.Out6.Lines = new string[0];
            this.Out6.Location = new System.Drawing.Point(84, 154);
            this.Out6.Name = "Out6";
            this.Out6.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out6.NormalImage")));
            this.Out6.SelectedIndex = -1;
            this.Out6.SelectedValue = null;
            this.Out6.ShowItems = true;
            this.Out6.Size = new System.Drawing.Size(111, 20);
            this.Out6.TabIndex = 42;
            this.Out6.TabStop = false;
            this.Out6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out6.TextImage = ((System.Drawing.Image)(resources.GetObject("Out6.TextImage")));
            // 
            // Out4
            // 
            this.Out4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out4.DownImage = ((System.Drawing.Image)(resources.GetObject("Out4.DownImage")));
            this.Out4.DrawImage = true;
            this.Out4.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out4.DropDownWidth = 110;
            this.Out4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out4.ForeColor = System.Drawing.Color.White;
            this.Out4.ItemBorder = true;
            this.Out4.ItemCheckBox = true;
            this.Out4.ItemHeight = 20;
            this.Out4.Lines = new string[0];
            this.Out4.Location = new System.Drawing.Point(84, 121);
            this.Out4.Name = "Out4";
            this.Out4.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out4.NormalImage")));
            this.Out4.SelectedIndex = -1;
            this.Out4.SelectedValue = null;
            this.Out4.ShowItems = true;
            this.Out4.Size = new System.Drawing.Size(111, 20);
            this.Out4.TabIndex = 41;
            this.Out4.TabStop = false;
            this.Out4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out4.TextImage = ((System.Drawing.Image)(resources.GetObject("Out4.TextImage")));
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out2.DownImage = ((System.Drawing.Image)(resources.GetObject("Out2.DownImage")));
            this.Out2.DrawImage = true;
            this.Out2.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out2.DropDownWidth = 110;
            this.Out2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out2.ForeColor = System.Drawing.Color.White;
            this.Out2.ItemBorder = true;
            this.Out2.ItemCheckBox = true;
            this.Out2.ItemHeight = 20;
            this.Out2.Lines = new string[0];
            this.Out2.Location = new System.Drawing.Point(84, 90);
            this.Out2.Name = "Out2";
            this.Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalImage")));
            this.Out2.SelectedIndex = -1;
            this.Out2.SelectedValue = null;
            this.Out2.ShowItems = true;
            this.Out2.Size = new System.Drawing.Size(111, 20);
            this.Out2.TabIndex = 40;
            this.Out2.TabStop = false;
            this.Out2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out2.TextImage = ((System.Drawing.Image)(resources.GetObject("Out2.TextImage")));
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Out0.DownImage = ((System.Drawing.Image)(resources.GetObject("Out0.DownImage")));
            this.Out0.DrawImage = true;
            this.Out0.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.Out0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out0.DropDownWidth = 110;
            this.Out0.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Out0.ForeColor = System.Drawing.Color.White;
            this.Out0.ItemBorder = true;
            this.Out0.ItemCheckBox = true;
            this.Out0.ItemHeight = 20;
            this.Out0.Lines = new string[0];
            this.Out0.Location = new System.Drawing.Point(84, 53);
            this.Out0.Name = "Out0";
            this.Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalImage")));
            this.Out0.SelectedIndex = -1;
            this.Out0.SelectedValue = null;
            this.Out0.ShowItems = true;
            this.Out0.Size = new System.Drawing.Size(111, 20);
            this.Out0.TabIndex = 39;
            this.Out0.TabStop = false;
            this.Out0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out0.TextImage = ((System.Drawing.Image)(resources.GetObject("Out0.TextImage")));
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.BackColor = System.Drawing.Color.Transparent;
            this.myLable11.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable11.ForeColor = System.Drawing.Color.Silver;
            this.myLable11.Location = new System.Drawing.Point(242, 157);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(30, 16);
            this.myLable11.TabIndex = 38;
            this.myLable11.Text = "CH8";
            this.myLable11.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.BackColor = System.Drawing.Color.Transparent;
            this.myLable10.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable10.ForeColor = System.Drawing.Color.Silver;
            this.myLable10.Location = new System.Drawing.Point(51, 156);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(30, 16);
            this.myLable10.TabIndex = 37;
            this.myLable10.Text = "CH7";
            this.myLable10.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.BackColor = System.Drawing.Color.Transparent;
            this.myLable9.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable9.ForeColor = System.Drawing.Color.Silver;
            this.myLable9.Location = new System.Drawing.Point(242, 124);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(30, 16);
            this.myLable9.TabIndex = 36;
            this.myLable9.Text = "CH6";
            this.myLable9.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(51, 124);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(30, 16);
            this.myLable8.TabIndex = 35;
            this.myLable8.Text = "CH5";
            this.myLable8.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(242, 92);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(30, 16);
            this.myLable7.TabIndex = 34;
            this.myLable7.Text = "CH4";
            this.myLable7.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable6.ForeColor = System.Drawing.Color.Silver;
            this.myLable6.Location = new System.Drawing.Point(51, 92);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(30, 16);
            this.myLable6.TabIndex = 33;
            this.myLable6.Text = "CH3";
            this.myLable6.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(242, 59);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(30, 16);
            this.myLable5.TabIndex = 32;
            this.myLable5.Text = "CH2";
            this.myLable5.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(51, 54);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(30, 16);
            this.myLable4.TabIndex = 31;
            this.myLable4.Text = "CH1";
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(54, 22);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(332, 14);
            this.myLable3.TabIndex = 23;
            this.myLable3.Text = "Speaker Location for available channels.";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.Color.Transparent;
            this.btn_Next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Next.DisEnableImage = null;
            this.btn_Next.DownImage = null;
            this.btn_Next.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Next.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Next.HoverImage = null;
            this.btn_Next.IsEnabled = true;
            this.btn_Next.Location = new System.Drawing.Point(333, 191);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Next.NormalImage")));
            this.btn_Next.Size = new System.Drawing.Size(50, 21);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.TabStop = false;
            this.btn_Next.Text = "Next";
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Next.ToolTipText = null;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Previous
            // 
            this.btn_Previous.BackColor = System.Drawing.Color.Transparent;
            this.btn_Previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Previous.DisEnableImage = null;
            this.btn_Previous.DownImage = null;
            this.btn_Previous.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Previous.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Previous.HoverImage = null;
            this.btn_Previous.IsEnabled = true;
            this.btn_Previous.Location = new System.Drawing.Point(267, 191);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Previous.NormalImage")));
            this.btn_Previous.Size = new System.Drawing.Size(50, 21);
            this.btn_Previous.TabIndex = 3;
            this.btn_Previous.TabStop = false;
            this.btn_Previous.Text = "Previous";
            this.btn_Previous.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Previous.ToolTipText = null;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(8, 6);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(176, 16);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "Run Configuration Wizard";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm007
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(453, 264);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(453, 264);
            this.Name = "Frm007";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Run Configuration Wizard";
            this.Load += new System.EventHandler(this.Frm007_Load);
            this.context.ResumeLayout(false);
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).EndInit();
            this.ResumeLayout(false);

        }

        private AppControl.MyImageButton btn_Next;
        private AppControl.MyImageButton btn_Previous;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable myLable3;
        private AppControl.MyLable myLable11;
        private AppControl.MyLable myLable10;
        private AppControl.MyLable myLable9;
        private AppControl.MyLable myLable8;
        private AppControl.MyLable myLable7;
        private AppControl.MyLable myLable6;
        private AppControl.MyLable myLable5;
        private AppControl.MyLable myLable4;
        private AppControl.MyComboBox Out0;
        private AppControl.MyComboBox Out7;
        private AppControl.MyComboBox Out5;
        private AppControl.MyComboBox Out3;
        private AppControl.MyComboBox Out1;
        private AppControl.MyComboBox Out6;
        private AppControl.MyComboBox Out4;
        private AppControl.MyComboBox Out2;
        private System.Windows.Forms.ContextMenuStrip context;
        private System.Windows.Forms.ToolStripMenuItem FC_Tweeter;
        private System.Windows.Forms.ToolStripMenuItem FC_Midrange;
        private System.Windows.Forms.ToolStripMenuItem FL_Tweeter;
        private System.Windows.Forms.ToolStripMenuItem FR_Tweeter;
        private System.Windows.Forms.ToolStripMenuItem FL_Midrange;
        private System.Windows.Forms.ToolStripMenuItem FR_Midrange;
        private System.Windows.Forms.ToolStripMenuItem FL_Midbass;
        private System.Windows.Forms.ToolStripMenuItem FR_Midbass;
        private System.Windows.Forms.ToolStripMenuItem RL_Tweeter;
        private System.Windows.Forms.ToolStripMenuItem RR_Tweeter;
        private System.Windows.Forms.ToolStripMenuItem RL_Midbass;
        private System.Windows.Forms.ToolStripMenuItem RR_Midbass;
        private System.Windows.Forms.ToolStripMenuItem L_Subwoofer;
        private System.Windows.Forms.ToolStripMenuItem C_Subwoofer;
        private System.Windows.Forms.ToolStripMenuItem R_Subwoofer;
        private System.Windows.Forms.ToolStripMenuItem FL_Fullrange;
        private System.Windows.Forms.ToolStripMenuItem FR_Fullrange;
        private System.Windows.Forms.ToolStripMenuItem RR_Fullrange;
        private System.Windows.Forms.ToolStripMenuItem FC_Fullrange;
        private System.Windows.Forms.ToolStripMenuItem RL_Midrange;
        private System.Windows.Forms.ToolStripMenuItem RR_Midrange;
        private System.Windows.Forms.ToolStripMenuItem Not_Assigned;
        private System.Windows.Forms.ToolStripMenuItem RL_Fullrange;
    }
}
