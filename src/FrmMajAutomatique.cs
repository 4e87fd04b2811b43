/*
 * Lets the user tick any of three modules and, when the button is clicked, copies each ticked
 * module's folder from the configured update folder into the configured installation folder, then
 * closes the window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Update.Properties;

namespace Update
{
    public partial class FrmMajAutomatique : Form
    {
        public FrmMajAutomatique()
        {
            InitializeComponent();
        }

        private void btnMaj_Click(object sender, EventArgs e)
        {
            if (checkCompta.Checked) MettreAJour("Cg");
            if (checkPaie.Checked) MettreAJour("Gp");
            if (checkGestion.Checked) MettreAJour("Gc");
            this.Close();
        }

        // Copie DossierMaj\<dossier> dans DossierInstallation\<dossier>, en écrasant les anciens fichiers.
        private static void MettreAJour(string dossier)
        {
            string source = Path.Combine(Settings.Default.DossierMaj, dossier);
            string cible = Path.Combine(Settings.Default.DossierInstallation, dossier);
            foreach (string fichier in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // Dropping the source prefix and its separator keeps the relative path. For
                // example, Maj/Cg/Etats/Bilan.rpt becomes Etats/Bilan.rpt, which is then placed
                // under the target folder.
                string destination = Path.Combine(cible, fichier.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                File.Copy(fichier, destination, true);
            }
        }
    }
}
