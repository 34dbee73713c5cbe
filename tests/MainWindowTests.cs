/*
 * Opens the real main window in its unactivated state and checks its layout, the activation lock,
 * and that saved settings survive a restart. The constructor and Dispose clear the program's
 * registry key, so each test starts with no saved settings and no activation key.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    public class MainWindowTests : OknoProgramu
    {
        const string Klucz = "Software\\WelnoTix\\Hydroclima";
        public MainWindowTests()
        {
            // DeleteSubKeyTree with false does not throw when the key is missing. The machine-wide
            // ActivationKey value is removed too, so no earlier activation carries over.
            Registry.CurrentUser.DeleteSubKeyTree(Klucz, false);
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Klucz, true)) k?.DeleteValue("ActivationKey", false);
        }

        public override void Dispose()
        {
            base.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(Klucz, false);
        }

        static frmMain Otworz()
        {
            frmMain f = new frmMain();
            f.Show();
            // DoEvents lets the messages queued by Show be handled before the checks.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void StartsLockedOnStartTabWithEveryTabAndControlInPlace()
        {
            using (frmMain f = Otworz())
            {
                Assert.Equal(9, f.tabProgram.TabPages.Count);
                Assert.All(f.tabProgram.TabPages.Cast<TabPage>(), p => Assert.NotEmpty(p.Controls));
                // Every Control field of frmMain other than importReadingsReportControl and
                // context menus must sit on this form. The names of any that don't are collected,
                // so a failure lists them.
                var pozaFormatka = typeof(frmMain).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(p => typeof(Control).IsAssignableFrom(p.FieldType) && p.Name != "importReadingsReportControl")
                    .Select(p => (Control)p.GetValue(f))
                    .Where(c => c != null && !(c is ContextMenuStrip) && c.FindForm() != f).Select(c => c.Name);
                Assert.Empty(pozaFormatka);

                Assert.True(f.panelAktywacja.Visible);
                f.tabProgram.SelectedTab = f.tabOdczyt;
                // While locked, choosing another tab is undone and tabStart stays selected.
                Assert.Same(f.tabStart, f.tabProgram.SelectedTab);
            }
        }

        [Fact]
        public void WrongActivationKeyLeavesItLocked()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Klucz))
                k.SetValue("ActivationKey", "0123456789ABCDEF0123");
            using (frmMain f = Otworz())
            {
                Assert.False(f.btAktywacjaPodzielniki.Enabled);
                f.tabProgram.SelectedTab = f.tabKonfiguracja;
                Assert.Same(f.tabStart, f.tabProgram.SelectedTab);
            }
        }

        [Fact]
        public void SettingsSavedWithTheSaveButtonAreBackAfterRestart()
        {
            int wybrane;
            using (frmMain f = Otworz())
            {
                f.rbAngielski.Checked = true;
                f.tbFolderLogow.Text = "/tmp/logi/";
                f.lbExportAll.Items.Add(f.lbExportSelected.Items[2]);
                f.lbExportSelected.Items.RemoveAt(2);
                wybrane = f.lbExportSelected.Items.Count;
                // Control.OnClick is protected, so it is invoked by reflection to raise the save
                // button's Click.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.btZapiszUstawienia, new object[] { EventArgs.Empty });
            }
            using (frmMain f = Otworz())
            {
                Assert.True(f.rbAngielski.Checked);
                // Language index 1 is the one rbAngielski selects, so the configuration tab title
                // must be that language's entry in d.
                Assert.Equal(f.comm.d["langKonfiguracjaTab"][1], f.tabKonfiguracja.Text);
                Assert.Equal("/tmp/logi/", f.tbFolderLogow.Text);
                Assert.Equal(wybrane, f.lbExportSelected.Items.Count);
                // After the restart, the selected export list keeps the count left after the move,
                // and lbExportAll must begin with an entry starting "002.".
                Assert.StartsWith("002.", f.lbExportAll.Items[0].ToString());
            }
        }
    }
}
