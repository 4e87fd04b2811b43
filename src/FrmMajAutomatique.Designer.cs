namespace Update
{
    partial class FrmMajAutomatique
    {
        private void InitializeComponent()
        {
            this.checkCompta = new System.Windows.Forms.CheckBox();
            this.checkPaie = new System.Windows.Forms.CheckBox();
            this.checkGestion = new System.Windows.Forms.CheckBox();
            this.btnMaj = new System.Windows.Forms.Button();
            this.checkCompta.AutoSize = true;
            this.checkCompta.Location = new System.Drawing.Point(12, 12);
            this.checkCompta.Text = "Comptabilité";
            this.checkPaie.AutoSize = true;
            this.checkPaie.Location = new System.Drawing.Point(12, 35);
            this.checkPaie.Text = "Paie";
            this.checkGestion.AutoSize = true;
            this.checkGestion.Location = new System.Drawing.Point(12, 58);
            this.checkGestion.Text = "Gestion commerciale";
            this.btnMaj.Location = new System.Drawing.Point(12, 86);
            this.btnMaj.Size = new System.Drawing.Size(200, 23);
            this.btnMaj.Text = "Mettre à jour";
            this.btnMaj.Click += new System.EventHandler(this.btnMaj_Click);
            this.AcceptButton = this.btnMaj;
            this.ClientSize = new System.Drawing.Size(224, 121);
            this.Controls.Add(this.checkCompta);
            this.Controls.Add(this.checkPaie);
            this.Controls.Add(this.checkGestion);
            this.Controls.Add(this.btnMaj);
            this.Text = "Mise à jour automatique";
        }

        public System.Windows.Forms.CheckBox checkCompta;
        public System.Windows.Forms.CheckBox checkPaie;
        public System.Windows.Forms.CheckBox checkGestion;
        private System.Windows.Forms.Button btnMaj;
    }
}
