/*
 * UI tests that drive MAIN through its menus with dialog handlers set up in advance. Each
 * Fixture.OnDialog call comes before the Menu_click that opens the dialog it answers. Settings are
 * saved once with OK before the company switch or the basic DB field is looked at.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>Settings, barcode labels, export and company switching: faults found following the jobs.</summary>
    public class SettingsSweepTests
    {
        [Fact]
        public void CompanySwitchOpensAfterTheSettingsWereSaved()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Fixture.OnDialog<INPUTCONFIG>(cfg => Fixture.Field<SimpleButton>(cfg, "Button_ok").PerformClick());
            main.Menu_click("환경설정");

            int listed = -1;
            Fixture.OnDialog<OFFICE>(office =>
            {
                listed = Fixture.Field<ListView>(office, "Listview_list").Items.Count;
                office.Close();
            });
            main.Menu_click("사업장변경");

            // The switch dialog must list one entry per item in a freshly built DBCONN's nums, and
            // the saved probe.xml must hold an office element.
            Assert.Equal(new DBCONN(false, Fixture.WebId).nums.Count, listed);
            Assert.Contains("<office", File.ReadAllText(Path.Combine(Application.StartupPath, "probe.xml")));
        }
            [Fact]
        public void SettingsStillFindTheCompanyAfterASwitch()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            string before = null, after = null;
            Fixture.OnDialog<INPUTCONFIG>(cfg => Fixture.Field<SimpleButton>(cfg, "Button_ok").PerformClick());
            main.Menu_click("환경설정");
            Fixture.OnDialog<INPUTCONFIG>(cfg => { before = Fixture.Field<TextEdit>(cfg, "Textbox_basic_db").Text; cfg.Close(); });
            main.Menu_click("환경설정");
            Fixture.OnDialog<OFFICE>(office => office.Close());
            main.Menu_click("사업장변경");
            Fixture.OnDialog<INPUTCONFIG>(cfg => { after = Fixture.Field<TextEdit>(cfg, "Textbox_basic_db").Text; cfg.Close(); });
            main.Menu_click("환경설정");

            // An empty basic DB field would let the equality below pass trivially, so emptiness is
            // ruled out first.
            Assert.NotEqual("", before);
            Assert.Equal(before, after);
        }
    }
}
