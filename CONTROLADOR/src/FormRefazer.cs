using System;
using System.Windows.Forms;

namespace CONTROLADOR
{
    /// <summary>
    /// Pergunta modal feita por ExecutaEnsaio depois de uma medida. "REFAZER" pede a repetição da
    /// medida (pai.medidaRefaz), "CANCELAR ENSAIO" cancela o ensaio (pai.cancelaEnsaio) e os demais
    /// botões seguem sem marcar nada. Na pergunta da tensão de alimentação (dois botões) quem chama
    /// repete a leitura por conta própria, então "REFAZER" não marca medidaRefaz.
    /// </summary>
    public class FormRefazer : Form
    {
        private Form1 pai;
        private bool marcaRefaz;

        private Label labelMensagem;
        public Button btn1;
        public Button btn2;
        public Button btn3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Medida reprovada: refazer ou continuar.
        /// </summary>
        public FormRefazer(Form1 _pai) : this(_pai, "A medida foi reprovada.\r\nDeseja refazer a medida?", "REFAZER", "CONTINUAR", null)
        {
        }

        public FormRefazer(Form1 _pai, string msg, string b1, string b2) : this(_pai, msg, b1, b2, null)
        {
            marcaRefaz = false;
        }

        public FormRefazer(Form1 _pai, string msg, string b1, string b2, string b3)
        {
            InitializeComponent();
            pai = _pai;
            marcaRefaz = true;
            labelMensagem.Text = msg;
            btn1.Text = b1;
            btn2.Text = b2;
            if (b3 != null) btn3.Text = b3; else btn3.Visible = false;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            string texto = ((Button)sender).Text;
            if (texto == "REFAZER" && marcaRefaz) pai.medidaRefaz = true;
            if (texto == "CANCELAR ENSAIO") pai.cancelaEnsaio = true;
            Close();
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
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMensagem
            // 
            this.labelMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.labelMensagem.Location = new System.Drawing.Point(12, 12);
            this.labelMensagem.Name = "labelMensagem";
            this.labelMensagem.Size = new System.Drawing.Size(500, 70);
            this.labelMensagem.TabIndex = 0;
            this.labelMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(12, 92);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(160, 35);
            this.btn1.TabIndex = 1;
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(182, 92);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(160, 35);
            this.btn2.TabIndex = 2;
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(352, 92);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(160, 35);
            this.btn3.TabIndex = 3;
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new System.EventHandler(this.btn_Click);
            // 
            // FormRefazer
            // 
            this.ClientSize = new System.Drawing.Size(524, 139);
            this.ControlBox = false;
            this.Controls.Add(this.labelMensagem);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormRefazer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medida";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
