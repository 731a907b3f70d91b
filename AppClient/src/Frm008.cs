/*
 * Lets the user pick a speaker size for each of eight output channels and turns each choice into
 * high-pass and low-pass filter settings for the device. Load reads the product's size rows and
 * default sizes from the database and the filter type names from the device's parameter table. It
 * then fills each combo box with the sizes of the speaker assigned to that output. Each selection
 * change writes cutoff frequencies and type codes into the shared DevMess held in
 * CSysMess.CurDevRow and enqueues frames into the queue passed to the constructor. Next and
 * Previous only set DialogResult and close.
 */
namespace AppClient
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using AppControl;
    using DevOperate;


    ///<summary>
    ///向导06
    ///</summary>
    public partial class Frm008 : MessForm
    {
        /// <summary>
        /// Shared queue of frames waiting to go to the device. Other wizard steps may add to the
        /// same queue.
        /// </summary>
        Queue<DataFrame> _frameQueue;

        /// <summary>
        /// Full HPF Type list in device order; an entry's position is the Type code written to both
        /// filters. Load replaces this list.
        /// </summary>
        List<string> hltpList = new List<string>();

        /// <summary>
        /// Slope parts of the ButterWorth entries of the Type list, in list order.
        /// </summary>
        List<string> bwList = new List<string>();

        /// <summary>
        /// Slope parts of the Linkwitz entries; entries whose mode is neither ButterWorth nor
        /// Linkwitz go into neither list.
        /// </summary>
        List<string> lwList = new List<string>();

        /// <summary>
        /// All SpeakSize rows for the current product. Load assigns it before any combo box gets a
        /// selection, so the handler can query it even while Load is running.
        /// </summary>
        DataTable dt = null;

        /// <summary>
        /// The queue reference is stored, not copied, so frames enqueued here land in the caller's
        /// queue.
        /// </summary>
        public Frm008(Queue<DataFrame> frameQueue)
        {
            this._frameQueue = frameQueue;
            InitializeComponent();

            // The handler is attached before Load fills the lists, so items added and defaults set
            // during Load also raise it.
            foreach (Control item in pnl_Main.Controls)
            {
                // Labels and buttons in the panel are skipped, so only the eight Out combo boxes
                // get the handler, each once.
                if (!(item is MyComboBox))
                {
                    continue;
                }
                MyComboBox cob = item as MyComboBox;
                cob.SelectedIndexChanged += new EventHandler(cob_SelectedIndexChanged);
            }
        }

        private void Frm008_Load(object sender, EventArgs e)
        {
            // Left-joins each speaker set to the row for its default size. The product id is
            // written into the SQL with any single quotes doubled.
            string cmd = string.Format(@"select SpeakSize.speakid,SpeakSize.hp,SpeakSize.lp,SpeakSize.hs,SpeakSize.ls,SpeakSize.filtermd,SpeakSet.defspksize 
                                         from SpeakSet left join SpeakSize on SpeakSet.speakid=SpeakSize.speakid and SpeakSet.defspksize=SpeakSize.spksize 
                                         where SpeakSet.proid='{0}' ", CSysMess.CurDevRow["proid"].ToString().Replace("'", "''"));
            // One row per speaker set of the product; the SpeakSize columns are null when no size
            // row matches the set's default.
            DataTable defdt = CSysMess.DB.ExecSql(cmd);

            // Every size row for the product is kept so the selection handler can look up sizes
            // later.
            dt = CSysMess.DB.ExecSql("select * from SpeakSize where proid='" + CSysMess.CurDevRow["proid"].ToString().Replace("'", "''") + "'");

            // The device's parameter table; if it has no HPF/Out/Type row, uirow[0] below throws.
            DataTable uidt = CSysMess.CurDevRow["defdt"] as DataTable;
            // The HPF Type list comes from the device's parameter table. Its order gives the Type
            // codes used for both the high-pass and the low-pass filter. It is read before the
            // defaults below are set, since each of them looks its types up in it.
            DataRow[] uirow = uidt.Select("module='HPF' and chntype='Out' and parmname='Type' ");

            // fixedval holds '|'-separated groups; the type names are the first.
            string tpStr = uirow[0]["fixedval"].ToString().Split('|')[0];
            string[] tpList;

            // Example: "ButterWorth_12,Linkwitz_24" gives hltpList
            // ["ButterWorth_12","Linkwitz_24"], bwList ["12"] and lwList ["24"], and Type code 1
            // stands for Linkwitz_24.
            tpList = tpStr.Split(',');
            hltpList = tpList.ToList<string>();
            foreach (var item in tpList)
            {
                string[] modeSlope;
                // Each entry is read as mode_slope. An entry with no underscore would make
                // modeSlope[1] throw.
                modeSlope = item.Split('_');
                if (modeSlope[0].Equals("ButterWorth"))
                {
                    bwList.Add(modeSlope[1]);
                }
                else if (modeSlope[0].Equals("Linkwitz"))
                {
                    lwList.Add(modeSlope[1]);
                }
            }

            // Shared device state; its OutModeList, HpfList and LpfList maps are keyed by combo
            // box names.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control item in pnl_Main.Controls )
            {
                if (!(item is MyComboBox))
                {
                    continue;
                }
                MyComboBox cob = item as MyComboBox;
 

                // Each channel's choices are the size rows for the speaker assigned to that
                // output. The combo box Name, such as "Out3", is the key into the output, HPF and
                // LPF maps.
                DataRow[] spdt = dt.Select("speakid=" + mess.OutModeList[cob.Name].OutputMode.Speaker);

                // Items appear in the row order the query returned.
                foreach (DataRow sizeRow in spdt)
                {

                    // Choosing "None" here also runs the handler with the None row's hp, lp and
                    // slope values.
                    if (sizeRow["spksize"].ToString() == "None")
                    {
                        Item sizeItem = new Item();
                        sizeItem.Text = sizeRow["spksize"].ToString(); ;
                        sizeItem.Name = sizeRow["spksize"].ToString();
                        sizeItem.Tag = sizeRow["spksize"].ToString();
                        cob.Items.Add(sizeItem);
                        cob.Text = "None";
                    }
                    else
                    {
                        Item sizeItem = new Item();
                        sizeItem.Text = sizeRow["spksize"].ToString(); ;
                        sizeItem.Name = sizeRow["spksize"].ToString();
                        sizeItem.Tag = sizeRow["spksize"].ToString();
                        cob.Items.Add(sizeItem);
                    }
                }

                // Looks up the default size by the same speaker id used to fill the items.
                DataRow[] defdtrow = defdt.Select("speakid=" + mess.OutModeList[cob.Name].OutputMode.Speaker);
                // A speaker with no default row keeps "None" if that size exists, and otherwise
                // shows no selection.
                if (defdtrow.Length == 0)
                {
                    continue;
                }
                // Setting Text to the stored default runs the selection handler, as does "None"
                // above. Loading the form therefore already queues frames for every channel that
                // gets a default.
                cob.Text = defdtrow[0]["defspksize"].ToString();
            }
        }

        /// <summary>
        /// Runs on every selection change, including those set from code during Load.
        /// </summary>
        private void cob_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            MyComboBox cob = sender as MyComboBox;

            // Finds the database row for this channel's speaker and the chosen size. If no row
            // matches, nothing is changed and no frame is queued for this channel.
            DataRow[] spdt = dt.Select("speakid=" + mess.OutModeList[cob.Name].OutputMode.Speaker + " and spksize='" + cob.Text.Replace("'", "''") + "'");
            if (spdt.Length == 0)
            {
                return;
            }
            // hp and lp must hold unsigned whole numbers; an empty value, such as a null column,
            // makes Convert.ToUInt32 throw FormatException.
            mess.HpfList[cob.Name].Hlpf.Fc = Convert.ToUInt32(spdt[0]["hp"].ToString());
            mess.LpfList[cob.Name].Hlpf.Fc = Convert.ToUInt32(spdt[0]["lp"].ToString());

            // The slope key is the filter mode and slope joined by an underscore. It must match an
            // entry of the device's HPF Type list exactly, because the list position becomes the
            // Type code. Both filters use the same list.
            string hskey = spdt[0]["filtermd"] +"_"+spdt[0]["hs"];
            // IndexOf returns -1 when the key is not in the list, and the byte cast turns that
            // into 255.
            mess.HpfList[cob.Name].Hlpf.Type = (byte)hltpList.IndexOf(hskey);
            string lskey = spdt[0]["filtermd"] +"_"+ spdt[0]["ls"];
            mess.LpfList[cob.Name].Hlpf.Type = (byte)hltpList.IndexOf(lskey);

            // Two Config frames are queued for each selection, high-pass first and then low-pass.
            // Changing the size again adds two more frames; the earlier frames stay in the queue.
            _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[cob.Name], (ushort)SysCmd.Config));

            // BuildFrame is called after the Fc and Type assignments so each frame carries the new
            // values.
            _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[cob.Name], (ushort)SysCmd.Config));
        }

        /// <summary>
        /// Sets OK so the code that shows this form can tell Next apart from Previous.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The queued frames stay in place whichever way the form closes.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel does not restore the filter values the handler already wrote into DevMess.
        /// </summary>
        private void btn_Previous_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }

    #region Designer  
    partial class Frm008
    {
        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup; components is non-null only when the designer added
            // components to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的变量 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm008));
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
            this.pnl.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.myLable1);
            this.pnl.Size = new System.Drawing.Size(437, 34);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Sunken;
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
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(437, 220);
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
            this.Out7.Location = new System.Drawing.Point(275, 147);
            this.Out7.Name = "Out7";
            this.Out7.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out7.NormalImage")));
            this.Out7.SelectedIndex = -1;
            this.Out7.SelectedValue = null;
            this.Out7.ShowItems = true;
            this.Out7.Size = new System.Drawing.Size(111, 20);
            this.Out7.TabIndex = 46;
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
            this.Out5.Location = new System.Drawing.Point(275, 114);
            this.Out5.Name = "Out5";
            this.Out5.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out5.NormalImage")));
            this.Out5.SelectedIndex = -1;
            this.Out5.SelectedValue = null;
            this.Out5.ShowItems = true;
            this.Out5.Size = new System.Drawing.Size(111, 20);
            this.Out5.TabIndex = 45;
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
            this.Out3.Location = new System.Drawing.Point(275, 83);
            this.Out3.Name = "Out3";
            this.Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalImage")));
            this.Out3.SelectedIndex = -1;
            this.Out3.SelectedValue = null;
            this.Out3.ShowItems = true;
            this.Out3.Size = new System.Drawing.Size(111, 20);
            this.Out3.TabIndex = 44;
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
            this.Out1.Location = new System.Drawing.Point(275, 51);
            this.Out1.Name = "Out1";
            this.Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalImage")));
            this.Out1.SelectedIndex = -1;
            this.Out1.SelectedValue = null;
            this.Out1.ShowItems = true;
            this.Out1.Size = new System.Drawing.Size(111, 20);
            this.Out1.TabIndex = 43;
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
            this.Out6.Location = new System.Drawing.Point(84, 147);
            this.Out6.Name = "Out6";
            this.Out6.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out6.NormalImage")));
            this.Out6.SelectedIndex = -1;
            this.Out6.SelectedValue = null;
            this.Out6.ShowItems = true;
            this.Out6.Size = new System.Drawing.Size(111, 20);
            this.Out6.TabIndex = 42;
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
            this.Out4.Location = new System.Drawing.Point(84, 114);
            this.Out4.Name = "Out4";
            this.Out4.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out4.NormalImage")));
            this.Out4.SelectedIndex = -1;
            this.Out4.SelectedValue = null;
            this.Out4.ShowItems = true;
            this.Out4.Size = new System.Drawing.Size(111, 20);
            this.Out4.TabIndex = 41;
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
            this.Out2.Location = new System.Drawing.Point(84, 83);
            this.Out2.Name = "Out2";
            this.Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalImage")));
            this.Out2.SelectedIndex = -1;
            this.Out2.SelectedValue = null;
            this.Out2.ShowItems = true;
            this.Out2.Size = new System.Drawing.Size(111, 20);
            this.Out2.TabIndex = 40;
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
            this.Out0.Location = new System.Drawing.Point(84, 51);
            this.Out0.Name = "Out0";
            this.Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalImage")));
            this.Out0.SelectedIndex = -1;
            this.Out0.SelectedValue = null;
            this.Out0.ShowItems = true;
            this.Out0.Size = new System.Drawing.Size(111, 20);
            this.Out0.TabIndex = 39;
            this.Out0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Out0.TextImage = ((System.Drawing.Image)(resources.GetObject("Out0.TextImage")));
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.BackColor = System.Drawing.Color.Transparent;
            this.myLable11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable11.ForeColor = System.Drawing.Color.Silver;
            this.myLable11.Location = new System.Drawing.Point(242, 150);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(27, 14);
            this.myLable11.TabIndex = 38;
            this.myLable11.Text = "CH8";
            this.myLable11.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.BackColor = System.Drawing.Color.Transparent;
            this.myLable10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable10.ForeColor = System.Drawing.Color.Silver;
            this.myLable10.Location = new System.Drawing.Point(51, 150);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(27, 14);
            this.myLable10.TabIndex = 37;
            this.myLable10.Text = "CH7";
            this.myLable10.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.BackColor = System.Drawing.Color.Transparent;
            this.myLable9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable9.ForeColor = System.Drawing.Color.Silver;
            this.myLable9.Location = new System.Drawing.Point(242, 117);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(27, 14);
            this.myLable9.TabIndex = 36;
            this.myLable9.Text = "CH6";
            this.myLable9.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(51, 117);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(27, 14);
            this.myLable8.TabIndex = 35;
            this.myLable8.Text = "CH5";
            this.myLable8.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(242, 85);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(27, 14);
            this.myLable7.TabIndex = 34;
            this.myLable7.Text = "CH4";
            this.myLable7.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable6.ForeColor = System.Drawing.Color.Silver;
            this.myLable6.Location = new System.Drawing.Point(51, 85);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(27, 14);
            this.myLable6.TabIndex = 33;
            this.myLable6.Text = "CH3";
            this.myLable6.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(242, 54);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(27, 14);
            this.myLable5.TabIndex = 32;
            this.myLable5.Text = "CH2";
            this.myLable5.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(51, 54);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(27, 14);
            this.myLable4.TabIndex = 31;
            this.myLable4.Text = "CH1";
            this.myLable4.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(140, 15);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(156, 14);
            this.myLable3.TabIndex = 23;
            this.myLable3.Text = "Speaker size for each channel.";
            this.myLable3.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.Color.Transparent;
            this.btn_Next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Next.DisEnableImage = null;
            this.btn_Next.DownImage = null;
            this.btn_Next.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Next.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Next.HoverImage = null;
            this.btn_Next.IsEnabled = true;
            this.btn_Next.Location = new System.Drawing.Point(333, 184);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Next.NormalImage")));
            this.btn_Next.Size = new System.Drawing.Size(50, 21);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.TabStop = false;
            this.btn_Next.Text = "Next";
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Next.ToolTipText = null;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Previous
            // 
            this.btn_Previous.BackColor = System.Drawing.Color.Transparent;
            this.btn_Previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Previous.DisEnableImage = null;
            this.btn_Previous.DownImage = null;
            this.btn_Previous.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Previous.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Previous.HoverImage = null;
            this.btn_Previous.IsEnabled = true;
            this.btn_Previous.Location = new System.Drawing.Point(267, 184);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Previous.NormalImage")));
            this.btn_Previous.Size = new System.Drawing.Size(50, 21);
            this.btn_Previous.TabIndex = 3;
            this.btn_Previous.TabStop = false;
            this.btn_Previous.Text = "Previous";
            this.btn_Previous.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Previous.ToolTipText = null;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(0, 9);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(133, 14);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "Run Configuration Wizard";
            this.myLable1.TextStyle = AppControl.TextStyle.BackwardDiagonal;
            // 
            // Frm008
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(453, 264);
            this.Controls.Add(this.pnl_Main);
            this.Name = "Frm008";
            this.Text = "Frm008";
            this.Load += new System.EventHandler(this.Frm008_Load);
            this.Controls.SetChildIndex(this.pnl_Main, 0);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        /// <summary>
        /// The names Out0 to Out7 are the keys into OutModeList, HpfList and LpfList, so renaming a
        /// combo box breaks those lookups.
        /// </summary>
        private AppControl.MyComboBox Out0;
        private AppControl.MyComboBox Out7;
        private AppControl.MyComboBox Out5;
        private AppControl.MyComboBox Out3;
        private AppControl.MyComboBox Out1;
        private AppControl.MyComboBox Out6;
        private AppControl.MyComboBox Out4;
        private AppControl.MyComboBox Out2;
    }
    #endregion
}
