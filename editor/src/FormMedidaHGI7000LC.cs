/*
 * Loads one leakage-current step into a dialog and writes the edited values back into it. The
 * constructor builds the controls, gets the step from abreMedida and copies each field into its
 * control. Without the three-phase module it also hides the SF rows and shrinks the form, and it
 * calls mostraComuns last. buttonOK_Click copies the controls back into the same medida object and
 * then calls gravaMedida. The moduloTrifasico flag decides in both methods whether the SF switches
 * are shown and saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Dialog that creates or edits one HGI7000/LCT7300 leakage-current step of form1.ensaio: the
    /// switch positions, the DMT networks, the two times in s and the AC/DC current limits in uA. The
    /// switches SF1..SF3 exist only with the three-phase module.
    /// </summary>
    public class FormMedidaHGI7000LC : FormMedida
    {
        /// <summary>
        /// Step being edited; abreMedida sets it once in the constructor and buttonOK_Click writes
        /// back into it.
        /// </summary>
        private ConfigMedidaHGI7000LC medida;
        /// <summary>
        /// Kept so that buttonOK_Click saves the SF switches only when they were shown.
        /// </summary>
        private bool moduloTrifasico;
        private CheckBox checkBoxInicioAuto;
        private ComboBox comboBoxS1;
        private ComboBox comboBoxS5;
        private ComboBox comboBoxS7;
        private ComboBox comboBoxS9;
        private ComboBox comboBoxS10;
        private ComboBox comboBoxS12;
        private ComboBox comboBoxS13;
        private ComboBox comboBoxDMT1;
        private ComboBox comboBoxDMT2;
        private NumericUpDown numericUpDownTempo1;
        private NumericUpDown numericUpDownTempo2;
        private NumericUpDown numericUpDownCAmin;
        private NumericUpDown numericUpDownCAmax;
        private NumericUpDown numericUpDownCCmin;
        private NumericUpDown numericUpDownCCmax;
        private ComboBox comboBoxSF1;
        private ComboBox comboBoxSF2;
        private ComboBox comboBoxSF3;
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
        private Label label15;
        private Label labelSF1;
        private Label labelSF2;
        private Label labelSF3;
        private IContainer components = null;

        public FormMedidaHGI7000LC(Form1 _form1, int medidaIndex, bool _nova, bool _moduloTrifasico)
        {
            InitializeComponent();
            // abreMedida gets the HGI7000LC step list and the grid refresh method, and its result
            // must be in place before any field below is read.
            medida = abreMedida(_form1, medidaIndex, _nova, _form1.ensaio.configHGI7000LC.medidas, _form1.atualizaDataGridHGI7000LC);
            moduloTrifasico = _moduloTrifasico;
            // Entry 0 is false (open, direct) and entry 1 true (closed, inverted), as in the grid.
            comboBoxS1.SelectedIndex = Convert.ToInt32(medida.S1);
            comboBoxS5.SelectedIndex = Convert.ToInt32(medida.S5);
            comboBoxS7.SelectedIndex = Convert.ToInt32(medida.S7);
            comboBoxS9.SelectedIndex = Convert.ToInt32(medida.S9);
            comboBoxS10.SelectedIndex = Convert.ToInt32(medida.S10);
            comboBoxS12.SelectedIndex = Convert.ToInt32(medida.S12);
            comboBoxS13.SelectedIndex = Convert.ToInt32(medida.S13);
            comboBoxSF1.SelectedIndex = Convert.ToInt32(medida.SF1);
            comboBoxSF2.SelectedIndex = Convert.ToInt32(medida.SF2);
            comboBoxSF3.SelectedIndex = Convert.ToInt32(medida.SF3);
            // DMT1 has three entries and DMT2 two, so a stored index outside 0..2 or 0..1 makes
            // SelectedIndex throw ArgumentOutOfRangeException.
            comboBoxDMT1.SelectedIndex = medida.DMT1;
            comboBoxDMT2.SelectedIndex = medida.DMT2;
            // Value throws ArgumentOutOfRangeException outside the control limits: the times must
            // be 1..255 and the currents 0..20000, so a stored tempo of 0 fails here.
            numericUpDownTempo1.Value = medida.tempo1;
            numericUpDownTempo2.Value = medida.tempo2;
            numericUpDownCAmin.Value = medida.CAmin;
            numericUpDownCAmax.Value = medida.CAmax;
            numericUpDownCCmin.Value = medida.CCmin;
            numericUpDownCCmax.Value = medida.CCmax;
            if (!moduloTrifasico)
            {
                // Without the module the SF rows are left out and what is below them moves up
                // by those two rows.
                labelSF1.Visible = labelSF2.Visible = labelSF3.Visible = false;
                comboBoxSF1.Visible = comboBoxSF2.Visible = comboBoxSF3.Visible = false;
                // Rows are 26 px apart, and the SF1 row at y 220 also holds CC máxima, so only the
                // SF2 and SF3 rows are freed: 2 x 26 = 52. The form height goes from 481 to 429,
                // and OK moves from 449 to 397.
                controlInstrucaoImagemObs1.Top -= 52;
                buttonOK.Top -= 52;
                buttonEliminar.Top -= 52;
                ClientSize = new Size(ClientSize.Width, ClientSize.Height - 52);
            }
            // Called only after every value is loaded, with the tag and description of this test
            // kind.
            mostraComuns(medida, controlInstrucaoImagemObs1, checkBoxInicioAuto, buttonOK, buttonEliminar, "LC", "corrente de fuga");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With DropDownList and every index set in the constructor, each box is at 0 or 1, so
            // == 1 gives back the stored bool.
            medida.S1 = comboBoxS1.SelectedIndex == 1;
            medida.S5 = comboBoxS5.SelectedIndex == 1;
            medida.S7 = comboBoxS7.SelectedIndex == 1;
            medida.S9 = comboBoxS9.SelectedIndex == 1;
            medida.S10 = comboBoxS10.SelectedIndex == 1;
            medida.S12 = comboBoxS12.SelectedIndex == 1;
            medida.S13 = comboBoxS13.SelectedIndex == 1;
            // Without the module the hidden SF switches keep their stored positions.
            if (moduloTrifasico)
            {
                medida.SF1 = comboBoxSF1.SelectedIndex == 1;
                medida.SF2 = comboBoxSF2.SelectedIndex == 1;
                medida.SF3 = comboBoxSF3.SelectedIndex == 1;
            }
            medida.DMT1 = comboBoxDMT1.SelectedIndex;
            medida.DMT2 = comboBoxDMT2.SelectedIndex;
            // The controls have no decimal places and their limits fit in an int, so these casts
            // keep the exact value.
            medida.tempo1 = (int)numericUpDownTempo1.Value;
            medida.tempo2 = (int)numericUpDownTempo2.Value;
            medida.CAmin = (int)numericUpDownCAmin.Value;
            medida.CAmax = (int)numericUpDownCAmax.Value;
            medida.CCmin = (int)numericUpDownCCmin.Value;
            medida.CCmax = (int)numericUpDownCCmax.Value;
            // Called only once every field of medida holds its edited value.
            gravaMedida();
        }

        /// <summary>
        /// components starts as null and is never assigned here, so only the base disposal does
        /// work.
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
        /// The BeginInit/EndInit pairs let Minimum, Maximum and Value be set without range checks
        /// in between. SuspendLayout holds off layout until every control is added. Tab order 0..21
        /// follows the input fields, and the labels use 101 upward.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxInicioAuto = new CheckBox();
            comboBoxS1 = new ComboBox();
            comboBoxS5 = new ComboBox();
            comboBoxS7 = new ComboBox();
            comboBoxS9 = new ComboBox();
            comboBoxS10 = new ComboBox();
            comboBoxS12 = new ComboBox();
            comboBoxS13 = new ComboBox();
            comboBoxDMT1 = new ComboBox();
            comboBoxDMT2 = new ComboBox();
            numericUpDownTempo1 = new NumericUpDown();
            numericUpDownTempo2 = new NumericUpDown();
            numericUpDownCAmin = new NumericUpDown();
            numericUpDownCAmax = new NumericUpDown();
            numericUpDownCCmin = new NumericUpDown();
            numericUpDownCCmax = new NumericUpDown();
            comboBoxSF1 = new ComboBox();
            comboBoxSF2 = new ComboBox();
            comboBoxSF3 = new ComboBox();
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
            label15 = new Label();
            labelSF1 = new Label();
            labelSF2 = new Label();
            labelSF3 = new Label();
            ((ISupportInitialize)numericUpDownTempo1).BeginInit();
            ((ISupportInitialize)numericUpDownTempo2).BeginInit();
            ((ISupportInitialize)numericUpDownCAmin).BeginInit();
            ((ISupportInitialize)numericUpDownCAmax).BeginInit();
            ((ISupportInitialize)numericUpDownCCmin).BeginInit();
            ((ISupportInitialize)numericUpDownCCmax).BeginInit();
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
            // comboBoxS1
            //
            comboBoxS1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxS1.FormattingEnabled = true;
            comboBoxS1.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxS1.Location = new Point(190, 38);
            comboBoxS1.Name = "comboBoxS1";
            comboBoxS1.Size = new Size(90, 21);
            comboBoxS1.TabIndex = 1;
            //
            // comboBoxS5
            //
            comboBoxS5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxS5.FormattingEnabled = true;
            comboBoxS5.Items.AddRange(new object[] { "Direta", "Invertida" });
            comboBoxS5.Location = new Point(190, 64);
            comboBoxS5.Name = "comboBoxS5";
            comboBoxS5.Size = new Size(90, 21);
            comboBoxS5.TabIndex = 2;
            //
            // comboBoxS7
            //
            comboBoxS7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxS7.FormattingEnabled = true;
            comboBoxS7.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxS7.Location = new Point(190, 90);
            comboBoxS7.Name = "comboBoxS7";
            comboBoxS7.Size = new Size(90, 21);
            comboBoxS7.TabIndex = 3;
            //
            // comboBoxS9
            //
            comboBoxS9.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxS9.FormattingEnabled = true;
            comboBoxS9.Items.AddRange(new object[] { "Direta", "Invertida" });
            comboBoxS9.Location = new Point(190, 116);
            comboBoxS9.Name = "comboBoxS9";
            comboBoxS9.Size = new Size(90, 21);
            comboBoxS9.TabIndex = 4;
            //
            // comboBoxS10
            //
            comboBoxS10.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxS10.FormattingEnabled = true;
            comboBoxS10.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxS10.Location = new Point(190, 142);
            comboBoxS10.Name = "comboBoxS10";
            comboBoxS10.Size = new Size(90, 21);
            comboBoxS10.TabIndex = 5;
            //
            // comboBoxS12
            //
            comboBoxS12.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxS12.FormattingEnabled = true;
            comboBoxS12.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxS12.Location = new Point(190, 168);
            comboBoxS12.Name = "comboBoxS12";
            comboBoxS12.Size = new Size(90, 21);
            comboBoxS12.TabIndex = 6;
            //
            // comboBoxS13
            //
            comboBoxS13.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxS13.FormattingEnabled = true;
            comboBoxS13.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxS13.Location = new Point(190, 194);
            comboBoxS13.Name = "comboBoxS13";
            comboBoxS13.Size = new Size(90, 21);
            comboBoxS13.TabIndex = 7;
            //
            // comboBoxDMT1
            //
            comboBoxDMT1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDMT1.FormattingEnabled = true;
            comboBoxDMT1.Items.AddRange(new object[] { "T1", "Bdm1", "V110" });
            comboBoxDMT1.Location = new Point(474, 38);
            comboBoxDMT1.Name = "comboBoxDMT1";
            comboBoxDMT1.Size = new Size(90, 21);
            comboBoxDMT1.TabIndex = 8;
            //
            // comboBoxDMT2
            //
            comboBoxDMT2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDMT2.FormattingEnabled = true;
            comboBoxDMT2.Items.AddRange(new object[] { "T2", "Bdm2" });
            comboBoxDMT2.Location = new Point(474, 64);
            comboBoxDMT2.Name = "comboBoxDMT2";
            comboBoxDMT2.Size = new Size(90, 21);
            comboBoxDMT2.TabIndex = 9;
            //
            // numericUpDownTempo1
            //
            numericUpDownTempo1.Location = new Point(474, 90);
            numericUpDownTempo1.Maximum = 255;
            numericUpDownTempo1.Minimum = 1;
            numericUpDownTempo1.Name = "numericUpDownTempo1";
            numericUpDownTempo1.Size = new Size(90, 20);
            numericUpDownTempo1.TabIndex = 10;
            numericUpDownTempo1.Value = 1;
            //
            // numericUpDownTempo2
            //
            numericUpDownTempo2.Location = new Point(474, 116);
            numericUpDownTempo2.Maximum = 255;
            numericUpDownTempo2.Minimum = 1;
            numericUpDownTempo2.Name = "numericUpDownTempo2";
            numericUpDownTempo2.Size = new Size(90, 20);
            numericUpDownTempo2.TabIndex = 11;
            numericUpDownTempo2.Value = 1;
            //
            // numericUpDownCAmin
            //
            numericUpDownCAmin.Location = new Point(474, 142);
            numericUpDownCAmin.Maximum = 20000;
            numericUpDownCAmin.Name = "numericUpDownCAmin";
            numericUpDownCAmin.Size = new Size(90, 20);
            numericUpDownCAmin.TabIndex = 12;
            //
            // numericUpDownCAmax
            //
            numericUpDownCAmax.Location = new Point(474, 168);
            numericUpDownCAmax.Maximum = 20000;
            numericUpDownCAmax.Name = "numericUpDownCAmax";
            numericUpDownCAmax.Size = new Size(90, 20);
            numericUpDownCAmax.TabIndex = 13;
            //
            // numericUpDownCCmin
            //
            numericUpDownCCmin.Location = new Point(474, 194);
            numericUpDownCCmin.Maximum = 20000;
            numericUpDownCCmin.Name = "numericUpDownCCmin";
            numericUpDownCCmin.Size = new Size(90, 20);
            numericUpDownCCmin.TabIndex = 14;
            //
            // numericUpDownCCmax
            //
            numericUpDownCCmax.Location = new Point(474, 220);
            numericUpDownCCmax.Maximum = 20000;
            numericUpDownCCmax.Name = "numericUpDownCCmax";
            numericUpDownCCmax.Size = new Size(90, 20);
            numericUpDownCCmax.TabIndex = 15;
            //
            // comboBoxSF1
            //
            comboBoxSF1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSF1.FormattingEnabled = true;
            comboBoxSF1.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxSF1.Location = new Point(190, 220);
            comboBoxSF1.Name = "comboBoxSF1";
            comboBoxSF1.Size = new Size(90, 21);
            comboBoxSF1.TabIndex = 16;
            //
            // comboBoxSF2
            //
            comboBoxSF2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSF2.FormattingEnabled = true;
            comboBoxSF2.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxSF2.Location = new Point(190, 246);
            comboBoxSF2.Name = "comboBoxSF2";
            comboBoxSF2.Size = new Size(90, 21);
            comboBoxSF2.TabIndex = 17;
            //
            // comboBoxSF3
            //
            comboBoxSF3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSF3.FormattingEnabled = true;
            comboBoxSF3.Items.AddRange(new object[] { "Aberta", "Fechada" });
            comboBoxSF3.Location = new Point(190, 272);
            comboBoxSF3.Name = "comboBoxSF3";
            comboBoxSF3.Size = new Size(90, 21);
            comboBoxSF3.TabIndex = 18;
            //
            // controlInstrucaoImagemObs1
            //
            controlInstrucaoImagemObs1.Location = new Point(12, 304);
            controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
            controlInstrucaoImagemObs1.Size = new Size(552, 137);
            controlInstrucaoImagemObs1.TabIndex = 19;
            //
            // buttonOK
            //
            buttonOK.Location = new Point(250, 449);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 20;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            //
            // buttonEliminar
            //
            buttonEliminar.Location = new Point(489, 449);
            buttonEliminar.Name = "buttonEliminar";
            buttonEliminar.Size = new Size(75, 23);
            buttonEliminar.TabIndex = 21;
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
            label1.Text = "S1:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            label2.Location = new Point(6, 64);
            label2.Name = "label2";
            label2.Size = new Size(180, 20);
            label2.TabIndex = 102;
            label2.Text = "S5:";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // label3
            //
            label3.Location = new Point(6, 90);
            label3.Name = "label3";
            label3.Size = new Size(180, 20);
            label3.TabIndex = 103;
            label3.Text = "S7:";
            label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.Location = new Point(6, 116);
            label4.Name = "label4";
            label4.Size = new Size(180, 20);
            label4.TabIndex = 104;
            label4.Text = "S9:";
            label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // label5
            //
            label5.Location = new Point(6, 142);
            label5.Name = "label5";
            label5.Size = new Size(180, 20);
            label5.TabIndex = 105;
            label5.Text = "S10:";
            label5.TextAlign = ContentAlignment.MiddleRight;
            //
            // label6
            //
            label6.Location = new Point(6, 168);
            label6.Name = "label6";
            label6.Size = new Size(180, 20);
            label6.TabIndex = 106;
            label6.Text = "S12:";
            label6.TextAlign = ContentAlignment.MiddleRight;
            //
            // label7
            //
            label7.Location = new Point(6, 194);
            label7.Name = "label7";
            label7.Size = new Size(180, 20);
            label7.TabIndex = 107;
            label7.Text = "S13:";
            label7.TextAlign = ContentAlignment.MiddleRight;
            //
            // label8
            //
            label8.Location = new Point(290, 38);
            label8.Name = "label8";
            label8.Size = new Size(180, 20);
            label8.TabIndex = 108;
            label8.Text = "DMT1:";
            label8.TextAlign = ContentAlignment.MiddleRight;
            //
            // label9
            //
            label9.Location = new Point(290, 64);
            label9.Name = "label9";
            label9.Size = new Size(180, 20);
            label9.TabIndex = 109;
            label9.Text = "DMT2:";
            label9.TextAlign = ContentAlignment.MiddleRight;
            //
            // label10
            //
            label10.Location = new Point(290, 90);
            label10.Name = "label10";
            label10.Size = new Size(180, 20);
            label10.TabIndex = 110;
            label10.Text = "Tempo 1 (s):";
            label10.TextAlign = ContentAlignment.MiddleRight;
            //
            // label11
            //
            label11.Location = new Point(290, 116);
            label11.Name = "label11";
            label11.Size = new Size(180, 20);
            label11.TabIndex = 111;
            label11.Text = "Tempo 2 (s):";
            label11.TextAlign = ContentAlignment.MiddleRight;
            //
            // label12
            //
            label12.Location = new Point(290, 142);
            label12.Name = "label12";
            label12.Size = new Size(180, 20);
            label12.TabIndex = 112;
            label12.Text = "CA mínima (uA):";
            label12.TextAlign = ContentAlignment.MiddleRight;
            //
            // label13
            //
            label13.Location = new Point(290, 168);
            label13.Name = "label13";
            label13.Size = new Size(180, 20);
            label13.TabIndex = 113;
            label13.Text = "CA máxima (uA):";
            label13.TextAlign = ContentAlignment.MiddleRight;
            //
            // label14
            //
            label14.Location = new Point(290, 194);
            label14.Name = "label14";
            label14.Size = new Size(180, 20);
            label14.TabIndex = 114;
            label14.Text = "CC mínima (uA):";
            label14.TextAlign = ContentAlignment.MiddleRight;
            //
            // label15
            //
            label15.Location = new Point(290, 220);
            label15.Name = "label15";
            label15.Size = new Size(180, 20);
            label15.TabIndex = 115;
            label15.Text = "CC máxima (uA):";
            label15.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelSF1
            //
            labelSF1.Location = new Point(6, 220);
            labelSF1.Name = "labelSF1";
            labelSF1.Size = new Size(180, 20);
            labelSF1.TabIndex = 116;
            labelSF1.Text = "SF1:";
            labelSF1.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelSF2
            //
            labelSF2.Location = new Point(6, 246);
            labelSF2.Name = "labelSF2";
            labelSF2.Size = new Size(180, 20);
            labelSF2.TabIndex = 117;
            labelSF2.Text = "SF2:";
            labelSF2.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelSF3
            //
            labelSF3.Location = new Point(6, 272);
            labelSF3.Name = "labelSF3";
            labelSF3.Size = new Size(180, 20);
            labelSF3.TabIndex = 118;
            labelSF3.Text = "SF3:";
            labelSF3.TextAlign = ContentAlignment.MiddleRight;
            //
            // FormMedidaHGI7000LC
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(576, 481);
            Controls.Add(checkBoxInicioAuto);
            Controls.Add(comboBoxS1);
            Controls.Add(comboBoxS5);
            Controls.Add(comboBoxS7);
            Controls.Add(comboBoxS9);
            Controls.Add(comboBoxS10);
            Controls.Add(comboBoxS12);
            Controls.Add(comboBoxS13);
            Controls.Add(comboBoxDMT1);
            Controls.Add(comboBoxDMT2);
            Controls.Add(numericUpDownTempo1);
            Controls.Add(numericUpDownTempo2);
            Controls.Add(numericUpDownCAmin);
            Controls.Add(numericUpDownCAmax);
            Controls.Add(numericUpDownCCmin);
            Controls.Add(numericUpDownCCmax);
            Controls.Add(comboBoxSF1);
            Controls.Add(comboBoxSF2);
            Controls.Add(comboBoxSF3);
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
            Controls.Add(label15);
            Controls.Add(labelSF1);
            Controls.Add(labelSF2);
            Controls.Add(labelSF3);
            Name = "FormMedidaHGI7000LC";
            Text = "FormMedidaHGI7000LC";
            ((ISupportInitialize)numericUpDownTempo1).EndInit();
            ((ISupportInitialize)numericUpDownTempo2).EndInit();
            ((ISupportInitialize)numericUpDownCAmin).EndInit();
            ((ISupportInitialize)numericUpDownCAmax).EndInit();
            ((ISupportInitialize)numericUpDownCCmin).EndInit();
            ((ISupportInitialize)numericUpDownCCmax).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
