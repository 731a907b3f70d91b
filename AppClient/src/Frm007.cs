/*
 * Assigns a speaker position to each of the eight output combos (Out0 to Out7), using positions
 * listed in the SpeakSet table for the current device. A position can be picked from a combo's own
 * list or from the shared context menu, and both paths end in SetSpeak. SetSpeak writes site, side
 * and speaker id into the device's ChModeList and unassigns any other channel whose position
 * clashes. Load shows the stored assignments and reads the filter type list. Next turns each
 * channel's position back into a SpeakSet row, fills the HPF and LPF entries from it, and queues
 * the device frames.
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
    public partial class Frm007 : AppControl.MyForm
    {
        /// <summary>
        /// Queue owned by the caller; btn_Next_Click adds this form's frames to it, and nothing
        /// else here reads it.
        /// </summary>
        Queue<DataFrame> _frameQueue;
        /// <summary>
        /// SpeakSet rows for the current device. The constructor uses them to build the menu and
        /// combo items, and btn_Next_Click searches them again by position.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Sets the order in which speaker ids are grouped in the menu and combos: every row with
        /// speakid 0 comes first, then 7, 4, 2, 1 and 8. Rows with any other speakid are never
        /// listed.
        /// </summary>
        byte[] sortlist = new byte[] { 0, 7, 4, 2, 1, 8 };
        /// <summary>
        /// Filter type keys from the device defaults, filled in Load. A key's index in this list is
        /// the Type value written in btn_Next_Click.
        /// </summary>
        List<string> hltpList = new List<string>();
        List<string> bwList = new List<string>();
        List<string> lwList = new List<string>();
      /// <summary>
      /// InitializeComponent must run before the SpeakSet query, because the loop below fills the
      /// context menu and the Out combos it creates.
      /// </summary>
      public Frm007(Queue<DataFrame> frameQueue)
        {
            _frameQueue = frameQueue;
            InitializeComponent();
            // Single quotes in proid are doubled so the value stays inside the SQL string literal.
            string sql = string.Format("select * from SpeakSet where proid='{0}' order by spksite,spkside,speakid", CSysMess.CurDevRow["proid"].ToString().Replace("'", "''"));
            dt = CSysMess.DB.ExecSql(sql);
            // Removes the menu items set up at design time, so the menu holds only the rows read
            // from the database.
            context.Items.Clear();
            foreach (int speakid in sortlist)
            {                
                DataRow[] selectRow = dt.Select("speakid=" + speakid);
                foreach (DataRow dr in selectRow)
                {
                    ToolStripMenuItem mi = new ToolStripMenuItem();
                    // The "site,side,speakid" tag is the shared key format. SetSpeak, Load and the
                    // menu check marks all parse or compare strings in exactly this form.
                    string outlist = dr["spksite"] + "," + dr["spkside"] + "," + dr["speakid"];
                    mi.Tag = outlist;
                    mi.Name = "item" + dr["spksite"] + dr["spkside"] + dr["speakid"];
                    mi.Text = dr["spkname"].ToString().GetText();
                    mi.Click += new EventHandler(item_Click);
                    context.Items.Add(mi);
                    // One Item instance is added to all eight combos, so every combo lists the
                    // same positions in the same order.
                    Item item = new Item();
                    item.Text = mi.Text;
                    item.Tag = mi.Tag;
                    mi.Click += new EventHandler(item_Click);
                    Out0.Items.Add(item); Out1.Items.Add(item); Out2.Items.Add(item);
                    Out3.Items.Add(item); Out4.Items.Add(item); Out5.Items.Add(item);
                    Out6.Items.Add(item); Out7.Items.Add(item);
                }  
            }
            // Only the MyComboBox children of pnl_Main get the handlers, which ties the controls'
            // names to the ChModeList keys used everywhere else.
            foreach (Control c in pnl_Main.Controls)
            {
                if (c is MyComboBox)
                {
                    MyComboBox cob = c as MyComboBox;
                    cob.UpDownButtonClick += new EventHandler(cob_UpDownButtonClick);
                    cob.SelectedIndexChanged += cob_SelectedIndexChanged;
                }
            }
        }
      private void Frm007_Load(object sender, EventArgs e)
      {
          AppCommon.InitilSystemSet(this);
          DevMess cm = CSysMess.CurDevRow["mess"] as DevMess;
          foreach (Control c in pnl_Main.Controls)
          {
              if (!(c is MyComboBox)) continue;
              MyComboBox cmb = c as MyComboBox;
              // A channel the device doesn't report shows the unassigned text and is skipped.
              // SetSpeak would later index ChModeList by its name.
              if (!cm.ChModeList.ContainsKey(cmb.Name))
              {
                  cmb.Text = "Not_Assigned".GetText();
                  continue;

              }
              // Rebuilds the stored position in tag form; for example, Site 0, Side 1 and Speaker
              // 7 become "0,1,7". The combo then shows the text of the first menu item with that
              // tag.
              string outlist = "";
              outlist = outlist + cm.ChModeList[cmb.Name].ChMode.Site + ",";
              outlist = outlist + cm.ChModeList[cmb.Name].ChMode.Side + ",";
              outlist = outlist + cm.ChModeList[cmb.Name].ChMode.Speaker;
              foreach (ToolStripMenuItem mi in context.Items)
              {
                  if (mi.Tag.ToString() != outlist) continue;
                  cmb.Text = mi.Text;
                  break;
              }

              
          }

          // This local dt is the device's default parameter table and hides the SpeakSet field of
          // the same name inside this method only.
          DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
          DataRow[] r= dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
          string hltype = r[0]["fixedval"].ToString();
          // Only the part before the first '|' is kept, and it is split on commas into hltpList.
          // The code expects at least one matching row in r.
          string[] arr = hltype.Split('|');
          this.hltpList = arr[0].Split(',').ToList() ;
          this.Text = myLable1.Text;
          // The CH7 and CH8 labels and their combos Out6 and Out7 are shown but can't be used on
          // this page.
          myLable10.Enabled = false;
          myLable11.Enabled = false;
          Out6.Enabled = false;
          Out7.Enabled = false;
      }
      /// <summary>
      /// A choice made from the combo's own list goes through the same SetSpeak path as a choice
      /// from the context menu.
      /// </summary>
      void cob_SelectedIndexChanged(object sender, EventArgs e)
      {
          MyComboBox cob = sender as MyComboBox;
          SetSpeak(cob, cob.Items[cob.SelectedIndex].Tag.ToString(), cob.Text);
      }
      void item_Click(object sender, EventArgs e)
      {
          DevMess cm = CSysMess.CurDevRow["mess"] as DevMess;
          ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
          // context.Tag holds the combo whose button last opened the menu, as set in
          // cob_UpDownButtonClick.
          MyComboBox cob = context.Tag as MyComboBox;
          SetSpeak(cob, tsmi.Tag.ToString(), tsmi.Text);  
      }
      /// <summary>
      /// Applies the position given in outparmlist to the channel named by cob.Name, then resolves
      /// clashes with the other channels. A channel that is cleared gets 0,0,0 in ChModeList, and
      /// its combo shows the item tagged "0,0,0".
      /// </summary>
      private void SetSpeak(MyComboBox cob, string outparmlist, string spkname)
      {
          DevMess cm = CSysMess.CurDevRow["mess"] as DevMess;
          cob.Text = spkname;
          cob.Tag = outparmlist;
          string[] arr = outparmlist.Split(',');
          cm.ChModeList[cob.Name].ChMode.Site = byte.Parse(arr[0]);
          cm.ChModeList[cob.Name].ChMode.Side = byte.Parse(arr[1]);
          cm.ChModeList[cob.Name].ChMode.Speaker = byte.Parse(arr[2]);
          // Setting a channel to 0,0,0 can't clash with anything, so the other channels are left
          // unchanged.
          if (outparmlist == "0,0,0") return;
          foreach (string name in cm.ChModeList.Keys)
          {
              // Channels already at 0,0,0 are skipped, so unassigned channels never count as
              // duplicates of one another.
              if (name == cob.Name) continue;
              if (cm.ChModeList[name].ChMode.Speaker == 0 && cm.ChModeList[name].ChMode.Side == 0
                  && cm.ChModeList[name].ChMode.Site == 0) continue;
              if (cm.ChModeList[cob.Name].ChMode.Speaker == cm.ChModeList[name].ChMode.Speaker
                  && cm.ChModeList[cob.Name].ChMode.Side == cm.ChModeList[name].ChMode.Side &&
                  cm.ChModeList[cob.Name].ChMode.Site == cm.ChModeList[name].ChMode.Site)
              {
                  //当前通道与其它通道相同置为未分配
                  cm.ChModeList[name].ChMode.Side = 0;
                  cm.ChModeList[name].ChMode.Site = 0;
                  cm.ChModeList[name].ChMode.Speaker = 0;
                  // ChModeList keys are used as control names in pnl_Main. Each key must match a
                  // combo there, such as "Out2".
                  MyComboBox tcob = pnl_Main.Controls[name] as MyComboBox;
                  foreach (Item it in tcob.Items)
                  {
                      //找到未分配项
                      if (it.Tag.ToString() == "0,0,0")
                      {
                          tcob.Text = it.Text;
                          tcob.Tag = it.Tag;
                          break;
                      }
                  }
              }
              // Example: Out0 set to "0,1,7" clears Out2 at "0,1,2" but keeps a channel at
              // "0,1,8". In the other direction, Out1 set to "0,1,2" clears Out0 at "0,1,7".
              if (cm.ChModeList[cob.Name].ChMode.Speaker == 7)
              {
                  //当前通道为组合音箱Fullrange，则与之同侧的非Subwoofer通道置为未分配
                  if (cm.ChModeList[name].ChMode.Speaker == 8) continue;
                  if (cm.ChModeList[name].ChMode.Side != cm.ChModeList[cob.Name].ChMode.Side)
                      continue;
                  if (cm.ChModeList[name].ChMode.Site != cm.ChModeList[cob.Name].ChMode.Site)
                      continue;
                  //置为未分配
                  cm.ChModeList[name].ChMode.Side = 0;
                  cm.ChModeList[name].ChMode.Site = 0;
                  cm.ChModeList[name].ChMode.Speaker = 0;
                  MyComboBox tcob = pnl_Main.Controls[name] as MyComboBox;
                  foreach (Item it in tcob.Items)
                  {
                      //找到未分配项
                      if (it.Tag.ToString() == "0,0,0")
                      {
                          tcob.Text = it.Text;
                          tcob.Tag = it.Tag;
                          break;
                      }
                  }
              }
              else
              {
                  //当前通道非Fullrange,则与其同侧Fullrange置为未分配
                  if (cm.ChModeList[name].ChMode.Speaker != 7) continue;
                  if (cm.ChModeList[name].ChMode.Side != cm.ChModeList[cob.Name].ChMode.Side)
                      continue;
                  if (cm.ChModeList[name].ChMode.Site != cm.ChModeList[cob.Name].ChMode.Site)
                      continue;
                  //置为未分配
                  cm.ChModeList[name].ChMode.Side = 0;
                  cm.ChModeList[name].ChMode.Site = 0;
                  cm.ChModeList[name].ChMode.Speaker = 0;
                  MyComboBox tcob = pnl_Main.Controls[name] as MyComboBox;
                  foreach (Item it in tcob.Items)
                  {
                      //找到未分配项
                      if (it.Tag.ToString() == "0,0,0")
                      {
                          tcob.Text = it.Text;
                          tcob.Tag = it.Tag;
                          break;
                      }
                  }

              }
          }
      }
      void cob_UpDownButtonClick(object sender, EventArgs e)
      {
          DevMess cm = CSysMess.CurDevRow["mess"] as DevMess;
          MyComboBox cob = sender as MyComboBox;
          // Every menu item is unchecked first. It is then checked only if the first channel found
          // at its position is the combo that was clicked, so positions held by other channels
          // stay unchecked.
          foreach (ToolStripMenuItem tsmi in context.Items)
          {
              string[] arr = tsmi.Tag.ToString().Split(',');
              byte site = byte.Parse(arr[0]);
              byte side = byte.Parse(arr[1]);
              byte speaker = byte.Parse(arr[2]);
              tsmi.Checked = false;
              foreach (string name in cm.ChModeList.Keys)
              {
                  if (cm.ChModeList[name].ChMode.Site == site &&
                      cm.ChModeList[name].ChMode.Side == side &&
                      cm.ChModeList[name].ChMode.Speaker == speaker)
                  {
                      tsmi.Checked = (name == cob.Name) ? true : false;
                      break;
                  }
                     

                      
              }
          }
          // Stores the target combo before showing the menu, because item_Click reads it from
          // context.Tag. The menu opens one pixel below the combo.
          context.Tag = cob;
          context.Show(cob, 0, cob.Height + 1);
      }

        /// <summary>
        /// Each channel's position is looked up in SpeakSet again. Frames are built in memory and
        /// queued only after every channel has matched a row.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            DevMess cm = CSysMess.CurDevRow["mess"] as DevMess;
            List<DataFrame> frames = new List<DataFrame>();
            foreach (string name in cm.ChModeList.Keys)
            {
                byte site = cm.ChModeList[name].ChMode.Site;
                byte side = cm.ChModeList[name].ChMode.Side;
                byte spkid = cm.ChModeList[name].ChMode.Speaker;
                DataRow[] selectRow = dt.Select("speakid=" + spkid + " and spksite=" + site 
                    + " and spkside=" + side);
                // If a channel's position has no SpeakSet row, the form stays open and nothing is
                // queued; the frames reach _frameQueue only once every channel has its row.
                if (selectRow.Length == 0) return;
                // The hp, lp, lbp and hbp columns go straight into the channel's HPF and LPF
                // frequency and bypass fields.
                cm.HpfList[name].Hlpf.Fc = Convert.ToUInt32(selectRow[0]["hp"].ToString());
                cm.LpfList[name].Hlpf.Fc = Convert.ToUInt32(selectRow[0]["lp"].ToString());
                cm.LpfList[name].Hlpf.Bypass = Convert.ToByte(selectRow[0]["lbp"].ToString());
                cm.HpfList[name].Hlpf.Bypass = Convert.ToByte(selectRow[0]["hbp"].ToString());
                string hskey = selectRow[0]["filtermd"] + "_" + selectRow[0]["hs"];
                // The filter type is the index of "filtermd_hs" (or "filtermd_ls" for the LPF) in
                // hltpList; a key in the third position gives type 2.
                cm.HpfList[name].Hlpf.Type = (byte)(hltpList.IndexOf(hskey));
                string lskey = selectRow[0]["filtermd"] + "_" + selectRow[0]["ls"];
                cm.LpfList[name].Hlpf.Type = (byte)(hltpList.IndexOf(lskey));
                // Three frames per channel, in this order: HPF and LPF with ObjType.Gain, then the
                // channel mode with ObjType.Main.
                frames.Add(FrameBuild.BuildFrame(CSysMess.CurDevRow, cm.HpfList[name], (ushort)AppEnum.ObjType.Gain));
                frames.Add(FrameBuild.BuildFrame(CSysMess.CurDevRow, cm.LpfList[name], (ushort)AppEnum.ObjType.Gain));
                frames.Add(FrameBuild.BuildFrame(CSysMess.CurDevRow, cm.ChModeList[name], (ushort)AppEnum.ObjType.Main));
                
            }
            frames.ForEach(_frameQueue.Enqueue);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes with Cancel and queues no frames. Any assignments already changed by SetSpeak
        /// stay in ChModeList.
        /// </summary>
        private void btn_Previous_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
