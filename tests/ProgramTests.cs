/*
 * Runs the application's real entry point with one command-line argument, then checks the form's
 * checkboxes, a killed process or the copied files. Demarrer hands the open form to a callback on
 * the first idle, and that callback must close the window, directly or through the button, so the
 * entry point can return.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Update.Tests
{
    public class ProgramTests
    {
        // Au premier Idle, fin reçoit la fenêtre ouverte et la ferme.
        static FrmMajAutomatique Demarrer(string arg, Action<Form> fin)
        {
            FrmMajAutomatique frm = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Unsubscribing first means the callback runs only once, even though later idle
                // events occur while the window closes.
                Application.Idle -= idle;
                frm = (FrmMajAutomatique)Application.OpenForms[0];
                fin(frm);
            };
            Application.Idle += idle;
            // Invoke blocks until the message loop ends, so frm is only read back after the window
            // has closed.
            typeof(FrmMajAutomatique).Assembly.EntryPoint.Invoke(null, new object[] { new[] { arg } });
            return frm;
        }

        [Fact]
        public void ArgumentPaie_CocheVerrouilleEtTueLeProcessus()
        {
            string exe = Path.Combine(Path.GetTempPath(), "GpAdmin");
            // A sleep copy named GpAdmin keeps a process with that name running for sixty seconds,
            // and the test expects it to have exited within five.
            File.Copy("/bin/sleep", exe, true);
            Process paie = Process.Start(exe, "60");

            FrmMajAutomatique frm = Demarrer("2", f => f.Close());

            Assert.True(paie.WaitForExit(5000));
            Assert.True(frm.checkPaie.Checked);
            Assert.False(frm.checkCompta.Checked || frm.checkGestion.Checked);
            Assert.False(frm.checkCompta.Enabled || frm.checkPaie.Enabled || frm.checkGestion.Enabled);
        }

        [Fact]
        public void ArgumentSansModule_RienNeChange()
        {
            FrmMajAutomatique frm = Demarrer("4", f => f.Close());

            Assert.False(frm.checkCompta.Checked || frm.checkPaie.Checked || frm.checkGestion.Checked);
            Assert.True(frm.checkCompta.Enabled && frm.checkPaie.Enabled && frm.checkGestion.Enabled);
        }

        [Fact]
        public void MettreAJour_CopieLesSeulsModulesCoches()
        {
            // Relative paths resolve inside a fresh temporary folder, and the old Cg/CgLogin.exe
            // proves the overwrite through its contents.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            foreach (string f in new[] { "Maj/Cg/Etats/Bilan.rpt", "Maj/Cg/CgLogin.exe", "Maj/Gc/GcDotNet.exe", "Cg/CgLogin.exe" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(f));
                File.WriteAllText(f, f);
            }

            Demarrer("1", f => f.AcceptButton.PerformClick());

            Assert.Equal("Maj/Cg/CgLogin.exe", File.ReadAllText("Cg/CgLogin.exe"));
            Assert.True(File.Exists("Cg/Etats/Bilan.rpt"));
            Assert.False(Directory.Exists("Gc"));
        }
    }
}
