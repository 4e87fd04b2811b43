namespace Update
{
    partial class FrmMajAutomatique
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.checkCompta = new System.Windows.Forms.CheckBox();
            this.checkPaie = new System.Windows.Forms.CheckBox();
            this.checkGestion = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkCompta
            // 
            this.checkCompta.AutoSize = true;
            this.checkCompta.Location = new System.Drawing.Point(12, 12);
            this.checkCompta.Name = "checkCompta";
            this.checkCompta.TabIndex = 0;
            this.checkCompta.Text = "Comptabilité";
            // 
            // checkPaie
            // 
            this.checkPaie.AutoSize = true;
            this.checkPaie.Location = new System.Drawing.Point(12, 35);
            this.checkPaie.Name = "checkPaie";
            this.checkPaie.TabIndex = 1;
            this.checkPaie.Text = "Paie";
            // 
            // checkGestion
            // 
            this.checkGestion.AutoSize = true;
            this.checkGestion.Location = new System.Drawing.Point(12, 58);
            this.checkGestion.Name = "checkGestion";
            this.checkGestion.TabIndex = 2;
            this.checkGestion.Text = "Gestion commerciale";
            // 
            // FrmMajAutomatique
            // 
            this.ClientSize = new System.Drawing.Size(224, 121);
            this.Controls.Add(this.checkCompta);
            this.Controls.Add(this.checkPaie);
            this.Controls.Add(this.checkGestion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmMajAutomatique";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mise à jour automatique";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.CheckBox checkCompta;
        public System.Windows.Forms.CheckBox checkPaie;
        public System.Windows.Forms.CheckBox checkGestion;
    }
}
