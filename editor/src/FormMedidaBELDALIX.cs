/*
 * Dialog that edits one dielectric-strength step in form1.ensaio.configBELDALIX.medidas, either a
 * fresh step or the existing entry at index. The constructor trims the frequency list and selects
 * the stored frequency, which makes comboBoxFreq_SelectedIndexChanged set the board's voltage and
 * current limits; it then loads the step into the controls. While the dialog is open, the three
 * voltage handlers keep the initial and final voltages at or below the test voltage. OK copies the
 * controls back into the step and appends it when it is new, and Eliminar removes it. Both then
 * mark the main form modified, refresh its grid and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    public class FormMedidaBELDALIX : Form
    {
        private ConfigMedidaBELDALIX medida;
        /// <summary>
        /// Position of the step in medidas; it is read only when nova is false.
        /// </summary>
        private int index;
        private bool nova;
        /// <summary>
        /// Owner form that supplies the board flags, the step list, the scanner checkbox and the
        /// grid refresh.
        /// </summary>
        private Form1 form1;

        private Button buttonEliminar;
        private Button buttonOK;
        private Label label3;
        private Label label2;
        private Label label1;
        private NumericUpDown numericUpDownTensaoF;
        private NumericUpDown numericUpDownTensaoI;
        private NumericUpDown numericUpDownTensao;
        private CheckBox checkBoxInicioAuto;
        private Label label5;
        private Label label6;
        private Label label7;
        private NumericUpDown numericUpDownTempoD;
        private NumericUpDown numericUpDownTempoS;
        private NumericUpDown numericUpDownTempo;
        private Label label8;
        private Label label9;
        private NumericUpDown numericUpDownImin;
        private NumericUpDown numericUpDownImax;
        private ComboBox comboBoxFreq;
        private Label label10;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private IContainer components = null;

        /// <summary>
        /// With _nova set a fresh step is built; otherwise the step at medidaIndex is edited.
        /// </summary>
        public FormMedidaBELDALIX(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            form1 = _form1;
            nova = _nova;
            index = medidaIndex;
            AcceptButton = buttonOK;

            // Without any of these boards only "60" and "50" remain, so index 2 does not exist
            // afterwards; a step already stored as DC keeps it.
            if (!form1.pci_at500 && !form1.pci_cc_com_ir && !form1.pci_cc_sem_ir && (nova || form1.ensaio.configBELDALIX.medidas[index].freq != 0)) comboBoxFreq.Items.RemoveAt(2);

            // For an existing step, the list's own entry is loaded, and buttonOK_Click writes the
            // edits back into it.
            if (nova) medida = new ConfigMedidaBELDALIX();
            else medida = form1.ensaio.configBELDALIX.medidas[index];

            // Selecting the frequency first runs comboBoxFreq_SelectedIndexChanged, so the board
            // limits are in place before the stored values are written below. Setting a
            // NumericUpDown Value outside Minimum..Maximum throws.
            if (medida.freq == 60) comboBoxFreq.SelectedIndex = 0;
            else if (medida.freq == 50) comboBoxFreq.SelectedIndex = 1;
            else comboBoxFreq.SelectedIndex = 2;

            // The test voltage goes in before the initial and final ones. Each later write can
            // still raise it through the handlers below.
            numericUpDownTensao.Value = medida.v;
            numericUpDownTensaoI.Value = medida.vI;
            numericUpDownTensaoF.Value = medida.vF;
            numericUpDownTempo.Value = medida.tempo;
            numericUpDownTempoS.Value = medida.tempoS;
            numericUpDownTempoD.Value = medida.tempoD;
            numericUpDownImax.Value = medida.imax;
            numericUpDownImin.Value = medida.imin;
            // Passes the instruction control and the auto-start checkbox to the step, together
            // with the main form's scanner setting. extraiControles in buttonOK_Click reads them
            // back.
            medida.preencheControles(controlInstrucaoImagemObs1, checkBoxInicioAuto, form1.checkBoxScanner.Checked);

            if (nova)
            {
                buttonEliminar.Visible = false;
                Text = "Nova medida HP - rigidez dielétrica";
            }
            else
            {
                // The title counts from 1, so index 0 appears as "Medida HP/1".
                Text = "Medida HP/" + (medidaIndex + 1) + " - rigidez dielétrica";
            }
            CenterToScreen();
        }

        /// <summary>
        /// Nothing is range-checked here, because the NumericUpDown limits and the voltage handlers
        /// already hold every value inside its bounds.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The voltage and time boxes have no decimal places, so the int casts drop nothing.
            // The current boxes keep two decimals and are assigned without a cast.
            medida.v = (int)numericUpDownTensao.Value;
            medida.vI = (int)numericUpDownTensaoI.Value;
            medida.vF = (int)numericUpDownTensaoF.Value;
            medida.tempo = (int)numericUpDownTempo.Value;
            medida.tempoS = (int)numericUpDownTempoS.Value;
            medida.tempoD = (int)numericUpDownTempoD.Value;
            medida.imax = numericUpDownImax.Value;
            medida.imin = numericUpDownImin.Value;
            // Indexes 0 and 1 parse their text, so "50" gives 50. DC is stored as 0.
            if (comboBoxFreq.SelectedIndex < 2) medida.freq = Convert.ToInt32(comboBoxFreq.Items[comboBoxFreq.SelectedIndex].ToString());
            else medida.freq = 0;
            medida.extraiControles(controlInstrucaoImagemObs1, checkBoxInicioAuto);

            // An edited step is already in the list, so only a new one is added.
            if (nova)
            {
                form1.ensaio.configBELDALIX.medidas.Add(medida);
            }
            form1.controlModificado = true;
            form1.atualizaDataGridBELDALIX();
            Close();
        }

        private void buttonEliminar_Click(object sender, EventArgs e)
        {
            // Eliminar is hidden for new steps, so index always names an existing entry here.
            form1.ensaio.configBELDALIX.medidas.RemoveAt(index);
            form1.atualizaDataGridBELDALIX();
            form1.controlModificado = true;
            Close();
        }

        /// <summary>
        /// The test voltage is the ceiling for the initial and final voltages. Lowering it drags
        /// them down with it.
        /// </summary>
        private void numericUpDownTensao_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownTensaoF.Value > numericUpDownTensao.Value) numericUpDownTensaoF.Value = numericUpDownTensao.Value;
            if (numericUpDownTensaoI.Value > numericUpDownTensao.Value) numericUpDownTensaoI.Value = numericUpDownTensao.Value;
        }

        /// <summary>
        /// Worked case: the test voltage is 1000 and the initial voltage is set to 1200. The test
        /// voltage becomes 1200, and its handler then finds neither box above 1200 and stops, so
        /// the handlers do not keep triggering each other.
        /// </summary>
        private void numericUpDownTensaoI_ValueChanged(object sender, EventArgs e)
        {
            // Raising the initial or final voltage above the ceiling lifts the ceiling instead of
            // refusing the value.
            if (numericUpDownTensaoI.Value > numericUpDownTensao.Value) numericUpDownTensao.Value = numericUpDownTensaoI.Value;
        }

        private void numericUpDownTensaoF_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownTensaoF.Value > numericUpDownTensao.Value) numericUpDownTensao.Value = numericUpDownTensaoF.Value;
        }

        /// <summary>
        /// Without these boards the designer limits stay in force: 5000 V and 30 mA.
        /// </summary>
        private void comboBoxFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!form1.pci_at500 && !form1.pci_cc_com_ir && !form1.pci_cc_sem_ir) return;
            // Reached only when one of the three boards is present, since the return above handles
            // every other case.
            if (comboBoxFreq.SelectedIndex == 2)
            {
                // With AT500, DC is capped at 1000 V. The other two boards keep 4000 V at any
                // frequency, and only their current limit changes.
                if (form1.pci_at500)
                {
                    numericUpDownTensao.Maximum = 1000;
                    numericUpDownTensaoI.Maximum = 1000;
                    numericUpDownTensaoF.Maximum = 1000;
                }
                else
                {
                    numericUpDownTensao.Maximum = 4000;
                    numericUpDownTensaoI.Maximum = 4000;
                    numericUpDownTensaoF.Maximum = 4000;
                }
                // Lowering Maximum pulls any larger current Value down to it, so a 20 mA limit
                // becomes 10 mA on switching to DC.
                numericUpDownImax.Maximum = 10;
                numericUpDownImin.Maximum = 10;
            }
            else
            {
                if (form1.pci_at500)
                {
                    numericUpDownTensao.Maximum = 3000;
                    numericUpDownTensaoI.Maximum = 3000;
                    numericUpDownTensaoF.Maximum = 3000;
                    // AT500 on AC allows up to 100 mA, above the designer's 30 mA.
                    numericUpDownImax.Maximum = 100;
                    numericUpDownImin.Maximum = 100;
                }
                else
                {
                    numericUpDownTensao.Maximum = 4000;
                    numericUpDownTensaoI.Maximum = 4000;
                    numericUpDownTensaoF.Maximum = 4000;
                    numericUpDownImax.Maximum = 30;
                    numericUpDownImin.Maximum = 30;
                }
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the designer controls are released by
        /// base.Dispose as children of Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each NumericUpDown sits between BeginInit and EndInit, so its Minimum, Maximum and Value
        /// are checked together at EndInit rather than in the order they are set. The ValueChanged
        /// handlers are wired here, which is why the constructor's writes already run them.
        /// </summary>
        private void InitializeComponent()
        {
            buttonEliminar = new Button();
            buttonOK = new Button();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            numericUpDownTensaoF = new NumericUpDown();
            numericUpDownTensaoI = new NumericUpDown();
            numericUpDownTensao = new NumericUpDown();
            checkBoxInicioAuto = new CheckBox();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            numericUpDownTempoD = new NumericUpDown();
            numericUpDownTempoS = new NumericUpDown();
            numericUpDownTempo = new NumericUpDown();
            label8 = new Label();
            label9 = new Label();
            numericUpDownImin = new NumericUpDown();
            numericUpDownImax = new NumericUpDown();
            comboBoxFreq = new ComboBox();
            label10 = new Label();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            ((ISupportInitialize)numericUpDownTensaoF).BeginInit();
            ((ISupportInitialize)numericUpDownTensaoI).BeginInit();
            ((ISupportInitialize)numericUpDownTensao).BeginInit();
            ((ISupportInitialize)numericUpDownTempoD).BeginInit();
            ((ISupportInitialize)numericUpDownTempoS).BeginInit();
            ((ISupportInitialize)numericUpDownTempo).BeginInit();
            ((ISupportInitialize)numericUpDownImin).BeginInit();
            ((ISupportInitialize)numericUpDownImax).BeginInit();
            SuspendLayout();
            //
            // buttonEliminar
            //
            buttonEliminar.Location = new Point(396, 499);
            buttonEliminar.Name = "buttonEliminar";
            buttonEliminar.Size = new Size(75, 23);
            buttonEliminar.TabIndex = 12;
            buttonEliminar.Text = "Eliminar";
            buttonEliminar.UseVisualStyleBackColor = true;
            buttonEliminar.Click += new EventHandler(buttonEliminar_Click);
            //
            // buttonOK
            //
            buttonOK.Location = new Point(200, 499);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 11;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new EventHandler(buttonOK_Click);
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(94, 90);
            label3.Name = "label3";
            label3.Size = new Size(84, 13);
            label3.TabIndex = 17;
            label3.Text = "Tensão final (V):";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(87, 64);
            label2.Name = "label2";
            label2.Size = new Size(91, 13);
            label2.TabIndex = 15;
            label2.Text = "Tensão inicial (V):";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(116, 36);
            label1.Name = "label1";
            label1.Size = new Size(62, 13);
            label1.TabIndex = 12;
            label1.Text = "Tensão (V):";
            //
            // numericUpDownTensaoF
            //
            numericUpDownTensaoF.Increment = 10;
            numericUpDownTensaoF.Location = new Point(186, 88);
            numericUpDownTensaoF.Maximum = 5000;
            numericUpDownTensaoF.Minimum = 50;
            numericUpDownTensaoF.Name = "numericUpDownTensaoF";
            numericUpDownTensaoF.Size = new Size(120, 20);
            numericUpDownTensaoF.TabIndex = 3;
            numericUpDownTensaoF.Value = 50;
            numericUpDownTensaoF.ValueChanged += new EventHandler(numericUpDownTensaoF_ValueChanged);
            //
            // numericUpDownTensaoI
            //
            numericUpDownTensaoI.Increment = 10;
            numericUpDownTensaoI.Location = new Point(186, 62);
            numericUpDownTensaoI.Maximum = 5000;
            numericUpDownTensaoI.Minimum = 50;
            numericUpDownTensaoI.Name = "numericUpDownTensaoI";
            numericUpDownTensaoI.Size = new Size(120, 20);
            numericUpDownTensaoI.TabIndex = 2;
            numericUpDownTensaoI.Value = 50;
            numericUpDownTensaoI.ValueChanged += new EventHandler(numericUpDownTensaoI_ValueChanged);
            //
            // numericUpDownTensao
            //
            numericUpDownTensao.Increment = 10;
            numericUpDownTensao.Location = new Point(186, 34);
            numericUpDownTensao.Maximum = 5000;
            numericUpDownTensao.Minimum = 50;
            numericUpDownTensao.Name = "numericUpDownTensao";
            numericUpDownTensao.Size = new Size(120, 20);
            numericUpDownTensao.TabIndex = 1;
            numericUpDownTensao.Value = 50;
            numericUpDownTensao.ValueChanged += new EventHandler(numericUpDownTensao_ValueChanged);
            //
            // checkBoxInicioAuto
            //
            checkBoxInicioAuto.AutoSize = true;
            checkBoxInicioAuto.Location = new Point(186, 11);
            checkBoxInicioAuto.Name = "checkBoxInicioAuto";
            checkBoxInicioAuto.Size = new Size(108, 17);
            checkBoxInicioAuto.TabIndex = 0;
            checkBoxInicioAuto.Text = "Início automático";
            checkBoxInicioAuto.UseVisualStyleBackColor = true;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new Point(67, 170);
            label5.Name = "label5";
            label5.Size = new Size(112, 13);
            label5.TabIndex = 25;
            label5.Text = "Tempo de descida (s):";
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new Point(74, 144);
            label6.Name = "label6";
            label6.Size = new Size(106, 13);
            label6.TabIndex = 24;
            label6.Text = "Tempo de subida (s):";
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new Point(122, 116);
            label7.Name = "label7";
            label7.Size = new Size(57, 13);
            label7.TabIndex = 22;
            label7.Text = "Tempo (s):";
            //
            // numericUpDownTempoD
            //
            numericUpDownTempoD.Location = new Point(186, 168);
            numericUpDownTempoD.Maximum = 999;
            numericUpDownTempoD.Name = "numericUpDownTempoD";
            numericUpDownTempoD.Size = new Size(120, 20);
            numericUpDownTempoD.TabIndex = 6;
            //
            // numericUpDownTempoS
            //
            numericUpDownTempoS.Location = new Point(186, 142);
            numericUpDownTempoS.Maximum = 999;
            numericUpDownTempoS.Name = "numericUpDownTempoS";
            numericUpDownTempoS.Size = new Size(120, 20);
            numericUpDownTempoS.TabIndex = 5;
            numericUpDownTempoS.Value = 10;
            //
            // numericUpDownTempo
            //
            numericUpDownTempo.Location = new Point(186, 114);
            numericUpDownTempo.Maximum = 999;
            numericUpDownTempo.Minimum = 1;
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(120, 20);
            numericUpDownTempo.TabIndex = 4;
            numericUpDownTempo.Value = 2;
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Location = new Point(69, 222);
            label8.Name = "label8";
            label8.Size = new Size(111, 13);
            label8.TabIndex = 29;
            label8.Text = "Corrente mínima (mA):";
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Location = new Point(66, 196);
            label9.Name = "label9";
            label9.Size = new Size(112, 13);
            label9.TabIndex = 28;
            label9.Text = "Corrente máxima (mA):";
            //
            // numericUpDownImin
            //
            numericUpDownImin.DecimalPlaces = 2;
            numericUpDownImin.Increment = 0.01m;
            numericUpDownImin.Location = new Point(186, 220);
            numericUpDownImin.Maximum = 30;
            numericUpDownImin.Name = "numericUpDownImin";
            numericUpDownImin.Size = new Size(120, 20);
            numericUpDownImin.TabIndex = 8;
            //
            // numericUpDownImax
            //
            numericUpDownImax.DecimalPlaces = 2;
            numericUpDownImax.Increment = 0.01m;
            numericUpDownImax.Location = new Point(186, 194);
            numericUpDownImax.Maximum = 30;
            numericUpDownImax.Minimum = 0.1m;
            numericUpDownImax.Name = "numericUpDownImax";
            numericUpDownImax.Size = new Size(120, 20);
            numericUpDownImax.TabIndex = 7;
            numericUpDownImax.Value = 10;
            //
            // comboBoxFreq
            //
            comboBoxFreq.FormattingEnabled = true;
            comboBoxFreq.Items.AddRange(new object[] { "60", "50", "CC" });
            comboBoxFreq.Location = new Point(185, 246);
            comboBoxFreq.Name = "comboBoxFreq";
            comboBoxFreq.Size = new Size(121, 21);
            comboBoxFreq.TabIndex = 9;
            comboBoxFreq.SelectedIndexChanged += new EventHandler(comboBoxFreq_SelectedIndexChanged);
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Location = new Point(94, 249);
            label10.Name = "label10";
            label10.Size = new Size(85, 13);
            label10.TabIndex = 31;
            label10.Text = "Frequência (Hz):";
            //
            // controlInstrucaoImagemObs1
            //
            controlInstrucaoImagemObs1.Location = new Point(12, 282);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(459, 211);
            controlInstrucaoImagemObs1.TabIndex = 10;
            //
            // FormMedidaBELDALIX
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(483, 531);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(label10);
            Controls.Add(comboBoxFreq);
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(numericUpDownImin);
            Controls.Add(numericUpDownImax);
            Controls.Add(label5);
            Controls.Add(label6);
            Controls.Add(label7);
            Controls.Add(numericUpDownTempoD);
            Controls.Add(numericUpDownTempoS);
            Controls.Add(numericUpDownTempo);
            Controls.Add(buttonEliminar);
            Controls.Add(buttonOK);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(numericUpDownTensaoF);
            Controls.Add(numericUpDownTensaoI);
            Controls.Add(numericUpDownTensao);
            Controls.Add(checkBoxInicioAuto);
            Name = "FormMedidaBELDALIX";
            Text = "Medida de rigidez dielétrica - HP";
            ((ISupportInitialize)numericUpDownTensaoF).EndInit();
            ((ISupportInitialize)numericUpDownTensaoI).EndInit();
            ((ISupportInitialize)numericUpDownTensao).EndInit();
            ((ISupportInitialize)numericUpDownTempoD).EndInit();
            ((ISupportInitialize)numericUpDownTempoS).EndInit();
            ((ISupportInitialize)numericUpDownTempo).EndInit();
            ((ISupportInitialize)numericUpDownImin).EndInit();
            ((ISupportInitialize)numericUpDownImax).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
