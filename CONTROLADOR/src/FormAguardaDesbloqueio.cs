using System;
using System.Windows.Forms;

namespace CONTROLADOR
{
    /// <summary>
    /// Aviso mostrado enquanto o testador espera ser desbloqueado (config.dadosDesbloqueio.msg).
    /// Aberto e fechado por ExecutaEnsaio; sem botões, pois o operador age no equipamento.
    /// </summary>
    public class FormAguardaDesbloqueio : Form
    {
        private Label labelMensagem;
        private System.ComponentModel.IContainer components = null;

        public FormAguardaDesbloqueio(string msg)
        {
            InitializeComponent();
            labelMensagem.Text = msg;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelMensagem = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMensagem
            // 
            this.labelMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.labelMensagem.Name = "labelMensagem";
            this.labelMensagem.TabIndex = 0;
            this.labelMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAguardaDesbloqueio
            // 
            this.BackColor = System.Drawing.Color.Khaki;
            this.ClientSize = new System.Drawing.Size(480, 160);
            this.ControlBox = false;
            this.Controls.Add(this.labelMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormAguardaDesbloqueio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aguardando desbloqueio";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
