/*
 * Shows one functional-test step in either current or power mode and copies the edited values back
 * on OK before handing over to gravaMedida. The constructor reads the mode once into corrente, and
 * the OK handler relies on that same flag, so the saved fields always match the ones that were
 * visible. The current and power min/max controls sit at the same positions, so the constructor
 * swaps their visibility instead of moving them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Dialog that creates or edits one LGI2000/LGI3000 functional-test step of form1.ensaio. The
    /// routine's formaControle chooses the limits, as in the TF grid: 1 limits the current (limite_pi
    /// in A, i_min/i_max in A with decimals), any other value the power (limite_pi, p_min/p_max in VA).
    /// </summary>
    public class FormMedidaLGI2000TF : FormMedida
    {
        private ConfigMedidaTF medida;
        /// <summary>
        /// True when formaControle is 1, and fixed for the dialog's lifetime.
        /// </summary>
        private bool corrente;
        private CheckBox checkBoxInicioAuto;
        private NumericUpDown numericUpDownTempo;
        private NumericUpDown numericUpDownLimiteV;
        private NumericUpDown numericUpDownLimitePI;
        private NumericUpDown numericUpDownVmin;
        private NumericUpDown numericUpDownVmax;
        private NumericUpDown numericUpDownPmin;
        private NumericUpDown numericUpDownPmax;
        private NumericUpDown numericUpDownImin;
        private NumericUpDown numericUpDownImax;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private Button buttonOK;
        private Button buttonEliminar;
        private Label label1;
        private Label label2;
        private Label labelLimitePI;
        private Label label3;
        private Label label4;
        private Label labelPmin;
        private Label labelPmax;
        private Label labelImin;
        private Label labelImax;
        private IContainer components = null;

        public FormMedidaLGI2000TF(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            medida = abreMedida(_form1, medidaIndex, _nova, _form1.ensaio.configLGI2000TF.medidas, _form1.atualizaDataGridTF);
            corrente = form1.ensaio.configLGI2000TF.formaControle == 1;
            if (corrente)
            {
                // The current fields take the place of the power ones.
                labelLimitePI.Text = "Limite corrente (A):";
                // Must be lowered before limite_pi is assigned below, or the clamp there would use
                // the designer's 10000.
                numericUpDownLimitePI.Maximum = 20;
                labelPmin.Visible = labelPmax.Visible = numericUpDownPmin.Visible = numericUpDownPmax.Visible = false;
                labelImin.Visible = labelImax.Visible = numericUpDownImin.Visible = numericUpDownImax.Visible = true;
                // The doubles are cast to decimal for the two-decimal fields, whose range is 0 to
                // 20 A; for example, 2.5 shows as 2.50.
                numericUpDownImin.Value = (decimal)medida.i_min;
                numericUpDownImax.Value = (decimal)medida.i_max;
            }
            else
            {
                numericUpDownPmin.Value = medida.p_min;
                numericUpDownPmax.Value = medida.p_max;
            }
            numericUpDownTempo.Value = medida.tempo;
            numericUpDownLimiteV.Value = medida.limite_v;
            // Changing formaControle in form1 resets the current and power limits of every step but
            // not limite_pi, so a power limit may exceed the current range: it is cut to it.
            numericUpDownLimitePI.Value = Math.Min(medida.limite_pi, numericUpDownLimitePI.Maximum);
            numericUpDownVmin.Value = medida.v_min;
            numericUpDownVmax.Value = medida.v_max;
            mostraComuns(medida, controlInstrucaoImagemObs1, checkBoxInicioAuto, buttonOK, buttonEliminar, "TF", "teste funcional");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            medida.tempo = (int)numericUpDownTempo.Value;
            medida.limite_v = (int)numericUpDownLimiteV.Value;
            // Saved as an integer, so a value clamped in the constructor, such as 20, replaces the
            // old power limit once OK is pressed.
            medida.limite_pi = (int)numericUpDownLimitePI.Value;
            medida.v_min = (int)numericUpDownVmin.Value;
            medida.v_max = (int)numericUpDownVmax.Value;
            // Only the limits of the routine's mode are shown, so only they are copied.
            if (corrente)
            {
                // The decimal values go back to doubles and keep the two decimals the fields
                // allow.
                medida.i_min = (double)numericUpDownImin.Value;
                medida.i_max = (double)numericUpDownImax.Value;
            }
            else
            {
                // In current mode this branch is skipped, so p_min and p_max keep whatever values
                // the step already had.
                medida.p_min = (int)numericUpDownPmin.Value;
                medida.p_max = (int)numericUpDownPmax.Value;
            }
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

        private void InitializeComponent()
        {
            checkBoxInicioAuto = new CheckBox();
            numericUpDownTempo = new NumericUpDown();
            numericUpDownLimiteV = new NumericUpDown();
            numericUpDownLimitePI = new NumericUpDown();
            numericUpDownVmin = new NumericUpDown();
            numericUpDownVmax = new NumericUpDown();
            numericUpDownPmin = new NumericUpDown();
            numericUpDownPmax = new NumericUpDown();
            numericUpDownImin = new NumericUpDown();
            numericUpDownImax = new NumericUpDown();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            buttonOK = new Button();
            buttonEliminar = new Button();
            label1 = new Label();
            label2 = new Label();
            labelLimitePI = new Label();
            label3 = new Label();
            label4 = new Label();
            labelPmin = new Label();
            labelPmax = new Label();
            labelImin = new Label();
            labelImax = new Label();
            ((ISupportInitialize)numericUpDownTempo).BeginInit();
            ((ISupportInitialize)numericUpDownLimiteV).BeginInit();
            ((ISupportInitialize)numericUpDownLimitePI).BeginInit();
            ((ISupportInitialize)numericUpDownVmin).BeginInit();
            ((ISupportInitialize)numericUpDownVmax).BeginInit();
            ((ISupportInitialize)numericUpDownPmin).BeginInit();
            ((ISupportInitialize)numericUpDownPmax).BeginInit();
            ((ISupportInitialize)numericUpDownImin).BeginInit();
            ((ISupportInitialize)numericUpDownImax).BeginInit();
            SuspendLayout();
            //
            // checkBoxInicioAuto
            //
            checkBoxInicioAuto.AutoSize = true;
            checkBoxInicioAuto.Location = new Point(190, 12);
            checkBoxInicioAuto.Name = "checkBoxInicioAuto";
            checkBoxInicioAuto.Size = new Size(108, 17);
            checkBoxInicioAuto.TabIndex = 0;
            checkBoxInicioAuto.Text = "Início automático";
            checkBoxInicioAuto.UseVisualStyleBackColor = true;
            //
            // numericUpDownTempo
            //
            numericUpDownTempo.Location = new Point(190, 38);
            numericUpDownTempo.Maximum = 999;
            numericUpDownTempo.Minimum = 1;
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(90, 20);
            numericUpDownTempo.TabIndex = 1;
            numericUpDownTempo.Value = 1;
            //
            // numericUpDownLimiteV
            //
            numericUpDownLimiteV.Location = new Point(190, 64);
            numericUpDownLimiteV.Maximum = 500;
            numericUpDownLimiteV.Name = "numericUpDownLimiteV";
            numericUpDownLimiteV.Size = new Size(90, 20);
            numericUpDownLimiteV.TabIndex = 2;
            //
            // numericUpDownLimitePI
            //
            numericUpDownLimitePI.Location = new Point(474, 64);
            numericUpDownLimitePI.Maximum = 10000;
            numericUpDownLimitePI.Name = "numericUpDownLimitePI";
            numericUpDownLimitePI.Size = new Size(90, 20);
            numericUpDownLimitePI.TabIndex = 3;
            //
            // numericUpDownVmin
            //
            numericUpDownVmin.Location = new Point(190, 90);
            numericUpDownVmin.Maximum = 500;
            numericUpDownVmin.Name = "numericUpDownVmin";
            numericUpDownVmin.Size = new Size(90, 20);
            numericUpDownVmin.TabIndex = 4;
            //
            // numericUpDownVmax
            //
            numericUpDownVmax.Location = new Point(474, 90);
            numericUpDownVmax.Maximum = 500;
            numericUpDownVmax.Name = "numericUpDownVmax";
            numericUpDownVmax.Size = new Size(90, 20);
            numericUpDownVmax.TabIndex = 5;
            //
            // numericUpDownPmin
            //
            numericUpDownPmin.Increment = 10;
            numericUpDownPmin.Location = new Point(190, 116);
            numericUpDownPmin.Maximum = 10000;
            numericUpDownPmin.Name = "numericUpDownPmin";
            numericUpDownPmin.Size = new Size(90, 20);
            numericUpDownPmin.TabIndex = 6;
            //
            // numericUpDownPmax
            //
            numericUpDownPmax.Increment = 10;
            numericUpDownPmax.Location = new Point(474, 116);
            numericUpDownPmax.Maximum = 10000;
            numericUpDownPmax.Name = "numericUpDownPmax";
            numericUpDownPmax.Size = new Size(90, 20);
            numericUpDownPmax.TabIndex = 7;
            //
            // numericUpDownImin
            //
            numericUpDownImin.DecimalPlaces = 2;
            numericUpDownImin.Increment = 0.1m;
            numericUpDownImin.Location = new Point(190, 116);
            numericUpDownImin.Maximum = 20;
            numericUpDownImin.Name = "numericUpDownImin";
            numericUpDownImin.Size = new Size(90, 20);
            numericUpDownImin.TabIndex = 8;
            numericUpDownImin.Visible = false;
            //
            // numericUpDownImax
            //
            numericUpDownImax.DecimalPlaces = 2;
            numericUpDownImax.Increment = 0.1m;
            numericUpDownImax.Location = new Point(474, 116);
            numericUpDownImax.Maximum = 20;
            numericUpDownImax.Name = "numericUpDownImax";
            numericUpDownImax.Size = new Size(90, 20);
            numericUpDownImax.TabIndex = 9;
            numericUpDownImax.Visible = false;
            //
            // controlInstrucaoImagemObs1
            //
            controlInstrucaoImagemObs1.Location = new Point(12, 148);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(552, 137);
            controlInstrucaoImagemObs1.TabIndex = 10;
            //
            // buttonOK
            //
            buttonOK.Location = new Point(250, 293);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 11;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            //
            // buttonEliminar
            //
            buttonEliminar.Location = new Point(489, 293);
            buttonEliminar.Name = "buttonEliminar";
            buttonEliminar.Size = new Size(75, 23);
            buttonEliminar.TabIndex = 12;
            buttonEliminar.Text = "Eliminar";
            buttonEliminar.UseVisualStyleBackColor = true;
            buttonEliminar.Click += buttonEliminar_Click;
            //
            // label1
            //
            label1.Location = new Point(6, 38);
            label1.Name = "label1";
            label1.Size = new Size(180, 20);
            label1.TabIndex = 101;
            label1.Text = "Tempo (s):";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            label2.Location = new Point(6, 64);
            label2.Name = "label2";
            label2.Size = new Size(180, 20);
            label2.TabIndex = 102;
            label2.Text = "Limite tensão (V):";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelLimitePI
            //
            labelLimitePI.Location = new Point(290, 64);
            labelLimitePI.Name = "labelLimitePI";
            labelLimitePI.Size = new Size(180, 20);
            labelLimitePI.TabIndex = 103;
            labelLimitePI.Text = "Limite potência (VA):";
            labelLimitePI.TextAlign = ContentAlignment.MiddleRight;
            //
            // label3
            //
            label3.Location = new Point(6, 90);
            label3.Name = "label3";
            label3.Size = new Size(180, 20);
            label3.TabIndex = 104;
            label3.Text = "Tensão mínima (V):";
            label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.Location = new Point(290, 90);
            label4.Name = "label4";
            label4.Size = new Size(180, 20);
            label4.TabIndex = 105;
            label4.Text = "Tensão máxima (V):";
            label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelPmin
            //
            labelPmin.Location = new Point(6, 116);
            labelPmin.Name = "labelPmin";
            labelPmin.Size = new Size(180, 20);
            labelPmin.TabIndex = 106;
            labelPmin.Text = "Potência mínima (VA):";
            labelPmin.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelPmax
            //
            labelPmax.Location = new Point(290, 116);
            labelPmax.Name = "labelPmax";
            labelPmax.Size = new Size(180, 20);
            labelPmax.TabIndex = 107;
            labelPmax.Text = "Potência máxima (VA):";
            labelPmax.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelImin
            //
            labelImin.Location = new Point(6, 116);
            labelImin.Name = "labelImin";
            labelImin.Size = new Size(180, 20);
            labelImin.TabIndex = 108;
            labelImin.Text = "Corrente mínima (A):";
            labelImin.TextAlign = ContentAlignment.MiddleRight;
            labelImin.Visible = false;
            //
            // labelImax
            //
            labelImax.Location = new Point(290, 116);
            labelImax.Name = "labelImax";
            labelImax.Size = new Size(180, 20);
            labelImax.TabIndex = 109;
            labelImax.Text = "Corrente máxima (A):";
            labelImax.TextAlign = ContentAlignment.MiddleRight;
            labelImax.Visible = false;
            //
            // FormMedidaLGI2000TF
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(576, 325);
            Controls.Add(checkBoxInicioAuto);
            Controls.Add(numericUpDownTempo);
            Controls.Add(numericUpDownLimiteV);
            Controls.Add(numericUpDownLimitePI);
            Controls.Add(numericUpDownVmin);
            Controls.Add(numericUpDownVmax);
            Controls.Add(numericUpDownPmin);
            Controls.Add(numericUpDownPmax);
            Controls.Add(numericUpDownImin);
            Controls.Add(numericUpDownImax);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(buttonOK);
            Controls.Add(buttonEliminar);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(labelLimitePI);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(labelPmin);
            Controls.Add(labelPmax);
            Controls.Add(labelImin);
            Controls.Add(labelImax);
            Name = "FormMedidaLGI2000TF";
            Text = "FormMedidaLGI2000TF";
            ((ISupportInitialize)numericUpDownTempo).EndInit();
            ((ISupportInitialize)numericUpDownLimiteV).EndInit();
            ((ISupportInitialize)numericUpDownLimitePI).EndInit();
            ((ISupportInitialize)numericUpDownVmin).EndInit();
            ((ISupportInitialize)numericUpDownVmax).EndInit();
            ((ISupportInitialize)numericUpDownPmin).EndInit();
            ((ISupportInitialize)numericUpDownPmax).EndInit();
            ((ISupportInitialize)numericUpDownImin).EndInit();
            ((ISupportInitialize)numericUpDownImax).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
