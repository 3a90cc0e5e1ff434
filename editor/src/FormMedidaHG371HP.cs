/*
 * Edits one hipot step. abreMedida returns the ConfigMedidaHG371HP from
 * form1.ensaio.configHG371HP.medidas, chosen by the index and the new-step flag. The constructor
 * loads that step's time, voltage band and current limits into the spinners. mostraComuns sets up
 * the auto-start box, instructions and buttons shared with the other step dialogs. buttonOK_Click
 * copies the values back into the same object before gravaMedida.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Dialog that creates or edits one HG371 hipot step of form1.ensaio: time in s, the accepted
    /// voltage band in V and the current limits in mA with two decimals.
    /// </summary>
    public class FormMedidaHG371HP : FormMedida
    {
        private ConfigMedidaHG371HP medida;
        private CheckBox checkBoxInicioAuto;
        private NumericUpDown numericUpDownTempo;
        private NumericUpDown numericUpDownVmin;
        private NumericUpDown numericUpDownVmax;
        private NumericUpDown numericUpDownImin;
        private NumericUpDown numericUpDownImax;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private Button buttonOK;
        private Button buttonEliminar;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private IContainer components = null;

        public FormMedidaHG371HP(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            medida = abreMedida(_form1, medidaIndex, _nova, _form1.ensaio.configHG371HP.medidas, _form1.atualizaDataGridHG371HP);
            // Stored values must fit the spinner ranges or setting Value throws: time 1 to 999,
            // voltages 0 to 5000 (step 10), imin 0 to 30, imax 0.1 to 30.
            numericUpDownTempo.Value = medida.tempo;
            numericUpDownVmin.Value = medida.vmin;
            numericUpDownVmax.Value = medida.vmax;
            numericUpDownImin.Value = medida.imin;
            numericUpDownImax.Value = medida.imax;
            mostraComuns(medida, controlInstrucaoImagemObs1, checkBoxInicioAuto, buttonOK, buttonEliminar, "HP", "tensão suportável");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            medida.tempo = (int)numericUpDownTempo.Value;
            medida.vmin = (int)numericUpDownVmin.Value;
            medida.vmax = (int)numericUpDownVmax.Value;
            // The currents are decimal on both sides, so a limit such as 0.25 mA is kept exactly,
            // with no conversion.
            medida.imin = numericUpDownImin.Value;
            medida.imax = numericUpDownImax.Value;
            // All five fields are written into medida first, so gravaMedida works on the edited
            // step.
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
            numericUpDownVmin = new NumericUpDown();
            numericUpDownVmax = new NumericUpDown();
            numericUpDownImin = new NumericUpDown();
            numericUpDownImax = new NumericUpDown();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            buttonOK = new Button();
            buttonEliminar = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            ((ISupportInitialize)numericUpDownTempo).BeginInit();
            ((ISupportInitialize)numericUpDownVmin).BeginInit();
            ((ISupportInitialize)numericUpDownVmax).BeginInit();
            ((ISupportInitialize)numericUpDownImin).BeginInit();
            ((ISupportInitialize)numericUpDownImax).BeginInit();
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
            // numericUpDownTempo
            //
            numericUpDownTempo.Location = new Point(186, 38);
            numericUpDownTempo.Maximum = 999;
            numericUpDownTempo.Minimum = 1;
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(120, 20);
            numericUpDownTempo.TabIndex = 1;
            numericUpDownTempo.Value = 1;
            //
            // numericUpDownVmin
            //
            numericUpDownVmin.Increment = 10;
            numericUpDownVmin.Location = new Point(186, 64);
            numericUpDownVmin.Maximum = 5000;
            numericUpDownVmin.Name = "numericUpDownVmin";
            numericUpDownVmin.Size = new Size(120, 20);
            numericUpDownVmin.TabIndex = 2;
            //
            // numericUpDownVmax
            //
            numericUpDownVmax.Increment = 10;
            numericUpDownVmax.Location = new Point(186, 90);
            numericUpDownVmax.Maximum = 5000;
            numericUpDownVmax.Name = "numericUpDownVmax";
            numericUpDownVmax.Size = new Size(120, 20);
            numericUpDownVmax.TabIndex = 3;
            //
            // numericUpDownImin
            //
            numericUpDownImin.DecimalPlaces = 2;
            numericUpDownImin.Increment = 0.01m;
            numericUpDownImin.Location = new Point(186, 116);
            numericUpDownImin.Maximum = 30;
            numericUpDownImin.Name = "numericUpDownImin";
            numericUpDownImin.Size = new Size(120, 20);
            numericUpDownImin.TabIndex = 4;
            //
            // numericUpDownImax
            //
            numericUpDownImax.DecimalPlaces = 2;
            numericUpDownImax.Increment = 0.01m;
            numericUpDownImax.Location = new Point(186, 142);
            numericUpDownImax.Maximum = 30;
            numericUpDownImax.Minimum = 0.1m;
            numericUpDownImax.Name = "numericUpDownImax";
            numericUpDownImax.Size = new Size(120, 20);
            numericUpDownImax.TabIndex = 5;
            numericUpDownImax.Value = 0.1m;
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
            label1.Text = "Tempo (s):";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            label2.Location = new Point(12, 64);
            label2.Name = "label2";
            label2.Size = new Size(170, 20);
            label2.TabIndex = 102;
            label2.Text = "Tensão mínima (V):";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // label3
            //
            label3.Location = new Point(12, 90);
            label3.Name = "label3";
            label3.Size = new Size(170, 20);
            label3.TabIndex = 103;
            label3.Text = "Tensão máxima (V):";
            label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.Location = new Point(12, 116);
            label4.Name = "label4";
            label4.Size = new Size(170, 20);
            label4.TabIndex = 104;
            label4.Text = "Corrente mínima (mA):";
            label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // label5
            //
            label5.Location = new Point(12, 142);
            label5.Name = "label5";
            label5.Size = new Size(170, 20);
            label5.TabIndex = 105;
            label5.Text = "Corrente máxima (mA):";
            label5.TextAlign = ContentAlignment.MiddleRight;
            //
            // FormMedidaHG371HP
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(483, 351);
            Controls.Add(checkBoxInicioAuto);
            Controls.Add(numericUpDownTempo);
            Controls.Add(numericUpDownVmin);
            Controls.Add(numericUpDownVmax);
            Controls.Add(numericUpDownImin);
            Controls.Add(numericUpDownImax);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(buttonOK);
            Controls.Add(buttonEliminar);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label5);
            Name = "FormMedidaHG371HP";
            Text = "FormMedidaHG371HP";
            ((ISupportInitialize)numericUpDownTempo).EndInit();
            ((ISupportInitialize)numericUpDownVmin).EndInit();
            ((ISupportInitialize)numericUpDownVmax).EndInit();
            ((ISupportInitialize)numericUpDownImin).EndInit();
            ((ISupportInitialize)numericUpDownImax).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
