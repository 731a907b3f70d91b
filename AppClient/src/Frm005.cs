/*
 * Reads the current device's stored input flags into five ValueButtons on load and disables the
 * ones certain product ids lack. Clicking HiLevel clears RCA and clicking RCA clears HiLevel. Next
 * writes the choices back into the device's DevMess and appends an audio frame and then an
 * input-config frame to the queue supplied by the caller. Previous closes with Cancel and writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppControl;
using DevOperate;


namespace AppClient
{
    public partial class Frm005 : MyForm
    {
        DataTable dt = null;
        Queue<DataFrame> _frameQueue;

        public Frm005(Queue<DataFrame> frameQueue)
        {
            _frameQueue = frameQueue;
            InitializeComponent();
            foreach (Control c in pnl_Main.Controls)
            {
                if (!(c is ValueButton))
                { continue; }
                ValueButton v = c as ValueButton;
                // Handlers are attached after InitializeComponent has created the controls, and
                // only to ValueButton children of pnl_Main, so a button placed outside the panel
                // would not reach md_Click.
                v.Click += new EventHandler(md_Click);
            } 
        }

        private void Frm005_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Any nonzero stored byte counts as selected, so 2 shows the same as 1.
            this.HiLevel.Selected = (dm.InputConfig.InputCfg.HiLevel == 0) ? false : true;
            this.Optical.Selected = (dm.InputConfig.InputCfg.Optical == 0) ? false : true;
            this.RCA.Selected = (dm.InputConfig.InputCfg.RCA == 0) ? false : true;
            this.AUX.Selected = (dm.InputConfig.InputCfg.AUX == 0) ? false : true;
            this.BT.Selected = (dm.InputConfig.InputCfg.BT == 0) ? false : true;
            // Single quotes in proid are doubled so the value stays inside the SQL string literal.
            dt = CSysMess.DB.ExecSql("select * from InSet where proid='" + Convert.ToString(CSysMess.CurDevRow["proid"]).Replace("'", "''") + "'");
            this.Text = this.lbl_Titel.Text;
            // proid must parse as an unsigned 32-bit number; Convert.ToUInt32 throws on anything
            // else.
            UInt32 id = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            // On these product ids only HiLevel and BT (and their labels) stay usable. Their stored
            // Selected flags are left as they are.
            if (id == 0xff03010b || id == 0xff03010c)
            {
                this.Optical.IsEnabled = false;
                this.RCA.IsEnabled = false;
                this.AUX.IsEnabled = false;
                myLable5.Enabled = false;
                myLable4.Enabled = false;
                myLable6.Enabled = false;
            }
            else if (id == 0xff030102 || id == 0xff030103)
            {
                // For these two ids only AUX and its label are disabled.
                this.AUX.IsEnabled = false;
                myLable6.Enabled = false;
            }
        }
        void md_Click(object sender, EventArgs e)
        {
            // HiLevel and RCA are handled here; a click on either selects it and clears the other,
            // while other buttons pass through unchanged.
            ValueButton v = sender as ValueButton;
            if (v.Name == "HiLevel")
            {
                v.Selected = true;
                this.RCA.Selected = false;
            }
            else if (v.Name == "RCA")
            {
                v.Selected = true;
                this.HiLevel.Selected = false;
            }
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            DataFrame frame = null;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The audio mode follows HiLevel alone: 0 when it is selected, otherwise 1, so
            // choosing RCA gives 1.
            if (this.HiLevel.Selected)
                dm.Audio.InputMode.Mode = 0;
            else
                dm.Audio.InputMode.Mode = 1;
            // This frame is queued before the input flags are rewritten, so it precedes the
            // input-config frame.
            frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.Audio, (ushort)AppEnum.ObjType.Main);
            this._frameQueue.Enqueue(frame);
            // Convert.ToByte turns true into 1 and false into 0.
            dm.InputConfig.InputCfg.AUX =Convert.ToByte( AUX.Selected);
            dm.InputConfig.InputCfg.BT =Convert.ToByte( BT.Selected);
            dm.InputConfig.InputCfg.HiLevel = Convert.ToByte(HiLevel.Selected);
            dm.InputConfig.InputCfg.Optical = Convert.ToByte(Optical.Selected);
            dm.InputConfig.InputCfg.RCA = Convert.ToByte(RCA.Selected);

            frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.InputConfig, (ushort)AppEnum.ObjType.Main);
            this._frameQueue.Enqueue(frame);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
