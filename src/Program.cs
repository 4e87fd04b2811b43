/*
 * Opens the update form after pre-selecting modules from the command-line arguments and ending
 * their running programs. Each argument containing "1", "2" or "3" checks the matching module box,
 * disables all three boxes and calls KillProcess with that module's code. KillProcess turns the
 * code into two process names and kills every running instance of each.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace Update
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            FrmMajAutomatique frm = new FrmMajAutomatique();
            // Matching uses Contains, so one argument such as "13" selects both modules, and each
            // match leaves all three boxes disabled.
            foreach (string item in args)
            {
                if(item.Contains("1"))
                {
                    frm.checkCompta.Checked = true;
                    frm.checkCompta.Enabled = false;
                    frm.checkPaie.Enabled = false;
                    frm.checkGestion.Enabled = false;

                    //Tuer le processus comptabilite pour évité problème de mise a jour
                    KillProcess("Cg");
                }

                if (item.Contains("2"))
                {
                    frm.checkPaie.Checked = true;
                    frm.checkPaie.Enabled = false;
                    frm.checkCompta.Enabled = false;
                    frm.checkGestion.Enabled = false;

                    //Tuer le processus paie pour évité problème de mise a jour
                    KillProcess("Gp");
                }

                if (item.Contains("3"))
                {
                    frm.checkGestion.Checked = true;
                    frm.checkGestion.Enabled = false;
                    frm.checkCompta.Enabled = false;
                    frm.checkPaie.Enabled = false;

                    KillProcess("Gc");
                }

                // An argument containing "4" is accepted but changes nothing.
                if (item.Contains("4"))
                {

                }
            }
            // Runs only after the kills; a process that exited or denied access was skipped.
            Application.Run(frm);
        }

        private static void KillProcess(string dossier)
        {
            // Each branch overwrites both names, so if dossier held several codes the last match
            // would win, with Gc over Gp over Cg.
            string myProcess1 = "";
            string myProcess2 = "";

            //COMPTABILITE
            if (dossier.Contains("Cg"))
            {
                //RECUPERER LE PROCESSUS
                myProcess1 = "CgLogin";
                myProcess2 = "CgAdmin";
            }

            //PAIE
            if (dossier.Contains("Gp"))
            {
                myProcess1 = "gpmenugeneral";
                myProcess2 = "GpAdmin";
            }

            //GESTION COMMERCIALE
            if (dossier.Contains("Gc"))
            {
                myProcess1 = "GcDotNet";
                myProcess2 = "GcMenuAdmin";
            }

            //récupérer les processus en cours
            Process[] runningProcesses1 = Process.GetProcessesByName(myProcess1);
            Process[] runningProcesses2 = Process.GetProcessesByName(myProcess2);

            foreach (var item in runningProcesses1)
            {
                // Kill does not wait for the process to exit, so a program may still be shutting
                // down when the form opens.
                try { item.Kill(); } catch (Exception) { }
            }

            foreach (var item in runningProcesses2)
            {
                try { item.Kill(); } catch (Exception) { }
            }
        }
    }
}
