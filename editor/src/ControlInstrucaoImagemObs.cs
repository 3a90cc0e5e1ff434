/*
 * Holds the instruction, image path and remark of one measurement in text boxes, plus eight byte
 * fields for the scanner that are shown only when the measurement uses one. A caller loads
 * everything with preenche, then reads the texts back through the read-only properties and copies
 * the bytes out with extraiScanner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Edita a instrução, a imagem (caminho do arquivo que o controlador mostra ao operador) e a
    /// observação de uma medida e, só com scanner, os 8 bytes das chaves do scanner.
    /// </summary>
    public class ControlInstrucaoImagemObs : UserControl
    {
        private Label labelInstrucao;
        private TextBox textBoxInstrucao;
        private Label labelImagem;
        private TextBox textBoxImagem;
        private Button buttonImagem;
        private Label labelObservacao;
        private TextBox textBoxObservacao;
        private Label labelScanner;
        private NumericUpDown numericUpDownScanner0;
        private NumericUpDown numericUpDownScanner1;
        private NumericUpDown numericUpDownScanner2;
        private NumericUpDown numericUpDownScanner3;
        private NumericUpDown numericUpDownScanner4;
        private NumericUpDown numericUpDownScanner5;
        private NumericUpDown numericUpDownScanner6;
        private NumericUpDown numericUpDownScanner7;
        private NumericUpDown[] numericUpDownScanner;
        private IContainer components = null;

        public ControlInstrucaoImagemObs()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the eight fields; the array lets
            // preenche and extraiScanner loop over them by index 0 to 7.
            numericUpDownScanner = new NumericUpDown[] { numericUpDownScanner0, numericUpDownScanner1, numericUpDownScanner2, numericUpDownScanner3,
                                                         numericUpDownScanner4, numericUpDownScanner5, numericUpDownScanner6, numericUpDownScanner7 };
        }

        public string instrucao { get { return textBoxInstrucao.Text; } }
        public string imagem { get { return textBoxImagem.Text; } }
        public string observacao { get { return textBoxObservacao.Text; } }

        public void preenche(string instrucao, string imagem, string observacao, byte[] scanner, bool comScanner)
        {
            textBoxInstrucao.Text = instrucao;
            textBoxImagem.Text = imagem;
            textBoxObservacao.Text = observacao;
            // scanner needs at least 8 elements. Values are loaded even when comScanner is false,
            // so the hidden fields keep the passed bytes and extraiScanner returns them unchanged.
            for (int i = 0; i < 8; i++)
            {
                numericUpDownScanner[i].Value = scanner[i];
                numericUpDownScanner[i].Visible = comScanner;
            }
            labelScanner.Visible = comScanner;
        }

        public void extraiScanner(byte[] scanner)
        {
            // Fills the caller's array in place, so it needs at least 8 elements. The cast loses
            // nothing because iniciaScanner limits each field to 0..255.
            for (int i = 0; i < 8; i++) scanner[i] = (byte)numericUpDownScanner[i].Value;
        }

        private void buttonImagem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.Filter = "Imagens (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Todos os arquivos (*.*)|*.*";
            dialogo.Title = "Imagem da instrução";
            // Cancelling the dialog leaves the current path untouched.
            if (dialogo.ShowDialog() == DialogResult.OK) textBoxImagem.Text = dialogo.FileName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelInstrucao = new Label();
            textBoxInstrucao = new TextBox();
            labelImagem = new Label();
            textBoxImagem = new TextBox();
            buttonImagem = new Button();
            labelObservacao = new Label();
            textBoxObservacao = new TextBox();
            labelScanner = new Label();
            numericUpDownScanner0 = new NumericUpDown();
            numericUpDownScanner1 = new NumericUpDown();
            numericUpDownScanner2 = new NumericUpDown();
            numericUpDownScanner3 = new NumericUpDown();
            numericUpDownScanner4 = new NumericUpDown();
            numericUpDownScanner5 = new NumericUpDown();
            numericUpDownScanner6 = new NumericUpDown();
            numericUpDownScanner7 = new NumericUpDown();
            ((ISupportInitialize)numericUpDownScanner0).BeginInit();
            ((ISupportInitialize)numericUpDownScanner1).BeginInit();
            ((ISupportInitialize)numericUpDownScanner2).BeginInit();
            ((ISupportInitialize)numericUpDownScanner3).BeginInit();
            ((ISupportInitialize)numericUpDownScanner4).BeginInit();
            ((ISupportInitialize)numericUpDownScanner5).BeginInit();
            ((ISupportInitialize)numericUpDownScanner6).BeginInit();
            ((ISupportInitialize)numericUpDownScanner7).BeginInit();
            SuspendLayout();
            //
            // labelInstrucao
            //
            labelInstrucao.AutoSize = true;
            labelInstrucao.Location = new Point(0, 3);
            labelInstrucao.Name = "labelInstrucao";
            labelInstrucao.Size = new Size(55, 13);
            labelInstrucao.TabIndex = 0;
            labelInstrucao.Text = "Instrução:";
            //
            // textBoxInstrucao
            //
            textBoxInstrucao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxInstrucao.Location = new Point(70, 0);
            textBoxInstrucao.Multiline = true;
            textBoxInstrucao.Name = "textBoxInstrucao";
            textBoxInstrucao.ScrollBars = ScrollBars.Vertical;
            textBoxInstrucao.Size = new Size(366, 40);
            textBoxInstrucao.TabIndex = 1;
            //
            // labelImagem
            //
            labelImagem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelImagem.AutoSize = true;
            labelImagem.Location = new Point(0, 49);
            labelImagem.Name = "labelImagem";
            labelImagem.Size = new Size(45, 13);
            labelImagem.TabIndex = 2;
            labelImagem.Text = "Imagem:";
            //
            // textBoxImagem
            //
            textBoxImagem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxImagem.Location = new Point(70, 46);
            textBoxImagem.Name = "textBoxImagem";
            textBoxImagem.Size = new Size(334, 20);
            textBoxImagem.TabIndex = 3;
            //
            // buttonImagem
            //
            buttonImagem.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonImagem.Location = new Point(408, 45);
            buttonImagem.Name = "buttonImagem";
            buttonImagem.Size = new Size(28, 22);
            buttonImagem.TabIndex = 4;
            buttonImagem.Text = "...";
            buttonImagem.UseVisualStyleBackColor = true;
            buttonImagem.Click += new EventHandler(buttonImagem_Click);
            //
            // labelObservacao
            //
            labelObservacao.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelObservacao.AutoSize = true;
            labelObservacao.Location = new Point(0, 75);
            labelObservacao.Name = "labelObservacao";
            labelObservacao.Size = new Size(68, 13);
            labelObservacao.TabIndex = 5;
            labelObservacao.Text = "Observação:";
            //
            // textBoxObservacao
            //
            textBoxObservacao.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxObservacao.Location = new Point(70, 72);
            textBoxObservacao.Name = "textBoxObservacao";
            textBoxObservacao.Size = new Size(366, 20);
            textBoxObservacao.TabIndex = 6;
            //
            // labelScanner
            //
            labelScanner.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelScanner.AutoSize = true;
            labelScanner.Location = new Point(0, 103);
            labelScanner.Name = "labelScanner";
            labelScanner.Size = new Size(50, 13);
            labelScanner.TabIndex = 7;
            labelScanner.Text = "Scanner:";
            //
            // numericUpDownScanner0..7
            //
            iniciaScanner(numericUpDownScanner0, 0);
            iniciaScanner(numericUpDownScanner1, 1);
            iniciaScanner(numericUpDownScanner2, 2);
            iniciaScanner(numericUpDownScanner3, 3);
            iniciaScanner(numericUpDownScanner4, 4);
            iniciaScanner(numericUpDownScanner5, 5);
            iniciaScanner(numericUpDownScanner6, 6);
            iniciaScanner(numericUpDownScanner7, 7);
            //
            // ControlInstrucaoImagemObs
            //
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(numericUpDownScanner7);
            Controls.Add(numericUpDownScanner6);
            Controls.Add(numericUpDownScanner5);
            Controls.Add(numericUpDownScanner4);
            Controls.Add(numericUpDownScanner3);
            Controls.Add(numericUpDownScanner2);
            Controls.Add(numericUpDownScanner1);
            Controls.Add(numericUpDownScanner0);
            Controls.Add(labelScanner);
            Controls.Add(textBoxObservacao);
            Controls.Add(labelObservacao);
            Controls.Add(buttonImagem);
            Controls.Add(textBoxImagem);
            Controls.Add(labelImagem);
            Controls.Add(textBoxInstrucao);
            Controls.Add(labelInstrucao);
            Name = "ControlInstrucaoImagemObs";
            Size = new Size(436, 122);
            ((ISupportInitialize)numericUpDownScanner0).EndInit();
            ((ISupportInitialize)numericUpDownScanner1).EndInit();
            ((ISupportInitialize)numericUpDownScanner2).EndInit();
            ((ISupportInitialize)numericUpDownScanner3).EndInit();
            ((ISupportInitialize)numericUpDownScanner4).EndInit();
            ((ISupportInitialize)numericUpDownScanner5).EndInit();
            ((ISupportInitialize)numericUpDownScanner6).EndInit();
            ((ISupportInitialize)numericUpDownScanner7).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Os 8 campos do scanner são iguais, lado a lado na última linha.
        /// </summary>
        private void iniciaScanner(NumericUpDown campo, int i)
        {
            campo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // Field i sits at x = 70 + 46i. Field 0 lines up with the text boxes at 70, and field
            // 7 starts at 392 and ends at 434, inside the control's 436-pixel width.
            campo.Location = new Point(70 + i * 46, 100);
            campo.Maximum = 255;
            campo.Name = "numericUpDownScanner" + i;
            campo.Size = new Size(42, 20);
            // Tab order 8 to 15 continues after labelScanner's 7.
            campo.TabIndex = 8 + i;
        }
    }
}
