using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CONTROLADOR
{
    /// <summary>
    /// Instrução de uma medida que não começa sozinha. Aberta sem ser modal, com a janela principal
    /// desabilitada, enquanto ExecutaEnsaio espera por pai.continuaEnsaio ou pai.cancelaEnsaio.
    /// Fechar a janela sem confirmar cancela o ensaio, pois o botão Stop está desabilitado junto com
    /// a janela principal.
    /// </summary>
    public class FormInstrucao : Form
    {
        private Form1 pai;
        private bool continua;

        private Label labelInstrucao;
        private PictureBox pictureBoxImagem;
        public Button btnContinuar;
        public Button btnCancelar;
        private System.ComponentModel.IContainer components = null;

        public FormInstrucao(Form1 _pai, string titulo, string instrucao, string imagem)
        {
            InitializeComponent();
            pai = _pai;
            Text = titulo;
            labelInstrucao.Text = instrucao;
            if (!String.IsNullOrEmpty(imagem) && File.Exists(imagem))
                pictureBoxImagem.Image = Image.FromFile(imagem);
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            continua = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormInstrucao_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (continua) pai.continuaEnsaio = true; else pai.cancelaEnsaio = true;
            pai.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (pictureBoxImagem.Image != null))
            {
                pictureBoxImagem.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelInstrucao = new System.Windows.Forms.Label();
            this.pictureBoxImagem = new System.Windows.Forms.PictureBox();
            this.btnContinuar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInstrucao
            // 
            this.labelInstrucao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelInstrucao.Location = new System.Drawing.Point(12, 12);
            this.labelInstrucao.Name = "labelInstrucao";
            this.labelInstrucao.Size = new System.Drawing.Size(560, 80);
            this.labelInstrucao.TabIndex = 0;
            // 
            // pictureBoxImagem
            // 
            this.pictureBoxImagem.Location = new System.Drawing.Point(12, 100);
            this.pictureBoxImagem.Name = "pictureBoxImagem";
            this.pictureBoxImagem.Size = new System.Drawing.Size(560, 300);
            this.pictureBoxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImagem.TabIndex = 1;
            this.pictureBoxImagem.TabStop = false;
            // 
            // btnContinuar
            // 
            this.btnContinuar.Location = new System.Drawing.Point(176, 412);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(100, 30);
            this.btnContinuar.TabIndex = 2;
            this.btnContinuar.Text = "OK";
            this.btnContinuar.UseVisualStyleBackColor = true;
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(288, 412);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(120, 30);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar ensaio";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FormInstrucao
            // 
            this.AcceptButton = this.btnContinuar;
            this.ClientSize = new System.Drawing.Size(584, 454);
            this.Controls.Add(this.labelInstrucao);
            this.Controls.Add(this.pictureBoxImagem);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInstrucao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInstrucao_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
