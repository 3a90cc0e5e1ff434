/*
 * Shows one ground-bond step with numeric inputs and a frequency list and writes them back into
 * that step on OK. As in FormMedidaHG371TF, the constructor gets the step from abreMedida and
 * fills the controls, and buttonOK_Click copies them back before gravaMedida.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Dialog that creates or edits one HGI7000/GBT7200 ground-bond step of form1.ensaio: test
    /// current in A with one decimal, resistances in mOhms, time in s and the current's frequency.
    /// </summary>
    public class FormMedidaHGI7000GB : FormMedida
    {
        private ConfigMedidaHGI7000GB medida;
        private CheckBox checkBoxInicioAuto;
        private NumericUpDown numericUpDownCorrente;
        private NumericUpDown numericUpDownRmax;
        private NumericUpDown numericUpDownRmin;
        private NumericUpDown numericUpDownTempo;
        private ComboBox comboBoxFreq;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private Button buttonOK;
        private Button buttonEliminar;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private IContainer components = null;

        public FormMedidaHGI7000GB(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            medida = abreMedida(_form1, medidaIndex, _nova, _form1.ensaio.configHGI7000GB.medidas, _form1.atualizaDataGridHGI7000GB);
            // The stored current is converted from double and must lie between 1 and 30, and rmax
            // between 1 and 9999, or the Value setter throws.
            numericUpDownCorrente.Value = (decimal)medida.i;
            numericUpDownRmax.Value = medida.rmax;
            numericUpDownRmin.Value = medida.rmin;
            numericUpDownTempo.Value = medida.tempo;
            // Any frequency other than 50 is shown as the 60 Hz entry.
            if (medida.freq == 50) comboBoxFreq.SelectedIndex = 1;
            else comboBoxFreq.SelectedIndex = 0;
            mostraComuns(medida, controlInstrucaoImagemObs1, checkBoxInicioAuto, buttonOK, buttonEliminar, "GB", "resistência de aterramento");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            medida.i = (double)numericUpDownCorrente.Value;
            medida.rmax = (int)numericUpDownRmax.Value;
            medida.rmin = (int)numericUpDownRmin.Value;
            medida.tempo = (int)numericUpDownTempo.Value;
            // Text is always "60" or "50", because the list is DropDownList and the constructor
            // always selects an item, so the conversion cannot fail. A stored freq of 400 is shown
            // at index 0 and saved back as 60.
            medida.freq = Convert.ToInt32(comboBoxFreq.Text);
            gravaMedida();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The frequency items are added as "60" then "50", the index order the constructor relies
        /// on when it selects index 1 for 50.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxInicioAuto = new CheckBox();
            numericUpDownCorrente = new NumericUpDown();
            numericUpDownRmax = new NumericUpDown();
            numericUpDownRmin = new NumericUpDown();
            numericUpDownTempo = new NumericUpDown();
            comboBoxFreq = new ComboBox();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            buttonOK = new Button();
            buttonEliminar = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            ((ISupportInitialize)numericUpDownCorrente).BeginInit();
            ((ISupportInitialize)numericUpDownRmax).BeginInit();
            ((ISupportInitialize)numericUpDownRmin).BeginInit();
            ((ISupportInitialize)numericUpDownTempo).BeginInit();
            SuspendLayout();
            //
            // checkBoxInicioAuto
            //
            checkBoxInicioAuto.AutoSize = true;
            checkBoxInicioAuto.Location = new Point(186, 12);
            checkBoxInicioAuto.Name = "checkBoxInicioAuto";
            checkBoxInicioAuto.Size = new Size(108, 17);
            checkBoxInicioAuto.TabIndex = 0;
            checkBoxInicioAuto.Text = "Início automático";
            checkBoxInicioAuto.UseVisualStyleBackColor = true;
            //
            // numericUpDownCorrente
            //
            numericUpDownCorrente.DecimalPlaces = 1;
            numericUpDownCorrente.Increment = 0.1m;
            numericUpDownCorrente.Location = new Point(186, 38);
            numericUpDownCorrente.Maximum = 30;
            numericUpDownCorrente.Minimum = 1;
            numericUpDownCorrente.Name = "numericUpDownCorrente";
            numericUpDownCorrente.Size = new Size(120, 20);
            numericUpDownCorrente.TabIndex = 1;
            numericUpDownCorrente.Value = 1;
            //
            // numericUpDownRmax
            //
            numericUpDownRmax.Location = new Point(186, 64);
            numericUpDownRmax.Maximum = 9999;
            numericUpDownRmax.Minimum = 1;
            numericUpDownRmax.Name = "numericUpDownRmax";
            numericUpDownRmax.Size = new Size(120, 20);
            numericUpDownRmax.TabIndex = 2;
            numericUpDownRmax.Value = 1;
            //
            // numericUpDownRmin
            //
            numericUpDownRmin.Location = new Point(186, 90);
            numericUpDownRmin.Maximum = 9999;
            numericUpDownRmin.Name = "numericUpDownRmin";
            numericUpDownRmin.Size = new Size(120, 20);
            numericUpDownRmin.TabIndex = 3;
            //
            // numericUpDownTempo
            //
            numericUpDownTempo.Location = new Point(186, 116);
            numericUpDownTempo.Maximum = 255;
            numericUpDownTempo.Minimum = 1;
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(120, 20);
            numericUpDownTempo.TabIndex = 4;
            numericUpDownTempo.Value = 1;
            //
            // comboBoxFreq
            //
            comboBoxFreq.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFreq.FormattingEnabled = true;
            comboBoxFreq.Items.AddRange(new object[] { "60", "50" });
            comboBoxFreq.Location = new Point(186, 142);
            comboBoxFreq.Name = "comboBoxFreq";
            comboBoxFreq.Size = new Size(120, 21);
            comboBoxFreq.TabIndex = 5;
            //
            // controlInstrucaoImagemObs1
            //
            controlInstrucaoImagemObs1.Location = new Point(12, 174);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(459, 137);
            controlInstrucaoImagemObs1.TabIndex = 6;
            //
            // buttonOK
            //
            buttonOK.Location = new Point(204, 319);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 7;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            //
            // buttonEliminar
            //
            buttonEliminar.Location = new Point(396, 319);
            buttonEliminar.Name = "buttonEliminar";
            buttonEliminar.Size = new Size(75, 23);
            buttonEliminar.TabIndex = 8;
            buttonEliminar.Text = "Eliminar";
            buttonEliminar.UseVisualStyleBackColor = true;
            buttonEliminar.Click += buttonEliminar_Click;
            //
            // label1
            //
            label1.Location = new Point(12, 38);
            label1.Name = "label1";
            label1.Size = new Size(170, 20);
            label1.TabIndex = 101;
            label1.Text = "Corrente (A):";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            label2.Location = new Point(12, 64);
            label2.Name = "label2";
            label2.Size = new Size(170, 20);
            label2.TabIndex = 102;
            label2.Text = "Resistência máxima (mOhms):";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // label3
            //
            label3.Location = new Point(12, 90);
            label3.Name = "label3";
            label3.Size = new Size(170, 20);
            label3.TabIndex = 103;
            label3.Text = "Resistência mínima (mOhms):";
            label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.Location = new Point(12, 116);
            label4.Name = "label4";
            label4.Size = new Size(170, 20);
            label4.TabIndex = 104;
            label4.Text = "Tempo (s):";
            label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // label5
            //
            label5.Location = new Point(12, 142);
            label5.Name = "label5";
            label5.Size = new Size(170, 20);
            label5.TabIndex = 105;
            label5.Text = "Frequência (Hz):";
            label5.TextAlign = ContentAlignment.MiddleRight;
            //
            // FormMedidaHGI7000GB
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(483, 351);
            Controls.Add(checkBoxInicioAuto);
            Controls.Add(numericUpDownCorrente);
            Controls.Add(numericUpDownRmax);
            Controls.Add(numericUpDownRmin);
            Controls.Add(numericUpDownTempo);
            Controls.Add(comboBoxFreq);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(buttonOK);
            Controls.Add(buttonEliminar);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label5);
            Name = "FormMedidaHGI7000GB";
            Text = "FormMedidaHGI7000GB";
            ((ISupportInitialize)numericUpDownCorrente).EndInit();
            ((ISupportInitialize)numericUpDownRmax).EndInit();
            ((ISupportInitialize)numericUpDownRmin).EndInit();
            ((ISupportInitialize)numericUpDownTempo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
