using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CONTROLADOR
{
    /// <summary>
    /// Campos digitados no final do ensaio (os habilitados em config.dadosDigitadosFinal). O OK
    /// grava os valores em resultado.dadosDigitadosFinal antes de ExecutaEnsaio gravar o relatório.
    /// </summary>
    public class FormFinal : Form
    {
        private List<CampoDigitado> campos = new List<CampoDigitado>();
        public List<TextBox> textBoxesCampos = new List<TextBox>();

        private Label labelTitulo;
        public Button btnOK;
        private System.ComponentModel.IContainer components = null;

        public FormFinal(Form1 pai, Resultado resultado)
        {
            InitializeComponent();

            // Os campos pedidos, abaixo do título.
            int y = FormIdentificacao.adicionaCampos(this, resultado.dadosDigitadosFinal.campos, 40, campos, textBoxesCampos);
            btnOK.Top = y + 10;
            ClientSize = new System.Drawing.Size(ClientSize.Width, y + 50);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < campos.Count; i++)
                campos[i].valor = textBoxesCampos[i].Text;
            DialogResult = DialogResult.OK;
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
            this.labelTitulo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(12, 12);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.TabIndex = 0;
            this.labelTitulo.Text = "Preencha os dados finais do ensaio:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(155, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormFinal
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 120);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormFinal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados finais";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
