/*
 * Dialog that creates or edits one insulation-resistance measurement in
 * form1.ensaio.configHGI7000IR.medidas. The constructor loads the measurement into the controls.
 * OK writes the controls back into medida, appends it only when it is new, marks form1 as modified
 * and refreshes its grid. Eliminar removes the entry at index. Resistances are stored as the
 * displayed value times 1000.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    public class FormMedidaHGI7000IR: Form
    {
        private ConfigMedidaHGI7000IR medida;
        private int index;
        private bool nova;
        private Form1 form1;
        private Button buttonEliminar;
        private Button buttonOK;
        private Label label3;
        private Label label2;
        private Label label1;
        private NumericUpDown numericUpDownRmin;
        private NumericUpDown numericUpDownRmax;
        private NumericUpDown numericUpDownTempo;
        private CheckBox checkBoxInicioAuto;
        private Label labelNaoHa;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private Label label4;
        private ComboBox comboBoxTensao;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside the designer limits. So
        /// tempo must be 1 to 1000, r_max/1000 must be 1 to 5001, and r_min/1000 must be 1 to 5000.
        /// The integer division truncates, so r_min 1500 shows as 1.
        /// </summary>
        public FormMedidaHGI7000IR(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            form1 = _form1;
            index = medidaIndex;
            nova = _nova;
            AcceptButton = buttonOK;
            if (nova)
                medida = new ConfigMedidaHGI7000IR();
            else
                medida = form1.ensaio.configHGI7000IR.medidas[index];
            
            // Only 500 selects index 0; any other stored voltage shows as 1000 and is saved as
            // 1000 on OK.
            if (medida.tensao == 500)
                comboBoxTensao.SelectedIndex = 0;
            else
                comboBoxTensao.SelectedIndex = 1;
            numericUpDownTempo.Value = medida.tempo;
            // Example: r_max 7000000 becomes 5001000 and shows as 5001, the control's maximum,
            // which brings up the "Não há" label.
            if (medida.r_max > 5000000)  // para padronizar forma de gerar o valor máximo RIS = 5001MR
                medida.r_max = 5001000;
            numericUpDownRmax.Value = medida.r_max / 1000;
            numericUpDownRmin.Value = medida.r_min / 1000;
            medida.preencheControles(controlInstrucaoImagemObs1, checkBoxInicioAuto, form1.checkBoxScanner.Checked);
            if (nova)
            {
                buttonEliminar.Visible = false;
                this.Text = "Nova medida IR - resistência de isolação";
            }
            else
            {
                this.Text = "Medida IR/" + (medidaIndex + 1).ToString() + " - resistência de isolação";
            }
            // Checked here as well because ValueChanged fires only when the value changes, and a
            // stored 5000 equals the designer's initial value.
            if(numericUpDownRmax.Value>5000)
                labelNaoHa.Visible = true;
            else
                labelNaoHa.Visible = false;
            this.CenterToScreen();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (comboBoxTensao.SelectedIndex == 0)
                medida.tensao = 500;
            else
                medida.tensao = 1000;
            medida.tempo = (int)numericUpDownTempo.Value;
            // The cast applies to Value before the multiplication, so 5001 is saved as 5001000,
            // matching the normalised value in the constructor.
            medida.r_max = (int)numericUpDownRmax.Value*1000;
            medida.r_min = (int)numericUpDownRmin.Value*1000;
            medida.extraiControles(controlInstrucaoImagemObs1, checkBoxInicioAuto);
            if (nova)
            {
                form1.ensaio.configHGI7000IR.medidas.Add(medida);
            }
            form1.controlModificado = true;
            form1.atualizaDataGridHGI7000IR();
            Close();
        }

        private void buttonEliminar_Click(object sender, EventArgs e)
        {
            form1.ensaio.configHGI7000IR.medidas.RemoveAt(index);
            form1.atualizaDataGridHGI7000IR();
            form1.controlModificado = true;
            Close();
        }

        private void numericUpDownRmax_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownRmax.Value > 5000)
                labelNaoHa.Visible = true;
            else
                labelNaoHa.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// labelNaoHa sits over numericUpDownRmax and is added to Controls earlier, which puts it
        /// above the field in z-order, so showing it hides the number.
        /// </summary>
        private void InitializeComponent()
        {
            buttonEliminar = new Button();
            buttonOK = new Button();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            numericUpDownRmin = new NumericUpDown();
            numericUpDownRmax = new NumericUpDown();
            numericUpDownTempo = new NumericUpDown();
            checkBoxInicioAuto = new CheckBox();
            labelNaoHa = new Label();
            label4 = new Label();
            comboBoxTensao = new ComboBox();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRmin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRmax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownTempo).BeginInit();
            SuspendLayout();
            // 
            // buttonEliminar
            // 
            buttonEliminar.Location = new Point(373, 379);
            buttonEliminar.Name = "buttonEliminar";
            buttonEliminar.Size = new Size(75, 23);
            buttonEliminar.TabIndex = 7;
            buttonEliminar.Text = "Eliminar";
            buttonEliminar.UseVisualStyleBackColor = true;
            buttonEliminar.Click += buttonEliminar_Click;
            // 
            // buttonOK
            // 
            buttonOK.Location = new Point(191, 379);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 6;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(43, 130);
            label3.Name = "label3";
            label3.Size = new Size(128, 13);
            label3.TabIndex = 35;
            label3.Text = "Resistência mínima (MR):";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(42, 104);
            label2.Name = "label2";
            label2.Size = new Size(129, 13);
            label2.TabIndex = 34;
            label2.Text = "Resistência máxima (MR):";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(111, 76);
            label1.Name = "label1";
            label1.Size = new Size(57, 13);
            label1.TabIndex = 33;
            label1.Text = "Tempo (s):";
            // 
            // numericUpDownRmin
            // 
            numericUpDownRmin.Location = new Point(174, 128);
            numericUpDownRmin.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            numericUpDownRmin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownRmin.Name = "numericUpDownRmin";
            numericUpDownRmin.Size = new Size(120, 20);
            numericUpDownRmin.TabIndex = 4;
            numericUpDownRmin.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // numericUpDownRmax
            // 
            numericUpDownRmax.Location = new Point(174, 102);
            numericUpDownRmax.Maximum = new decimal(new int[] { 5001, 0, 0, 0 });
            numericUpDownRmax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownRmax.Name = "numericUpDownRmax";
            numericUpDownRmax.Size = new Size(120, 20);
            numericUpDownRmax.TabIndex = 3;
            numericUpDownRmax.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            numericUpDownRmax.ValueChanged += numericUpDownRmax_ValueChanged;
            // 
            // numericUpDownTempo
            // 
            numericUpDownTempo.Location = new Point(174, 74);
            numericUpDownTempo.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownTempo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(120, 20);
            numericUpDownTempo.TabIndex = 2;
            numericUpDownTempo.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // checkBoxInicioAuto
            // 
            checkBoxInicioAuto.AutoSize = true;
            checkBoxInicioAuto.Location = new Point(174, 12);
            checkBoxInicioAuto.Name = "checkBoxInicioAuto";
            checkBoxInicioAuto.Size = new Size(108, 17);
            checkBoxInicioAuto.TabIndex = 0;
            checkBoxInicioAuto.Text = "Início automático";
            checkBoxInicioAuto.UseVisualStyleBackColor = true;
            // 
            // labelNaoHa
            // 
            labelNaoHa.BackColor = SystemColors.Window;
            labelNaoHa.Location = new Point(176, 104);
            labelNaoHa.Name = "labelNaoHa";
            labelNaoHa.Size = new Size(90, 16);
            labelNaoHa.TabIndex = 3;
            labelNaoHa.Text = "Não há";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(106, 50);
            label4.Name = "label4";
            label4.Size = new Size(62, 13);
            label4.TabIndex = 103;
            label4.Text = "Tensão (V):";
            // 
            // comboBoxTensao
            // 
            comboBoxTensao.AutoCompleteCustomSource.AddRange(new string[] { "500", "1000" });
            comboBoxTensao.FormattingEnabled = true;
            comboBoxTensao.Items.AddRange(new object[] { "500", "1000" });
            comboBoxTensao.Location = new Point(174, 47);
            comboBoxTensao.Name = "comboBoxTensao";
            comboBoxTensao.Size = new Size(120, 21);
            comboBoxTensao.TabIndex = 1;
            comboBoxTensao.Text = "500";
            // 
            // controlInstrucaoImagemObs1
            // 
            controlInstrucaoImagemObs1.Location = new Point(12, 162);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(436, 211);
            controlInstrucaoImagemObs1.TabIndex = 5;
            // 
            // FormMedidaHGI7000IR
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(460, 409);
            Controls.Add(comboBoxTensao);
            Controls.Add(label4);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(labelNaoHa);
            Controls.Add(buttonEliminar);
            Controls.Add(buttonOK);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(numericUpDownRmin);
            Controls.Add(numericUpDownRmax);
            Controls.Add(numericUpDownTempo);
            Controls.Add(checkBoxInicioAuto);
            Name = "FormMedidaHGI7000IR";
            Text = "FormMedidaIR";
            ((System.ComponentModel.ISupportInitialize)numericUpDownRmin).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRmax).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownTempo).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
