/*
 * Checks that choosing the first language in Frm017 retranslates the open main window and its
 * hosted Delay page, and that the choice is written to SystemSet.xml so LoadData restores it. The
 * settings file and SysLang are saved first and put back in finally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AppClient;
using DevOperate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// J29: the language switch of the logo dialog (Frm017), with the main window open offline
    /// </summary>
    public class LanguageTests : AppHarness
    {
        [Fact]
        public void ChoosingChineseInTheLogoDialogTurnsTheOpenWindowAndItsPagesChineseAndHoldsAtTheNextStart()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.xml");
            byte[] setting = File.Exists(file) ? File.ReadAllBytes(file) : null;
            string lang = CSysMess.SysLang;
            try
            {
                DspDevice.Unplugged = true;
                // Cancelling FrmSelect with the device unplugged starts the main window offline.
                _answer = f => { if (f is FrmSelect) Call(f, "btn_Cancel_Click"); };
                Start();
                using (Frm017 f17 = new Frm017())
                {
                    f17.Show();
                    Call(f17, "btn_L001_Click");
                    Assert.Equal("关于", f17.Text);
                }
                Control delayPage = Field<PictureBox>(_main, "pBox").Controls["Frm002"];   // hosted, TopLevel false
                Assert.Equal(new[] { "保存设置", "静音" },
                    new[] { Field<ToolStripMenuItem>(_main, "ts_Save").Text, delayPage.Controls.Find("lbl_Mute", true)[0].Text });

                // Another language is set in memory and the settings reloaded, so only the stored
                // value can bring back L001.
                CSysMess.SysLang = "L002";
                CSysMess.LoadData();                                                        // the next start
                Assert.Equal("L001", CSysMess.SysLang);
            }
            finally
            {
                // A settings file that did not exist before is deleted again.
                if (setting == null) File.Delete(file); else File.WriteAllBytes(file, setting);
                CSysMess.SysLang = lang;
            }
        }
    }
}
