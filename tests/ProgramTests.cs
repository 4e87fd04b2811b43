using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Update.Tests
{
    // Une seule classe : xunit n'y lance pas deux fenêtres à la fois.
    public class ProgramTests
    {
        // Lance Update.exe par son point d'entrée ; la fenêtre ouverte est passée à agir au premier Idle, puis fermée.
        static FrmMajAutomatique Demarrer(string[] args, Action<FrmMajAutomatique> agir = null)
        {
            FrmMajAutomatique frm = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                frm = (FrmMajAutomatique)Application.OpenForms[0];
                agir?.Invoke(frm);
                if (!frm.IsDisposed) frm.Close();
            };
            Application.Idle += idle;
            typeof(FrmMajAutomatique).Assembly.EntryPoint.Invoke(null, new object[] { args });
            return frm;
        }

        [Fact]
        public void ArgumentPaie_CocheVerrouilleEtTueLeProcessus()
        {
            string exe = Path.Combine(Path.GetTempPath(), "GpAdmin");
            File.Copy("/bin/sleep", exe, true);
            Process paie = Process.Start(exe, "60");

            FrmMajAutomatique frm = Demarrer(new[] { "2" });

            Assert.True(paie.WaitForExit(5000));
            Assert.True(frm.checkPaie.Checked);
            Assert.False(frm.checkCompta.Checked || frm.checkGestion.Checked);
            Assert.False(frm.checkCompta.Enabled || frm.checkPaie.Enabled || frm.checkGestion.Enabled);
        }

        [Fact]
        public void ArgumentSansModule_RienNeChange()
        {
            FrmMajAutomatique frm = Demarrer(new[] { "4" });

            Assert.False(frm.checkCompta.Checked || frm.checkPaie.Checked || frm.checkGestion.Checked);
            Assert.True(frm.checkCompta.Enabled && frm.checkPaie.Enabled && frm.checkGestion.Enabled);
        }
    }
}
