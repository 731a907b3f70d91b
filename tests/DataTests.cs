/*
 * Checks the product data loaded by CSysMess.LoadData for every product in DevListDt: the speaker
 * tables the wizard queries, the default values selected per module and parameter, and the
 * language table. It also saves and reloads the system settings. A lookup that finds no row, or a
 * text that won't parse, throws and fails the test, so a parse call whose result is discarded is
 * itself a check. The language tests restore a fresh SystemSet in finally blocks, so later tests
 * start from the default language.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DevOperate;
using Xunit;

namespace Tests
{
    public class DataTests
    {
        // Frm007's menu items (= Frm002's speaker controls) and its "Not_Assigned".
        static readonly string[] Positions = { "Not_Assigned",
            "FL_Fullrange", "FR_Fullrange", "RL_Fullrange", "RR_Fullrange", "FC_Fullrange",
            "FL_Tweeter", "FR_Tweeter", "RL_Tweeter", "RR_Tweeter", "FC_Tweeter",
            "FL_Midrange", "FR_Midrange", "RL_Midrange", "RR_Midrange", "FC_Midrange",
            "FL_Midbass", "FR_Midbass", "RL_Midbass", "RR_Midbass",
            "L_Subwoofer", "R_Subwoofer", "C_Subwoofer" };

        public DataTests()
        {
            // xUnit builds a new instance for every test, so the static tables are loaded before
            // each one.
            CSysMess.LoadData();
        }

        static DataRow Def(uint proid, string module, string parm)
        {
            // Takes the first Out row; a missing one makes [0] throw IndexOutOfRangeException,
            // failing the calling test.
            return CSysMess.DefValueDt[proid].Select("module='" + module + "' and chntype='Out' and parmname='" + parm + "' ")[0];
        }

        [Fact]
        public void TheWizardQueriesOfFrm007AndFrm008GiveEveryPositionWithAKnownFilterType()
        {
            foreach (DataRow dev in CSysMess.DevListDt.Rows)
            {
                string proid = dev["proid"].ToString();
                // The allowed filter names: the HPF Type fixedval before its '|', split at commas.
                var types = Def(Convert.ToUInt32(proid), "HPF", "Type")["fixedval"].ToString().Split('|')[0].Split(',');
                DataTable dt = CSysMess.DB.ExecSql("select * from SpeakSet where proid=@p0 order by spksite,spkside,speakid", proid);
                // The product's speaker names must be exactly the Positions set, compared sorted
                // so their order doesn't matter.
                Assert.Equal(Positions.OrderBy(s => s), dt.Rows.Cast<DataRow>().Select(r => r["spkname"].ToString()).OrderBy(s => s));
                foreach (DataRow r in dt.Rows)
                {
                    // Frm007 Next finds each channel's position, Not Assigned included ("0,0,0").
                    Assert.Single(dt.Select("speakid=" + r["speakid"] + " and spksite=" + r["spksite"] + " and spkside=" + r["spkside"]));
                    // filtermd and a slope joined with '_' must be an allowed name, hp lies
                    // between 20 and lp, and each bypass flag is 0 or 1.
                    Assert.Contains(r["filtermd"] + "_" + r["hs"], types);
                    Assert.Contains(r["filtermd"] + "_" + r["ls"], types);
                    Assert.InRange(Convert.ToUInt32(r["hp"].ToString()), 20u, Convert.ToUInt32(r["lp"].ToString()));
                    Assert.InRange(Convert.ToByte(r["hbp"].ToString()), 0, 1);
                    Assert.InRange(Convert.ToByte(r["lbp"].ToString()), 0, 1);
                    Assert.NotNull(CSysMess.LangDt.Rows.Find(r["spkname"]));
                }
                Assert.Single(dt.Select("speakid=0 and spksite=0 and spkside=0"));

                // The left join gives each position's default size; the next loop checks that this
                // size exists exactly once in SpeakSize, so a position without a matching size
                // fails.
                DataTable defdt = CSysMess.DB.ExecSql(@"select SpeakSize.speakid,SpeakSize.hp,SpeakSize.lp,SpeakSize.hs,SpeakSize.ls,SpeakSize.filtermd,SpeakSet.defspksize 
                                         from SpeakSet left join SpeakSize on SpeakSet.speakid=SpeakSize.speakid and SpeakSet.defspksize=SpeakSize.spksize 
                                         where SpeakSet.proid=@p0 ", proid);
                DataTable sizes = CSysMess.DB.ExecSql("select * from SpeakSize where proid=@p0", proid);
                foreach (DataRow r in dt.Rows)
                {
                    DataRow d = defdt.Select("speakid=" + r["speakid"])[0];
                    Assert.Single(sizes.Select("speakid=" + r["speakid"] + " and spksize='" + d["defspksize"] + "'"));
                }
                foreach (DataRow r in sizes.Rows)
                {
                    Assert.Contains(r["filtermd"] + "_" + r["hs"], types);
                    Assert.Contains(r["filtermd"] + "_" + r["ls"], types);
                }
            }
        }

        [Fact]
        public void EveryDefValueRowTheCodeSelectsExistsForEveryProductAndParsesInsideItsRange()
        {
            var ci = CultureInfo.InvariantCulture;
            foreach (DataRow dev in CSysMess.DevListDt.Rows)
            {
                uint proid = Convert.ToUInt32(dev["proid"]);
                DataTable mod = CSysMess.ModuleDt[proid];
                // bands is the largest PEQ count; the Fc defaults hold one comma-separated value
                // per band, and the GAIN and MCUGAIN defaults hold one per module.
                int bands = mod.Select("module='PEQ'").Max(r => Convert.ToInt32(r["count"]));
                Assert.Equal(8, mod.Select("module='PEQ'").Length);
                Assert.Equal(bands, Def(proid, "PEQ", "Fc")["defvalue"].ToString().Split(',').Select(s => Convert.ToUInt32(s)).Count());
                Assert.Equal(mod.Select("module='GAIN'").Length, Def(proid, "GAIN", "Gain")["defvalue"].ToString().Split(',').Length);
                Assert.Equal(mod.Select("module='MCUGAIN'").Length, Def(proid, "MCUGAIN", "Gain")["defvalue"].ToString().Split(',').Length);
                foreach (var mp in new[] { "PEQ.Fc", "PEQ.Gain", "PEQ.Q", "GAIN.Gain", "MCUGAIN.Gain", "COMP.Attack", "COMP.Release", "COMP.Ratio", "COMP.Thrd", "DELAY.Time" })
                {
                    DataRow r = Def(proid, mp.Split('.')[0], mp.Split('.')[1]);
                    // The limits parse with the invariant culture, so '.' is the decimal point
                    // whatever the machine's culture.
                    decimal max = Convert.ToDecimal(r["maxvalue"].ToString(), ci), min = Convert.ToDecimal(r["minvalue"].ToString(), ci);
                    foreach (string v in r["defvalue"].ToString().Split(','))
                        Assert.InRange((decimal)float.Parse(v, ci), min, max);
                }
                // Attack and Release defaults must be a single whole number; Convert throws on a
                // list or a fraction.
                Convert.ToUInt32(Def(proid, "COMP", "Attack")["defvalue"].ToString());
                Convert.ToUInt32(Def(proid, "COMP", "Release")["defvalue"].ToString());
                foreach (var mp in new[] { "PEQ.Bypass", "PEQ.Type", "GAIN.Mute", "GAIN.Phase", "COMP.Bypass" })
                    Byte.Parse(Def(proid, mp.Split('.')[0], mp.Split('.')[1])["defvalue"].ToString());
                Assert.NotEqual(0m, Convert.ToDecimal(Def(proid, "DELAY", "Time")["fixedval"].ToString(), ci));
                string[] hl = Def(proid, "HPF", "Type")["fixedval"].ToString().Split('|');
                // The part after '|' needs one hex byte per filter name before it; for example,
                // three names need three bytes.
                Assert.Equal(hl[0].Split(',').Length, hl[1].Split(',').Select(s => Convert.ToByte(s, 16)).Count());
            }
        }

        [Fact]
        public void TextsAreLookedUpByCodeInTheColumnOfTheLanguageAndEveryCodeUsedHasBoth()
        {
            try
            {
                // The column read is named by SystemSet.SysLang, so setting CSysMess.SysLang
                // switches the text returned for the same code.
                CSysMess.SysLang = "L001";
                Assert.Equal("保存设置", CSysMess.LangDt.Rows.Find("ts_Save")[CSysMess.SystemSet.SysLang]);
                CSysMess.SysLang = "L002";
                Assert.Equal("Save Setup", CSysMess.LangDt.Rows.Find("ts_Save")[CSysMess.SystemSet.SysLang]);
                // Codes C0001..C0022 come from the "0000" format, plus C0027 and the menu codes; a
                // code missing from LangDt makes r null and fails with an exception.
                var codes = Enumerable.Range(1, 22).Select(i => "C" + i.ToString("0000")).Concat(new[] { "C0027",
                    "ts_Save", "ts_Load", "ts_SaveAll", "ts_LoadAll", "ts_Update", "ts_Reset", "ts_Exit", "ts_Connect", "ts_Run",
                    "ts_Store", "ts_Rem", "ts_WorkingMode", "ts_RsMem", "ts_CopyMem", "ts_CopyMemOther",
                    "ts_Hilevel", "ts_RCA", "ts_AUX", "ts_Optical", "ts_BT" });
                foreach (string code in codes)
                {
                    DataRow r = CSysMess.LangDt.Rows.Find(code);
                    Assert.False(string.IsNullOrEmpty(r["L001"].ToString()) || string.IsNullOrEmpty(r["L002"].ToString()), code);
                }
                // The English C0016 text must carry the @dev token.
                Assert.Contains("@dev", CSysMess.LangDt.Rows.Find("C0016")["L002"].ToString());
            }
            finally
            {
                CSysMess.SystemSet = new SystemSet();
            }
        }

        [Fact]
        public void SaveSystemSetKeepsLanguageAndTipForTheNextStart()
        {
            // The settings file sits beside the test binaries; it is deleted in finally so later
            // LoadData calls find none.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.xml");
            try
            {
                CSysMess.SystemSet.SysLang = "L001";
                CSysMess.SystemSet.ShowTip = 1;
                CCommon.SaveSystemSet();
                // A fresh SystemSet reads L002, so the L001 seen after LoadData can only come from
                // the saved file.
                CSysMess.SystemSet = new SystemSet();
                Assert.Equal("L002", CSysMess.SysLang);
                CSysMess.LoadData();
                Assert.Equal("L001", CSysMess.SysLang);
                Assert.Equal(1, CSysMess.SystemSet.ShowTip);
            }
            finally
            {
                File.Delete(file);
                CSysMess.SystemSet = new SystemSet();
            }
        }
    }
}
