/*
 * Lets the user pick a 1-based range of LC leakage steps and inserts a copy of each step right
 * after that range, keeping their order. The constructor presets the last step to the list length.
 * buttonOK_Click checks the range against form1.ensaio.configHGI7000LC.medidas, then inserts the
 * clones. After that it refreshes the grid and marks the test as modified before closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// "Clonar grupo" of the HGI7000 leakage tab: clones steps first..last (1-based, as the grid
    /// numbers them) and inserts the clones, in the same order, right after the group.
    /// </summary>
    public class FormClonaMedidaLC : Form
    {
        private Form1 form1;
        private Label label1;
        private Label label2;
        private NumericUpDown numericUpDownPrimeira;
        private NumericUpDown numericUpDownUltima;
        private Button buttonOK;
        private Button buttonCancelar;
        private System.ComponentModel.IContainer components = null;

        public FormClonaMedidaLC(Form1 _form1)
        {
            InitializeComponent();
            form1 = _form1;
            AcceptButton = buttonOK;
            CancelButton = buttonCancelar;
            // Presets the range to end at the last step; with an empty list it stays at 1, the
            // spinner's minimum.
            numericUpDownUltima.Value = Math.Max(1, form1.ensaio.configHGI7000LC.medidas.Count);
            CenterToScreen();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<ConfigMedidaHGI7000LC> medidas = form1.ensaio.configHGI7000LC.medidas;
            // Both spinners count from 1, so their values are shifted to list indexes here.
            int primeira = (int)numericUpDownPrimeira.Value - 1;
            int ultima = (int)numericUpDownUltima.Value - 1;
            // With an empty list every range fails this check, because ultima is at least 0.
            if (primeira > ultima || ultima >= medidas.Count)
            {
                MessageBox.Show("A primeira medida deve vir antes da última ou ser a mesma, e ambas devem existir (1 a " +
                    medidas.Count + ").", "Clonar grupo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The clone of step i goes to ultima + 1 + (i - primeira), after the group, so the
            // steps read while cloning keep their places.
            for (int i = primeira; i <= ultima; i++)
            {
                ConfigMedidaHGI7000LC clone = new ConfigMedidaHGI7000LC();
                clone.Clonar(medidas[i]);
                // Example: steps 2..3 (primeira 1, ultima 2) put their clones at indexes 3 and 4,
                // so they come out as steps 4 and 5.
                medidas.Insert(ultima + 1 + i - primeira, clone);
            }
            // The grid is rebuilt and the change flagged only after clones were added; a rejected
            // range has already returned.
            form1.atualizaDataGridHGI7000LC();
            form1.controlModificado = true;
            Close();
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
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
            label1 = new Label();
            label2 = new Label();
            numericUpDownPrimeira = new NumericUpDown();
            numericUpDownUltima = new NumericUpDown();
            buttonOK = new Button();
            buttonCancelar = new Button();
            ((System.ComponentModel.ISupportInitialize)numericUpDownPrimeira).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownUltima).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 16);
            label1.Name = "label1";
            label1.Size = new Size(89, 13);
            label1.TabIndex = 4;
            label1.Text = "Primeira medida:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 42);
            label2.Name = "label2";
            label2.Size = new Size(80, 13);
            label2.TabIndex = 5;
            label2.Text = "Última medida:";
            // 
            // numericUpDownPrimeira
            // 
            numericUpDownPrimeira.Location = new Point(110, 14);
            numericUpDownPrimeira.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            numericUpDownPrimeira.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownPrimeira.Name = "numericUpDownPrimeira";
            numericUpDownPrimeira.Size = new Size(80, 20);
            numericUpDownPrimeira.TabIndex = 0;
            numericUpDownPrimeira.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownUltima
            // 
            numericUpDownUltima.Location = new Point(110, 40);
            numericUpDownUltima.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            numericUpDownUltima.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownUltima.Name = "numericUpDownUltima";
            numericUpDownUltima.Size = new Size(80, 20);
            numericUpDownUltima.TabIndex = 1;
            numericUpDownUltima.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonOK
            // 
            buttonOK.Location = new Point(34, 74);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 2;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonCancelar
            // 
            buttonCancelar.Location = new Point(115, 74);
            buttonCancelar.Name = "buttonCancelar";
            buttonCancelar.Size = new Size(75, 23);
            buttonCancelar.TabIndex = 3;
            buttonCancelar.Text = "Cancelar";
            buttonCancelar.UseVisualStyleBackColor = true;
            buttonCancelar.Click += buttonCancelar_Click;
            // 
            // FormClonaMedidaLC
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(224, 109);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(numericUpDownPrimeira);
            Controls.Add(numericUpDownUltima);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancelar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormClonaMedidaLC";
            Text = "Clonar grupo de medidas LC";
            ((System.ComponentModel.ISupportInitialize)numericUpDownPrimeira).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownUltima).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
