/*
 * Shows one functional-test step as a grid of numeric inputs and writes the inputs back into that
 * step when OK is pressed. The constructor gets the step from abreMedida, passing the step list
 * and the grid refresh callback. It then copies every field into its control and hands the shared
 * controls to mostraComuns. buttonOK_Click copies the controls back and calls gravaMedida, so the
 * step object changes only on OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Dialog that creates or edits one HG371+TF371/HGF148 functional-test step of form1.ensaio:
    /// the outlet, the supply limits and the accepted bands of voltage, current, apparent and active
    /// power and power factor, in the units of the TF grid.
    /// </summary>
    public class FormMedidaHG371TF : FormMedida
    {
        /// <summary>
        /// The step being shown; edits in the controls reach this object only in buttonOK_Click.
        /// </summary>
        private ConfigMedidaHG371TF medida;
        private CheckBox checkBoxInicioAuto;
        private NumericUpDown numericUpDownTomada;
        private NumericUpDown numericUpDownTempo;
        private NumericUpDown numericUpDownVLimite;
        private NumericUpDown numericUpDownILimite;
        private NumericUpDown numericUpDownVmin;
        private NumericUpDown numericUpDownVmax;
        private NumericUpDown numericUpDownImin;
        private NumericUpDown numericUpDownImax;
        private NumericUpDown numericUpDownPapMin;
        private NumericUpDown numericUpDownPapMax;
        private NumericUpDown numericUpDownPatMin;
        private NumericUpDown numericUpDownPatMax;
        private NumericUpDown numericUpDownFpMin;
        private NumericUpDown numericUpDownFpMax;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private Button buttonOK;
        private Button buttonEliminar;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private IContainer components = null;

        public FormMedidaHG371TF(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            medida = abreMedida(_form1, medidaIndex, _nova, _form1.ensaio.configHG371TF.medidas, _form1.atualizaDataGridHG371TF);
            // Each assignment is checked against the range set in InitializeComponent, and
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside it. So a stored tempo
            // of 0 (minimum 1) or a vMax above 500 ends construction with that exception.
            numericUpDownTomada.Value = medida.tomada;
            numericUpDownTempo.Value = medida.tempo;
            numericUpDownVLimite.Value = medida.vLimite;
            numericUpDownILimite.Value = medida.iLimite;
            numericUpDownVmin.Value = medida.vMin;
            numericUpDownVmax.Value = medida.vMax;
            numericUpDownImin.Value = medida.iMin;
            numericUpDownImax.Value = medida.iMax;
            numericUpDownPapMin.Value = medida.papMin;
            numericUpDownPapMax.Value = medida.papMax;
            numericUpDownPatMin.Value = medida.patMin;
            numericUpDownPatMax.Value = medida.patMax;
            numericUpDownFpMin.Value = medida.fpMin;
            numericUpDownFpMax.Value = medida.fpMax;
            mostraComuns(medida, controlInstrucaoImagemObs1, checkBoxInicioAuto, buttonOK, buttonEliminar, "TF", "teste funcional");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            medida.tomada = (int)numericUpDownTomada.Value;
            medida.tempo = (int)numericUpDownTempo.Value;
            medida.vLimite = (int)numericUpDownVLimite.Value;
            // Current limit, current band and power factor are stored without an int cast, so
            // their two decimal places are kept (0.35 A stays 0.35); the other fields go through
            // (int).
            medida.iLimite = numericUpDownILimite.Value;
            medida.vMin = (int)numericUpDownVmin.Value;
            medida.vMax = (int)numericUpDownVmax.Value;
            medida.iMin = numericUpDownImin.Value;
            medida.iMax = numericUpDownImax.Value;
            medida.papMin = (int)numericUpDownPapMin.Value;
            medida.papMax = (int)numericUpDownPapMax.Value;
            medida.patMin = (int)numericUpDownPatMin.Value;
            medida.patMax = (int)numericUpDownPatMax.Value;
            medida.fpMin = numericUpDownFpMin.Value;
            medida.fpMax = numericUpDownFpMax.Value;
            // Runs only after every field has been copied, so gravaMedida sees the whole edited
            // step.
            gravaMedida();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true) and only if it
            // was set; base disposal runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets each input's range, step and decimals and lays the inputs out in two columns at x
        /// 190 and 474. BeginInit/EndInit let each NumericUpDown take Maximum, Minimum and Value in
        /// any order, with range checks held off until EndInit. Labels take tab indexes from 101,
        /// so tabbing visits the inputs and buttons before any label.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxInicioAuto = new CheckBox();
            numericUpDownTomada = new NumericUpDown();
            numericUpDownTempo = new NumericUpDown();
            numericUpDownVLimite = new NumericUpDown();
            numericUpDownILimite = new NumericUpDown();
            numericUpDownVmin = new NumericUpDown();
            numericUpDownVmax = new NumericUpDown();
            numericUpDownImin = new NumericUpDown();
            numericUpDownImax = new NumericUpDown();
            numericUpDownPapMin = new NumericUpDown();
            numericUpDownPapMax = new NumericUpDown();
            numericUpDownPatMin = new NumericUpDown();
            numericUpDownPatMax = new NumericUpDown();
            numericUpDownFpMin = new NumericUpDown();
            numericUpDownFpMax = new NumericUpDown();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            buttonOK = new Button();
            buttonEliminar = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            ((ISupportInitialize)numericUpDownTomada).BeginInit();
            ((ISupportInitialize)numericUpDownTempo).BeginInit();
            ((ISupportInitialize)numericUpDownVLimite).BeginInit();
            ((ISupportInitialize)numericUpDownILimite).BeginInit();
            ((ISupportInitialize)numericUpDownVmin).BeginInit();
            ((ISupportInitialize)numericUpDownVmax).BeginInit();
            ((ISupportInitialize)numericUpDownImin).BeginInit();
            ((ISupportInitialize)numericUpDownImax).BeginInit();
            ((ISupportInitialize)numericUpDownPapMin).BeginInit();
            ((ISupportInitialize)numericUpDownPapMax).BeginInit();
            ((ISupportInitialize)numericUpDownPatMin).BeginInit();
            ((ISupportInitialize)numericUpDownPatMax).BeginInit();
            ((ISupportInitialize)numericUpDownFpMin).BeginInit();
            ((ISupportInitialize)numericUpDownFpMax).BeginInit();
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
            // numericUpDownTomada
            //
            numericUpDownTomada.Location = new Point(190, 38);
            numericUpDownTomada.Maximum = 15;
            numericUpDownTomada.Name = "numericUpDownTomada";
            numericUpDownTomada.Size = new Size(90, 20);
            numericUpDownTomada.TabIndex = 1;
            //
            // numericUpDownTempo
            //
            numericUpDownTempo.Location = new Point(474, 38);
            numericUpDownTempo.Maximum = 999;
            numericUpDownTempo.Minimum = 1;
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(90, 20);
            numericUpDownTempo.TabIndex = 2;
            numericUpDownTempo.Value = 1;
            //
            // numericUpDownVLimite
            //
            numericUpDownVLimite.Location = new Point(190, 64);
            numericUpDownVLimite.Maximum = 500;
            numericUpDownVLimite.Name = "numericUpDownVLimite";
            numericUpDownVLimite.Size = new Size(90, 20);
            numericUpDownVLimite.TabIndex = 3;
            //
            // numericUpDownILimite
            //
            numericUpDownILimite.DecimalPlaces = 2;
            numericUpDownILimite.Increment = 0.1m;
            numericUpDownILimite.Location = new Point(474, 64);
            numericUpDownILimite.Maximum = 20;
            numericUpDownILimite.Name = "numericUpDownILimite";
            numericUpDownILimite.Size = new Size(90, 20);
            numericUpDownILimite.TabIndex = 4;
            //
            // numericUpDownVmin
            //
            numericUpDownVmin.Location = new Point(190, 90);
            numericUpDownVmin.Maximum = 500;
            numericUpDownVmin.Name = "numericUpDownVmin";
            numericUpDownVmin.Size = new Size(90, 20);
            numericUpDownVmin.TabIndex = 5;
            //
            // numericUpDownVmax
            //
            numericUpDownVmax.Location = new Point(474, 90);
            numericUpDownVmax.Maximum = 500;
            numericUpDownVmax.Name = "numericUpDownVmax";
            numericUpDownVmax.Size = new Size(90, 20);
            numericUpDownVmax.TabIndex = 6;
            //
            // numericUpDownImin
            //
            numericUpDownImin.DecimalPlaces = 2;
            numericUpDownImin.Increment = 0.1m;
            numericUpDownImin.Location = new Point(190, 116);
            numericUpDownImin.Maximum = 20;
            numericUpDownImin.Name = "numericUpDownImin";
            numericUpDownImin.Size = new Size(90, 20);
            numericUpDownImin.TabIndex = 7;
            //
            // numericUpDownImax
            //
            numericUpDownImax.DecimalPlaces = 2;
            numericUpDownImax.Increment = 0.1m;
            numericUpDownImax.Location = new Point(474, 116);
            numericUpDownImax.Maximum = 20;
            numericUpDownImax.Name = "numericUpDownImax";
            numericUpDownImax.Size = new Size(90, 20);
            numericUpDownImax.TabIndex = 8;
            //
            // numericUpDownPapMin
            //
            numericUpDownPapMin.Increment = 10;
            numericUpDownPapMin.Location = new Point(190, 142);
            numericUpDownPapMin.Maximum = 10000;
            numericUpDownPapMin.Name = "numericUpDownPapMin";
            numericUpDownPapMin.Size = new Size(90, 20);
            numericUpDownPapMin.TabIndex = 9;
            //
            // numericUpDownPapMax
            //
            numericUpDownPapMax.Increment = 10;
            numericUpDownPapMax.Location = new Point(474, 142);
            numericUpDownPapMax.Maximum = 10000;
            numericUpDownPapMax.Name = "numericUpDownPapMax";
            numericUpDownPapMax.Size = new Size(90, 20);
            numericUpDownPapMax.TabIndex = 10;
            //
            // numericUpDownPatMin
            //
            numericUpDownPatMin.Increment = 10;
            numericUpDownPatMin.Location = new Point(190, 168);
            numericUpDownPatMin.Maximum = 10000;
            numericUpDownPatMin.Name = "numericUpDownPatMin";
            numericUpDownPatMin.Size = new Size(90, 20);
            numericUpDownPatMin.TabIndex = 11;
            //
            // numericUpDownPatMax
            //
            numericUpDownPatMax.Increment = 10;
            numericUpDownPatMax.Location = new Point(474, 168);
            numericUpDownPatMax.Maximum = 10000;
            numericUpDownPatMax.Name = "numericUpDownPatMax";
            numericUpDownPatMax.Size = new Size(90, 20);
            numericUpDownPatMax.TabIndex = 12;
            //
            // numericUpDownFpMin
            //
            numericUpDownFpMin.DecimalPlaces = 2;
            numericUpDownFpMin.Increment = 0.01m;
            numericUpDownFpMin.Location = new Point(190, 194);
            numericUpDownFpMin.Maximum = 1;
            numericUpDownFpMin.Name = "numericUpDownFpMin";
            numericUpDownFpMin.Size = new Size(90, 20);
            numericUpDownFpMin.TabIndex = 13;
            //
            // numericUpDownFpMax
            //
            numericUpDownFpMax.DecimalPlaces = 2;
            numericUpDownFpMax.Increment = 0.01m;
            numericUpDownFpMax.Location = new Point(474, 194);
            numericUpDownFpMax.Maximum = 1;
            numericUpDownFpMax.Name = "numericUpDownFpMax";
            numericUpDownFpMax.Size = new Size(90, 20);
            numericUpDownFpMax.TabIndex = 14;
            //
            // controlInstrucaoImagemObs1
            //
            controlInstrucaoImagemObs1.Location = new Point(12, 226);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(552, 137);
            controlInstrucaoImagemObs1.TabIndex = 15;
            //
            // buttonOK
            //
            buttonOK.Location = new Point(250, 371);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 16;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            //
            // buttonEliminar
            //
            buttonEliminar.Location = new Point(489, 371);
            buttonEliminar.Name = "buttonEliminar";
            buttonEliminar.Size = new Size(75, 23);
            buttonEliminar.TabIndex = 17;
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
            label1.Text = "Tomada:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            label2.Location = new Point(290, 38);
            label2.Name = "label2";
            label2.Size = new Size(180, 20);
            label2.TabIndex = 102;
            label2.Text = "Tempo (s):";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // label3
            //
            label3.Location = new Point(6, 64);
            label3.Name = "label3";
            label3.Size = new Size(180, 20);
            label3.TabIndex = 103;
            label3.Text = "Tensão limite (V):";
            label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.Location = new Point(290, 64);
            label4.Name = "label4";
            label4.Size = new Size(180, 20);
            label4.TabIndex = 104;
            label4.Text = "Corrente limite (A):";
            label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // label5
            //
            label5.Location = new Point(6, 90);
            label5.Name = "label5";
            label5.Size = new Size(180, 20);
            label5.TabIndex = 105;
            label5.Text = "Tensão mínima (V):";
            label5.TextAlign = ContentAlignment.MiddleRight;
            //
            // label6
            //
            label6.Location = new Point(290, 90);
            label6.Name = "label6";
            label6.Size = new Size(180, 20);
            label6.TabIndex = 106;
            label6.Text = "Tensão máxima (V):";
            label6.TextAlign = ContentAlignment.MiddleRight;
            //
            // label7
            //
            label7.Location = new Point(6, 116);
            label7.Name = "label7";
            label7.Size = new Size(180, 20);
            label7.TabIndex = 107;
            label7.Text = "Corrente mínima (A):";
            label7.TextAlign = ContentAlignment.MiddleRight;
            //
            // label8
            //
            label8.Location = new Point(290, 116);
            label8.Name = "label8";
            label8.Size = new Size(180, 20);
            label8.TabIndex = 108;
            label8.Text = "Corrente máxima (A):";
            label8.TextAlign = ContentAlignment.MiddleRight;
            //
            // label9
            //
            label9.Location = new Point(6, 142);
            label9.Name = "label9";
            label9.Size = new Size(180, 20);
            label9.TabIndex = 109;
            label9.Text = "Potência aparente mínima (VA):";
            label9.TextAlign = ContentAlignment.MiddleRight;
            //
            // label10
            //
            label10.Location = new Point(290, 142);
            label10.Name = "label10";
            label10.Size = new Size(180, 20);
            label10.TabIndex = 110;
            label10.Text = "Potência aparente máxima (VA):";
            label10.TextAlign = ContentAlignment.MiddleRight;
            //
            // label11
            //
            label11.Location = new Point(6, 168);
            label11.Name = "label11";
            label11.Size = new Size(180, 20);
            label11.TabIndex = 111;
            label11.Text = "Potência ativa mínima (W):";
            label11.TextAlign = ContentAlignment.MiddleRight;
            //
            // label12
            //
            label12.Location = new Point(290, 168);
            label12.Name = "label12";
            label12.Size = new Size(180, 20);
            label12.TabIndex = 112;
            label12.Text = "Potência ativa máxima (W):";
            label12.TextAlign = ContentAlignment.MiddleRight;
            //
            // label13
            //
            label13.Location = new Point(6, 194);
            label13.Name = "label13";
            label13.Size = new Size(180, 20);
            label13.TabIndex = 113;
            label13.Text = "Fator de potência mínimo:";
            label13.TextAlign = ContentAlignment.MiddleRight;
            //
            // label14
            //
            label14.Location = new Point(290, 194);
            label14.Name = "label14";
            label14.Size = new Size(180, 20);
            label14.TabIndex = 114;
            label14.Text = "Fator de potência máximo:";
            label14.TextAlign = ContentAlignment.MiddleRight;
            //
            // FormMedidaHG371TF
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(576, 403);
            Controls.Add(checkBoxInicioAuto);
            Controls.Add(numericUpDownTomada);
            Controls.Add(numericUpDownTempo);
            Controls.Add(numericUpDownVLimite);
            Controls.Add(numericUpDownILimite);
            Controls.Add(numericUpDownVmin);
            Controls.Add(numericUpDownVmax);
            Controls.Add(numericUpDownImin);
            Controls.Add(numericUpDownImax);
            Controls.Add(numericUpDownPapMin);
            Controls.Add(numericUpDownPapMax);
            Controls.Add(numericUpDownPatMin);
            Controls.Add(numericUpDownPatMax);
            Controls.Add(numericUpDownFpMin);
            Controls.Add(numericUpDownFpMax);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(buttonOK);
            Controls.Add(buttonEliminar);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label5);
            Controls.Add(label6);
            Controls.Add(label7);
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(label10);
            Controls.Add(label11);
            Controls.Add(label12);
            Controls.Add(label13);
            Controls.Add(label14);
            Name = "FormMedidaHG371TF";
            Text = "FormMedidaHG371TF";
            ((ISupportInitialize)numericUpDownTomada).EndInit();
            ((ISupportInitialize)numericUpDownTempo).EndInit();
            ((ISupportInitialize)numericUpDownVLimite).EndInit();
            ((ISupportInitialize)numericUpDownILimite).EndInit();
            ((ISupportInitialize)numericUpDownVmin).EndInit();
            ((ISupportInitialize)numericUpDownVmax).EndInit();
            ((ISupportInitialize)numericUpDownImin).EndInit();
            ((ISupportInitialize)numericUpDownImax).EndInit();
            ((ISupportInitialize)numericUpDownPapMin).EndInit();
            ((ISupportInitialize)numericUpDownPapMax).EndInit();
            ((ISupportInitialize)numericUpDownPatMin).EndInit();
            ((ISupportInitialize)numericUpDownPatMax).EndInit();
            ((ISupportInitialize)numericUpDownFpMin).EndInit();
            ((ISupportInitialize)numericUpDownFpMax).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
