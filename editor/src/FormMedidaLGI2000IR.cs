/*
 * Loads one insulation-resistance step into the dialog's controls and writes the edited values
 * back into that same object when OK is pressed, after which the base class's gravaMedida takes
 * over. The constructor must run InitializeComponent first, because it creates the controls and
 * attaches the "Não há" handler that the constructor's own Checked assignment relies on. The step
 * object returned by abreMedida is the only state, and the constructor and the OK handler share
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Dialog that creates or edits one LGI2000/LGI3000 insulation-resistance step of form1.ensaio.
    /// Resistances are in kOhms, as the IR grid shows them; an r_max above 100000000 is no upper
    /// limit, which the grid shows as "Não há" and this dialog as the checked "Não há" box.
    /// </summary>
    public class FormMedidaLGI2000IR : FormMedida
    {
        private ConfigMedidaIR medida;
        private CheckBox checkBoxInicioAuto;
        private ComboBox comboBoxTipo;
        private NumericUpDown numericUpDownTempo;
        private NumericUpDown numericUpDownRmax;
        private CheckBox checkBoxNaoHa;
        private NumericUpDown numericUpDownRmin;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private Button buttonOK;
        private Button buttonEliminar;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private IContainer components = null;

        public FormMedidaLGI2000IR(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            medida = abreMedida(_form1, medidaIndex, _nova, _form1.ensaio.configLGI2000IR.medidas, _form1.atualizaDataGridIR);
            // tipo is the index of its text, in the order the grid uses.
            comboBoxTipo.SelectedIndex = medida.tipo;
            numericUpDownTempo.Value = medida.tempo;
            // With no upper limit the field keeps its designer value and is disabled.
            checkBoxNaoHa.Checked = medida.r_max > 100000000;
            // Assigned only when a limit exists, because the field's range is 1 to 100000000 and a
            // value such as 100000001 cannot be placed in it.
            if (!checkBoxNaoHa.Checked) numericUpDownRmax.Value = medida.r_max;
            numericUpDownRmin.Value = medida.r_min;
            mostraComuns(medida, controlInstrucaoImagemObs1, checkBoxInicioAuto, buttonOK, buttonEliminar, "IR", "resistência de isolação");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // SelectedIndex runs from 0 to 2 over the three designer items, so tipo is saved in
            // the same order it was loaded.
            medida.tipo = comboBoxTipo.SelectedIndex;
            medida.tempo = (int)numericUpDownTempo.Value;
            // 100000001 is the lowest value the grid shows as "Não há".
            if (checkBoxNaoHa.Checked) medida.r_max = 100000001;
            else medida.r_max = (int)numericUpDownRmax.Value;
            medida.r_min = (int)numericUpDownRmin.Value;
            gravaMedida();
        }

        private void checkBoxNaoHa_CheckedChanged(object sender, EventArgs e)
        {
            // Kept in step with the box, so a disabled field shows that its value is ignored on
            // OK.
            numericUpDownRmax.Enabled = !checkBoxNaoHa.Checked;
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
            comboBoxTipo = new ComboBox();
            numericUpDownTempo = new NumericUpDown();
            numericUpDownRmax = new NumericUpDown();
            checkBoxNaoHa = new CheckBox();
            numericUpDownRmin = new NumericUpDown();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            buttonOK = new Button();
            buttonEliminar = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            ((ISupportInitialize)numericUpDownTempo).BeginInit();
            ((ISupportInitialize)numericUpDownRmax).BeginInit();
            ((ISupportInitialize)numericUpDownRmin).BeginInit();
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
            // comboBoxTipo
            //
            comboBoxTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTipo.FormattingEnabled = true;
            comboBoxTipo.Items.AddRange(new object[] { "Fase/Neutro para gabinete", "Fase/Neutro para parte aplicada", "Parte aplicadaF para gabinete" });
            comboBoxTipo.Location = new Point(186, 38);
            comboBoxTipo.Name = "comboBoxTipo";
            comboBoxTipo.Size = new Size(250, 21);
            comboBoxTipo.TabIndex = 1;
            //
            // numericUpDownTempo
            //
            numericUpDownTempo.Location = new Point(186, 64);
            numericUpDownTempo.Maximum = 999;
            numericUpDownTempo.Minimum = 1;
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(120, 20);
            numericUpDownTempo.TabIndex = 2;
            numericUpDownTempo.Value = 1;
            //
            // numericUpDownRmax
            //
            numericUpDownRmax.Location = new Point(186, 90);
            numericUpDownRmax.Maximum = 100000000;
            numericUpDownRmax.Minimum = 1;
            numericUpDownRmax.Name = "numericUpDownRmax";
            numericUpDownRmax.Size = new Size(120, 20);
            numericUpDownRmax.TabIndex = 3;
            numericUpDownRmax.Value = 1;
            //
            // checkBoxNaoHa
            //
            checkBoxNaoHa.AutoSize = true;
            checkBoxNaoHa.Location = new Point(312, 91);
            checkBoxNaoHa.Name = "checkBoxNaoHa";
            checkBoxNaoHa.Size = new Size(64, 17);
            checkBoxNaoHa.TabIndex = 4;
            checkBoxNaoHa.Text = "Não há";
            checkBoxNaoHa.UseVisualStyleBackColor = true;
            checkBoxNaoHa.CheckedChanged += checkBoxNaoHa_CheckedChanged;
            //
            // numericUpDownRmin
            //
            numericUpDownRmin.Location = new Point(186, 116);
            numericUpDownRmin.Maximum = 100000000;
            numericUpDownRmin.Name = "numericUpDownRmin";
            numericUpDownRmin.Size = new Size(120, 20);
            numericUpDownRmin.TabIndex = 5;
            //
            // controlInstrucaoImagemObs1
            //
            controlInstrucaoImagemObs1.Location = new Point(12, 148);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(459, 137);
            controlInstrucaoImagemObs1.TabIndex = 6;
            //
            // buttonOK
            //
            buttonOK.Location = new Point(204, 293);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 7;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            //
            // buttonEliminar
            //
            buttonEliminar.Location = new Point(396, 293);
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
            label1.Text = "Tipo:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            label2.Location = new Point(12, 64);
            label2.Name = "label2";
            label2.Size = new Size(170, 20);
            label2.TabIndex = 102;
            label2.Text = "Tempo (s):";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // label3
            //
            label3.Location = new Point(12, 90);
            label3.Name = "label3";
            label3.Size = new Size(170, 20);
            label3.TabIndex = 103;
            label3.Text = "Resistência máxima (kOhms):";
            label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.Location = new Point(12, 116);
            label4.Name = "label4";
            label4.Size = new Size(170, 20);
            label4.TabIndex = 104;
            label4.Text = "Resistência mínima (kOhms):";
            label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // FormMedidaLGI2000IR
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(483, 325);
            Controls.Add(checkBoxInicioAuto);
            Controls.Add(comboBoxTipo);
            Controls.Add(numericUpDownTempo);
            Controls.Add(numericUpDownRmax);
            Controls.Add(checkBoxNaoHa);
            Controls.Add(numericUpDownRmin);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(buttonOK);
            Controls.Add(buttonEliminar);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Controls.Add(label4);
            Name = "FormMedidaLGI2000IR";
            Text = "FormMedidaLGI2000IR";
            ((ISupportInitialize)numericUpDownTempo).EndInit();
            ((ISupportInitialize)numericUpDownRmax).EndInit();
            ((ISupportInitialize)numericUpDownRmin).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
