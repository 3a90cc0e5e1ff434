/*
 * Loads one ground-bond step into a dialog, and on OK copies the time and resistance limits back
 * into the same object before calling gravaMedida. mostraComuns runs after the fields are loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Dialog that creates or edits one LGI2000/LGI3000 ground-bond step of form1.ensaio.
    /// Resistances are in mOhms, as the GB grid shows them.
    /// </summary>
    public class FormMedidaLGI2000GB : FormMedida
    {
        private ConfigMedidaGB medida;
        private CheckBox checkBoxInicioAuto;
        private NumericUpDown numericUpDownTempo;
        private NumericUpDown numericUpDownRmax;
        private NumericUpDown numericUpDownRmin;
        private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
        private Button buttonOK;
        private Button buttonEliminar;
        private Label label1;
        private Label label2;
        private Label label3;
        private IContainer components = null;

        public FormMedidaLGI2000GB(Form1 _form1, int medidaIndex, bool _nova)
        {
            InitializeComponent();
            // abreMedida gets the LGI2000 GB step list and the GB grid refresh method, and its
            // result feeds every field below.
            medida = abreMedida(_form1, medidaIndex, _nova, _form1.ensaio.configLGI2000GB.medidas, _form1.atualizaDataGridGB);
            numericUpDownTempo.Value = medida.tempo;
            // Value throws outside the control limits: tempo 1..255, r_max 1..9999 and r_min
            // 0..9999, so a stored r_max of 0 fails here.
            numericUpDownRmax.Value = medida.r_max;
            numericUpDownRmin.Value = medida.r_min;
            mostraComuns(medida, controlInstrucaoImagemObs1, checkBoxInicioAuto, buttonOK, buttonEliminar, "GB", "resistência de aterramento");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The controls have no decimal places and limits below the int range, so the casts are
            // exact. gravaMedida runs only after all three fields are set.
            medida.tempo = (int)numericUpDownTempo.Value;
            medida.r_max = (int)numericUpDownRmax.Value;
            medida.r_min = (int)numericUpDownRmin.Value;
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
            numericUpDownRmax = new NumericUpDown();
            numericUpDownRmin = new NumericUpDown();
            controlInstrucaoImagemObs1 = new ControlInstrucaoImagemObs();
            buttonOK = new Button();
            buttonEliminar = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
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
            // numericUpDownTempo
            //
            numericUpDownTempo.Location = new Point(186, 38);
            numericUpDownTempo.Maximum = 255;
            numericUpDownTempo.Minimum = 1;
            numericUpDownTempo.Name = "numericUpDownTempo";
            numericUpDownTempo.Size = new Size(120, 20);
            numericUpDownTempo.TabIndex = 1;
            numericUpDownTempo.Value = 1;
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
            // controlInstrucaoImagemObs1
            //
            controlInstrucaoImagemObs1.Location = new Point(12, 122);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(459, 137);
            controlInstrucaoImagemObs1.TabIndex = 4;
            //
            // buttonOK
            //
            buttonOK.Location = new Point(204, 267);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 5;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            //
            // buttonEliminar
            //
            buttonEliminar.Location = new Point(396, 267);
            buttonEliminar.Name = "buttonEliminar";
            buttonEliminar.Size = new Size(75, 23);
            buttonEliminar.TabIndex = 6;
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
            // FormMedidaLGI2000GB
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(483, 299);
            Controls.Add(checkBoxInicioAuto);
            Controls.Add(numericUpDownTempo);
            Controls.Add(numericUpDownRmax);
            Controls.Add(numericUpDownRmin);
            Controls.Add(controlInstrucaoImagemObs1);
            Controls.Add(buttonOK);
            Controls.Add(buttonEliminar);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Name = "FormMedidaLGI2000GB";
            Text = "FormMedidaLGI2000GB";
            ((ISupportInitialize)numericUpDownTempo).EndInit();
            ((ISupportInitialize)numericUpDownRmax).EndInit();
            ((ISupportInitialize)numericUpDownRmin).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
