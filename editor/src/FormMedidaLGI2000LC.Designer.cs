namespace editor
{
  partial class FormMedidaLGI2000LC
  {
    private System.ComponentModel.IContainer components = null;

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
      this.buttonEliminar = new System.Windows.Forms.Button();
      this.buttonOK = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.numericUpDownImin = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownImax = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownTempo2 = new System.Windows.Forms.NumericUpDown();
      this.checkBoxInicioAuto = new System.Windows.Forms.CheckBox();
      this.radioButtonDireto = new System.Windows.Forms.RadioButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.radioButtonNTD = new System.Windows.Forms.RadioButton();
      this.radioButtonNDTL = new System.Windows.Forms.RadioButton();
      this.radioButtonNLTD = new System.Windows.Forms.RadioButton();
      this.radioButtonNTL = new System.Windows.Forms.RadioButton();
      this.radioButtonAlternativo = new System.Windows.Forms.RadioButton();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.radioButtonPacienteV110 = new System.Windows.Forms.RadioButton();
      this.radioButtonAuxiliar = new System.Windows.Forms.RadioButton();
      this.radioButtonPaciente = new System.Windows.Forms.RadioButton();
      this.radioButtonToque = new System.Windows.Forms.RadioButton();
      this.radioButtonTerra = new System.Windows.Forms.RadioButton();
      this.radioButtonParteAplicada = new System.Windows.Forms.RadioButton();
      this.radioButtonEquipamento = new System.Windows.Forms.RadioButton();
      this.label7 = new System.Windows.Forms.Label();
      this.numericUpDownTempo1 = new System.Windows.Forms.NumericUpDown();
      this.labelT1Manual = new System.Windows.Forms.Label();
      this.controlInstrucaoImagemObs1 = new editor.ControlInstrucaoImagemObs();
      this.panel3 = new System.Windows.Forms.Panel();
      this.radioButtonPolInv = new System.Windows.Forms.RadioButton();
      this.radioButtonPolDir = new System.Windows.Forms.RadioButton();
      this.radioButtonPolAmbas = new System.Windows.Forms.RadioButton();
      this.label4 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempo2)).BeginInit();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempo1)).BeginInit();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonEliminar
      // 
      this.buttonEliminar.Location = new System.Drawing.Point(417, 514);
      this.buttonEliminar.Name = "buttonEliminar";
      this.buttonEliminar.Size = new System.Drawing.Size(75, 23);
      this.buttonEliminar.TabIndex = 12;
      this.buttonEliminar.Text = "Eliminar";
      this.buttonEliminar.UseVisualStyleBackColor = true;
      this.buttonEliminar.Click += new System.EventHandler(this.buttonEliminar_Click);
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(216, 514);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 11;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(233, 321);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(109, 13);
      this.label3.TabIndex = 17;
      this.label3.Text = "Corrente mínima (uA):";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(233, 295);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(110, 13);
      this.label2.TabIndex = 16;
      this.label2.Text = "Corrente máxima (uA):";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(20, 321);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(63, 13);
      this.label1.TabIndex = 15;
      this.label1.Text = "Tempo2 (s):";
      // 
      // numericUpDownImin
      // 
      this.numericUpDownImin.Location = new System.Drawing.Point(343, 319);
      this.numericUpDownImin.Maximum = new decimal(new int[] { 4999, 0, 0, 0 });
      this.numericUpDownImin.Name = "numericUpDownImin";
      this.numericUpDownImin.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownImin.TabIndex = 9;
      // 
      // numericUpDownImax
      // 
      this.numericUpDownImax.Location = new System.Drawing.Point(343, 293);
      this.numericUpDownImax.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
      this.numericUpDownImax.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
      this.numericUpDownImax.Name = "numericUpDownImax";
      this.numericUpDownImax.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownImax.TabIndex = 8;
      this.numericUpDownImax.Value = new decimal(new int[] { 10, 0, 0, 0 });
      // 
      // numericUpDownTempo2
      // 
      this.numericUpDownTempo2.Location = new System.Drawing.Point(83, 319);
      this.numericUpDownTempo2.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
      this.numericUpDownTempo2.Name = "numericUpDownTempo2";
      this.numericUpDownTempo2.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownTempo2.TabIndex = 7;
      this.numericUpDownTempo2.Value = new decimal(new int[] { 2, 0, 0, 0 });
      // 
      // checkBoxInicioAuto
      // 
      this.checkBoxInicioAuto.AutoSize = true;
      this.checkBoxInicioAuto.Location = new System.Drawing.Point(197, 12);
      this.checkBoxInicioAuto.Name = "checkBoxInicioAuto";
      this.checkBoxInicioAuto.Size = new System.Drawing.Size(108, 17);
      this.checkBoxInicioAuto.TabIndex = 0;
      this.checkBoxInicioAuto.Text = "Início automático";
      this.checkBoxInicioAuto.UseVisualStyleBackColor = true;
      // 
      // radioButtonDireto
      // 
      this.radioButtonDireto.AutoSize = true;
      this.radioButtonDireto.Location = new System.Drawing.Point(3, 5);
      this.radioButtonDireto.Name = "radioButtonDireto";
      this.radioButtonDireto.Size = new System.Drawing.Size(86, 17);
      this.radioButtonDireto.TabIndex = 2;
      this.radioButtonDireto.TabStop = true;
      this.radioButtonDireto.Text = "62353-Direto";
      this.radioButtonDireto.UseVisualStyleBackColor = true;
      this.radioButtonDireto.CheckedChanged += new System.EventHandler(this.radioButtonMetodo_CheckedChanged);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.radioButtonNTD);
      this.panel1.Controls.Add(this.radioButtonNDTL);
      this.panel1.Controls.Add(this.radioButtonNLTD);
      this.panel1.Controls.Add(this.radioButtonNTL);
      this.panel1.Controls.Add(this.radioButtonAlternativo);
      this.panel1.Controls.Add(this.radioButtonDireto);
      this.panel1.Location = new System.Drawing.Point(61, 35);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(411, 79);
      this.panel1.TabIndex = 1;
      // 
      // radioButtonNTD
      // 
      this.radioButtonNTD.AutoSize = true;
      this.radioButtonNTD.Location = new System.Drawing.Point(232, 51);
      this.radioButtonNTD.Name = "radioButtonNTD";
      this.radioButtonNTD.Size = new System.Drawing.Size(176, 17);
      this.radioButtonNTD.TabIndex = 8;
      this.radioButtonNTD.TabStop = true;
      this.radioButtonNTD.Text = "60601-Neutro e terra desligados";
      this.radioButtonNTD.UseVisualStyleBackColor = true;
      this.radioButtonNTD.CheckedChanged += new System.EventHandler(this.radioButtonMetodo_CheckedChanged);
      // 
      // radioButtonNDTL
      // 
      this.radioButtonNDTL.AutoSize = true;
      this.radioButtonNDTL.Location = new System.Drawing.Point(3, 51);
      this.radioButtonNDTL.Name = "radioButtonNDTL";
      this.radioButtonNDTL.Size = new System.Drawing.Size(202, 17);
      this.radioButtonNDTL.TabIndex = 7;
      this.radioButtonNDTL.TabStop = true;
      this.radioButtonNDTL.Text = "60601-Neutro desligado e terra ligado";
      this.radioButtonNDTL.UseVisualStyleBackColor = true;
      this.radioButtonNDTL.CheckedChanged += new System.EventHandler(this.radioButtonMetodo_CheckedChanged);
      // 
      // radioButtonNLTD
      // 
      this.radioButtonNLTD.AutoSize = true;
      this.radioButtonNLTD.Location = new System.Drawing.Point(206, 28);
      this.radioButtonNLTD.Name = "radioButtonNLTD";
      this.radioButtonNLTD.Size = new System.Drawing.Size(202, 17);
      this.radioButtonNLTD.TabIndex = 6;
      this.radioButtonNLTD.TabStop = true;
      this.radioButtonNLTD.Text = "60601-Neutro ligado e terra desligado";
      this.radioButtonNLTD.UseVisualStyleBackColor = true;
      this.radioButtonNLTD.CheckedChanged += new System.EventHandler(this.radioButtonMetodo_CheckedChanged);
      // 
      // radioButtonNTL
      // 
      this.radioButtonNTL.AutoSize = true;
      this.radioButtonNTL.Location = new System.Drawing.Point(3, 26);
      this.radioButtonNTL.Name = "radioButtonNTL";
      this.radioButtonNTL.Size = new System.Drawing.Size(159, 17);
      this.radioButtonNTL.TabIndex = 4;
      this.radioButtonNTL.TabStop = true;
      this.radioButtonNTL.Text = "60601-Neutro e terra ligados";
      this.radioButtonNTL.UseVisualStyleBackColor = true;
      this.radioButtonNTL.CheckedChanged += new System.EventHandler(this.radioButtonMetodo_CheckedChanged);
      // 
      // radioButtonAlternativo
      // 
      this.radioButtonAlternativo.AutoSize = true;
      this.radioButtonAlternativo.Location = new System.Drawing.Point(300, 5);
      this.radioButtonAlternativo.Name = "radioButtonAlternativo";
      this.radioButtonAlternativo.Size = new System.Drawing.Size(108, 17);
      this.radioButtonAlternativo.TabIndex = 3;
      this.radioButtonAlternativo.TabStop = true;
      this.radioButtonAlternativo.Text = "62353-Alternativo";
      this.radioButtonAlternativo.UseVisualStyleBackColor = true;
      this.radioButtonAlternativo.CheckedChanged += new System.EventHandler(this.radioButtonMetodo_CheckedChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(12, 42);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(46, 13);
      this.label5.TabIndex = 24;
      this.label5.Text = "Método:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(19, 129);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(36, 13);
      this.label6.TabIndex = 26;
      this.label6.Text = "Local:";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.radioButtonPacienteV110);
      this.panel2.Controls.Add(this.radioButtonAuxiliar);
      this.panel2.Controls.Add(this.radioButtonPaciente);
      this.panel2.Controls.Add(this.radioButtonToque);
      this.panel2.Controls.Add(this.radioButtonTerra);
      this.panel2.Controls.Add(this.radioButtonParteAplicada);
      this.panel2.Controls.Add(this.radioButtonEquipamento);
      this.panel2.Location = new System.Drawing.Point(61, 120);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(411, 118);
      this.panel2.TabIndex = 4;
      // 
      // radioButtonPacienteV110
      // 
      this.radioButtonPacienteV110.AutoSize = true;
      this.radioButtonPacienteV110.Location = new System.Drawing.Point(3, 95);
      this.radioButtonPacienteV110.Name = "radioButtonPacienteV110";
      this.radioButtonPacienteV110.Size = new System.Drawing.Size(369, 17);
      this.radioButtonPacienteV110.TabIndex = 30;
      this.radioButtonPacienteV110.TabStop = true;
      this.radioButtonPacienteV110.Text = "60601-Corrente de fuga através do paciente causada por tensão externa";
      this.radioButtonPacienteV110.UseVisualStyleBackColor = true;
      this.radioButtonPacienteV110.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
      // 
      // radioButtonAuxiliar
      // 
      this.radioButtonAuxiliar.AutoSize = true;
      this.radioButtonAuxiliar.Location = new System.Drawing.Point(3, 72);
      this.radioButtonAuxiliar.Name = "radioButtonAuxiliar";
      this.radioButtonAuxiliar.Size = new System.Drawing.Size(230, 17);
      this.radioButtonAuxiliar.TabIndex = 29;
      this.radioButtonAuxiliar.TabStop = true;
      this.radioButtonAuxiliar.Text = "60601-Corrente auxiliar através do paciente";
      this.radioButtonAuxiliar.UseVisualStyleBackColor = true;
      this.radioButtonAuxiliar.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
      // 
      // radioButtonPaciente
      // 
      this.radioButtonPaciente.AutoSize = true;
      this.radioButtonPaciente.Location = new System.Drawing.Point(3, 49);
      this.radioButtonPaciente.Name = "radioButtonPaciente";
      this.radioButtonPaciente.Size = new System.Drawing.Size(234, 17);
      this.radioButtonPaciente.TabIndex = 8;
      this.radioButtonPaciente.TabStop = true;
      this.radioButtonPaciente.Text = "60601-Corrente de fuga através do paciente";
      this.radioButtonPaciente.UseVisualStyleBackColor = true;
      this.radioButtonPaciente.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
      // 
      // radioButtonToque
      // 
      this.radioButtonToque.AutoSize = true;
      this.radioButtonToque.Location = new System.Drawing.Point(265, 28);
      this.radioButtonToque.Name = "radioButtonToque";
      this.radioButtonToque.Size = new System.Drawing.Size(143, 17);
      this.radioButtonToque.TabIndex = 7;
      this.radioButtonToque.TabStop = true;
      this.radioButtonToque.Text = "60601-Corrente de toque";
      this.radioButtonToque.UseVisualStyleBackColor = true;
      this.radioButtonToque.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
      // 
      // radioButtonTerra
      // 
      this.radioButtonTerra.AutoSize = true;
      this.radioButtonTerra.Location = new System.Drawing.Point(3, 26);
      this.radioButtonTerra.Name = "radioButtonTerra";
      this.radioButtonTerra.Size = new System.Drawing.Size(184, 17);
      this.radioButtonTerra.TabIndex = 6;
      this.radioButtonTerra.TabStop = true;
      this.radioButtonTerra.Text = "60601-Corrente de fuga pelo terra";
      this.radioButtonTerra.UseVisualStyleBackColor = true;
      this.radioButtonTerra.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
      // 
      // radioButtonParteAplicada
      // 
      this.radioButtonParteAplicada.AutoSize = true;
      this.radioButtonParteAplicada.Location = new System.Drawing.Point(282, 5);
      this.radioButtonParteAplicada.Name = "radioButtonParteAplicada";
      this.radioButtonParteAplicada.Size = new System.Drawing.Size(126, 17);
      this.radioButtonParteAplicada.TabIndex = 5;
      this.radioButtonParteAplicada.TabStop = true;
      this.radioButtonParteAplicada.Text = "62353-Parte aplicada";
      this.radioButtonParteAplicada.UseVisualStyleBackColor = true;
      this.radioButtonParteAplicada.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
      // 
      // radioButtonEquipamento
      // 
      this.radioButtonEquipamento.AutoSize = true;
      this.radioButtonEquipamento.Location = new System.Drawing.Point(3, 5);
      this.radioButtonEquipamento.Name = "radioButtonEquipamento";
      this.radioButtonEquipamento.Size = new System.Drawing.Size(120, 17);
      this.radioButtonEquipamento.TabIndex = 4;
      this.radioButtonEquipamento.TabStop = true;
      this.radioButtonEquipamento.Text = "62353-Equipamento";
      this.radioButtonEquipamento.UseVisualStyleBackColor = true;
      this.radioButtonEquipamento.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(20, 295);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(63, 13);
      this.label7.TabIndex = 28;
      this.label7.Text = "Tempo1 (s):";
      // 
      // numericUpDownTempo1
      // 
      this.numericUpDownTempo1.Location = new System.Drawing.Point(83, 293);
      this.numericUpDownTempo1.Name = "numericUpDownTempo1";
      this.numericUpDownTempo1.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownTempo1.TabIndex = 6;
      this.numericUpDownTempo1.Value = new decimal(new int[] { 2, 0, 0, 0 });
      this.numericUpDownTempo1.ValueChanged += new System.EventHandler(this.numericUpDownTempo1_ValueChanged);
      // 
      // labelT1Manual
      // 
      this.labelT1Manual.AutoSize = true;
      this.labelT1Manual.BackColor = System.Drawing.Color.White;
      this.labelT1Manual.Location = new System.Drawing.Point(84, 295);
      this.labelT1Manual.Name = "labelT1Manual";
      this.labelT1Manual.Size = new System.Drawing.Size(42, 13);
      this.labelT1Manual.TabIndex = 29;
      this.labelT1Manual.Text = "Manual";
      this.labelT1Manual.Visible = false;
      // 
      // controlInstrucaoImagemObs1
      // 
      this.controlInstrucaoImagemObs1.Location = new System.Drawing.Point(11, 347);
      this.controlInstrucaoImagemObs1.Name = "controlInstrucaoImagemObs1";
      this.controlInstrucaoImagemObs1.Size = new System.Drawing.Size(481, 137);
      this.controlInstrucaoImagemObs1.TabIndex = 10;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.radioButtonPolInv);
      this.panel3.Controls.Add(this.radioButtonPolDir);
      this.panel3.Controls.Add(this.radioButtonPolAmbas);
      this.panel3.Location = new System.Drawing.Point(61, 244);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(411, 32);
      this.panel3.TabIndex = 30;
      // 
      // radioButtonPolInv
      // 
      this.radioButtonPolInv.AutoSize = true;
      this.radioButtonPolInv.Location = new System.Drawing.Point(125, 5);
      this.radioButtonPolInv.Name = "radioButtonPolInv";
      this.radioButtonPolInv.Size = new System.Drawing.Size(66, 17);
      this.radioButtonPolInv.TabIndex = 4;
      this.radioButtonPolInv.TabStop = true;
      this.radioButtonPolInv.Text = "Invertida";
      this.radioButtonPolInv.UseVisualStyleBackColor = true;
      this.radioButtonPolInv.CheckedChanged += new System.EventHandler(this.radioButtonPolDirInv_CheckedChanged);
      // 
      // radioButtonPolDir
      // 
      this.radioButtonPolDir.AutoSize = true;
      this.radioButtonPolDir.Location = new System.Drawing.Point(66, 5);
      this.radioButtonPolDir.Name = "radioButtonPolDir";
      this.radioButtonPolDir.Size = new System.Drawing.Size(53, 17);
      this.radioButtonPolDir.TabIndex = 3;
      this.radioButtonPolDir.TabStop = true;
      this.radioButtonPolDir.Text = "Direta";
      this.radioButtonPolDir.UseVisualStyleBackColor = true;
      this.radioButtonPolDir.CheckedChanged += new System.EventHandler(this.radioButtonPolDirInv_CheckedChanged);
      // 
      // radioButtonPolAmbas
      // 
      this.radioButtonPolAmbas.AutoSize = true;
      this.radioButtonPolAmbas.Location = new System.Drawing.Point(3, 5);
      this.radioButtonPolAmbas.Name = "radioButtonPolAmbas";
      this.radioButtonPolAmbas.Size = new System.Drawing.Size(57, 17);
      this.radioButtonPolAmbas.TabIndex = 2;
      this.radioButtonPolAmbas.TabStop = true;
      this.radioButtonPolAmbas.Text = "Ambas";
      this.radioButtonPolAmbas.UseVisualStyleBackColor = true;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(-2, 249);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(60, 13);
      this.label4.TabIndex = 31;
      this.label4.Text = "Polaridade:";
      // 
      // FormMedidaLGI2000LC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(505, 546);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.labelT1Manual);
      this.Controls.Add(this.controlInstrucaoImagemObs1);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.numericUpDownTempo1);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.buttonEliminar);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.numericUpDownImin);
      this.Controls.Add(this.numericUpDownImax);
      this.Controls.Add(this.numericUpDownTempo2);
      this.Controls.Add(this.checkBoxInicioAuto);
      this.Name = "FormMedidaLGI2000LC";
      this.Text = "FormMedidaLC";
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempo2)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempo1)).EndInit();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button buttonEliminar;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.NumericUpDown numericUpDownImin;
    private System.Windows.Forms.NumericUpDown numericUpDownImax;
    private System.Windows.Forms.NumericUpDown numericUpDownTempo2;
    private System.Windows.Forms.CheckBox checkBoxInicioAuto;
    private System.Windows.Forms.RadioButton radioButtonDireto;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RadioButton radioButtonAlternativo;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.RadioButton radioButtonParteAplicada;
    private System.Windows.Forms.RadioButton radioButtonEquipamento;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.NumericUpDown numericUpDownTempo1;
    private ControlInstrucaoImagemObs controlInstrucaoImagemObs1;
    private System.Windows.Forms.RadioButton radioButtonNTD;
    private System.Windows.Forms.RadioButton radioButtonNDTL;
    private System.Windows.Forms.RadioButton radioButtonNLTD;
    private System.Windows.Forms.RadioButton radioButtonNTL;
    private System.Windows.Forms.RadioButton radioButtonAuxiliar;
    private System.Windows.Forms.RadioButton radioButtonPaciente;
    private System.Windows.Forms.RadioButton radioButtonToque;
    private System.Windows.Forms.RadioButton radioButtonTerra;
    private System.Windows.Forms.RadioButton radioButtonPacienteV110;
    private System.Windows.Forms.Label labelT1Manual;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.RadioButton radioButtonPolInv;
    private System.Windows.Forms.RadioButton radioButtonPolDir;
    private System.Windows.Forms.RadioButton radioButtonPolAmbas;
    private System.Windows.Forms.Label label4;
  }
}
