namespace CONTROLADOR
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ferramentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.streamDebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatorioValidacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurarValidacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelEnsaios = new System.Windows.Forms.Label();
            this.comboBoxEnsaios = new System.Windows.Forms.ComboBox();
            this.btnInicia = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.labelResultados = new System.Windows.Forms.Label();
            this.comboBoxResultados = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanelIndicadores = new System.Windows.Forms.FlowLayoutPanel();
            this.painelIndicadorHP = new CONTROLADOR.IndicadorMedida();
            this.painelIndicadorGB = new CONTROLADOR.IndicadorMedida();
            this.painelIndicadorIR = new CONTROLADOR.IndicadorMedida();
            this.painelIndicadorLC = new CONTROLADOR.IndicadorMedida();
            this.painelIndicadorTF = new CONTROLADOR.IndicadorMedida();
            this.textoSaida = new System.Windows.Forms.RichTextBox();
            this.groupBoxContadores = new System.Windows.Forms.GroupBox();
            this.labelEnsaiosRealizados = new System.Windows.Forms.Label();
            this.textBoxEnsaiosRealizados = new System.Windows.Forms.TextBox();
            this.labelAprovados = new System.Windows.Forms.Label();
            this.textBoxAprovados = new System.Windows.Forms.TextBox();
            this.labelReprovados = new System.Windows.Forms.Label();
            this.textBoxReprovados = new System.Windows.Forms.TextBox();
            this.labelDuracaoMedia = new System.Windows.Forms.Label();
            this.textBoxDuracaoMedia = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerStartEquipamento = new System.Windows.Forms.Timer(this.components);
            this.timerPisca = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.flowLayoutPanelIndicadores.SuspendLayout();
            this.groupBoxContadores.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ferramentasToolStripMenuItem,
            this.validacaoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(920, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // ferramentasToolStripMenuItem
            // 
            this.ferramentasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.streamDebugToolStripMenuItem});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Text = "Ferramentas";
            // 
            // streamDebugToolStripMenuItem
            // 
            this.streamDebugToolStripMenuItem.Name = "streamDebugToolStripMenuItem";
            this.streamDebugToolStripMenuItem.Text = "Stream de debug USB";
            this.streamDebugToolStripMenuItem.Click += new System.EventHandler(this.streamDebugToolStripMenuItem_Click);
            // 
            // validacaoToolStripMenuItem
            // 
            this.validacaoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.relatorioValidacaoToolStripMenuItem,
            this.configurarValidacaoToolStripMenuItem});
            this.validacaoToolStripMenuItem.Name = "validacaoToolStripMenuItem";
            this.validacaoToolStripMenuItem.Text = "Validação";
            // 
            // relatorioValidacaoToolStripMenuItem
            // 
            this.relatorioValidacaoToolStripMenuItem.Name = "relatorioValidacaoToolStripMenuItem";
            this.relatorioValidacaoToolStripMenuItem.Text = "Relatório de validação";
            this.relatorioValidacaoToolStripMenuItem.Click += new System.EventHandler(this.relatorioValidacaoToolStripMenuItem_Click);
            // 
            // configurarValidacaoToolStripMenuItem
            // 
            this.configurarValidacaoToolStripMenuItem.Name = "configurarValidacaoToolStripMenuItem";
            this.configurarValidacaoToolStripMenuItem.Text = "Configurar validação";
            this.configurarValidacaoToolStripMenuItem.Click += new System.EventHandler(this.configurarValidacaoToolStripMenuItem_Click);
            // 
            // labelEnsaios
            // 
            this.labelEnsaios.AutoSize = true;
            this.labelEnsaios.Location = new System.Drawing.Point(12, 34);
            this.labelEnsaios.Name = "labelEnsaios";
            this.labelEnsaios.Text = "Configuração de ensaio:";
            // 
            // comboBoxEnsaios
            // 
            this.comboBoxEnsaios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEnsaios.Location = new System.Drawing.Point(12, 52);
            this.comboBoxEnsaios.Name = "comboBoxEnsaios";
            this.comboBoxEnsaios.Size = new System.Drawing.Size(300, 21);
            this.comboBoxEnsaios.TabIndex = 1;
            this.comboBoxEnsaios.SelectedIndexChanged += new System.EventHandler(this.comboBoxEnsaios_SelectedIndexChanged);
            // 
            // btnInicia
            // 
            this.btnInicia.Enabled = false;
            this.btnInicia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnInicia.Location = new System.Drawing.Point(330, 34);
            this.btnInicia.Name = "btnInicia";
            this.btnInicia.Size = new System.Drawing.Size(120, 42);
            this.btnInicia.TabIndex = 2;
            this.btnInicia.Text = "INICIAR";
            this.btnInicia.UseVisualStyleBackColor = true;
            this.btnInicia.EnabledChanged += new System.EventHandler(this.btnInicia_EnabledChanged);
            this.btnInicia.Click += new System.EventHandler(this.btnInicia_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnStop.Location = new System.Drawing.Point(460, 34);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(120, 42);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "PARAR";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // labelResultados
            // 
            this.labelResultados.AutoSize = true;
            this.labelResultados.Location = new System.Drawing.Point(600, 34);
            this.labelResultados.Name = "labelResultados";
            this.labelResultados.Text = "Resultados gravados no testador:";
            // 
            // comboBoxResultados
            // 
            this.comboBoxResultados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResultados.Location = new System.Drawing.Point(600, 52);
            this.comboBoxResultados.Name = "comboBoxResultados";
            this.comboBoxResultados.Size = new System.Drawing.Size(150, 21);
            this.comboBoxResultados.TabIndex = 4;
            this.comboBoxResultados.SelectedIndexChanged += new System.EventHandler(this.comboBoxResultados_SelectedIndexChanged);
            // 
            // flowLayoutPanelIndicadores
            // 
            this.flowLayoutPanelIndicadores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelIndicadores.AutoScroll = true;
            this.flowLayoutPanelIndicadores.Controls.Add(this.painelIndicadorHP);
            this.flowLayoutPanelIndicadores.Controls.Add(this.painelIndicadorGB);
            this.flowLayoutPanelIndicadores.Controls.Add(this.painelIndicadorIR);
            this.flowLayoutPanelIndicadores.Controls.Add(this.painelIndicadorLC);
            this.flowLayoutPanelIndicadores.Controls.Add(this.painelIndicadorTF);
            this.flowLayoutPanelIndicadores.Location = new System.Drawing.Point(12, 86);
            this.flowLayoutPanelIndicadores.Name = "flowLayoutPanelIndicadores";
            this.flowLayoutPanelIndicadores.Size = new System.Drawing.Size(896, 150);
            this.flowLayoutPanelIndicadores.TabIndex = 5;
            this.flowLayoutPanelIndicadores.WrapContents = false;
            // 
            // painelIndicadorHP
            // 
            this.painelIndicadorHP.Name = "painelIndicadorHP";
            this.painelIndicadorHP.tipoEnsaio = "HP";
            this.painelIndicadorHP.Visible = false;
            // 
            // painelIndicadorGB
            // 
            this.painelIndicadorGB.Name = "painelIndicadorGB";
            this.painelIndicadorGB.tipoEnsaio = "GB";
            this.painelIndicadorGB.Visible = false;
            // 
            // painelIndicadorIR
            // 
            this.painelIndicadorIR.Name = "painelIndicadorIR";
            this.painelIndicadorIR.tipoEnsaio = "IR";
            this.painelIndicadorIR.Visible = false;
            // 
            // painelIndicadorLC
            // 
            this.painelIndicadorLC.Name = "painelIndicadorLC";
            this.painelIndicadorLC.tipoEnsaio = "LC";
            this.painelIndicadorLC.Visible = false;
            // 
            // painelIndicadorTF
            // 
            this.painelIndicadorTF.Name = "painelIndicadorTF";
            this.painelIndicadorTF.tipoEnsaio = "TF";
            this.painelIndicadorTF.Visible = false;
            // 
            // textoSaida
            // 
            this.textoSaida.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textoSaida.BackColor = System.Drawing.SystemColors.Window;
            this.textoSaida.Location = new System.Drawing.Point(12, 246);
            this.textoSaida.Name = "textoSaida";
            this.textoSaida.ReadOnly = true;
            this.textoSaida.Size = new System.Drawing.Size(680, 360);
            this.textoSaida.TabIndex = 6;
            this.textoSaida.Text = "";
            // 
            // groupBoxContadores
            // 
            this.groupBoxContadores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxContadores.Controls.Add(this.labelEnsaiosRealizados);
            this.groupBoxContadores.Controls.Add(this.textBoxEnsaiosRealizados);
            this.groupBoxContadores.Controls.Add(this.labelAprovados);
            this.groupBoxContadores.Controls.Add(this.textBoxAprovados);
            this.groupBoxContadores.Controls.Add(this.labelReprovados);
            this.groupBoxContadores.Controls.Add(this.textBoxReprovados);
            this.groupBoxContadores.Controls.Add(this.labelDuracaoMedia);
            this.groupBoxContadores.Controls.Add(this.textBoxDuracaoMedia);
            this.groupBoxContadores.Location = new System.Drawing.Point(705, 246);
            this.groupBoxContadores.Name = "groupBoxContadores";
            this.groupBoxContadores.Size = new System.Drawing.Size(203, 150);
            this.groupBoxContadores.TabIndex = 7;
            this.groupBoxContadores.TabStop = false;
            this.groupBoxContadores.Text = "Ensaios";
            // 
            // labelEnsaiosRealizados
            // 
            this.labelEnsaiosRealizados.AutoSize = true;
            this.labelEnsaiosRealizados.Location = new System.Drawing.Point(10, 25);
            this.labelEnsaiosRealizados.Name = "labelEnsaiosRealizados";
            this.labelEnsaiosRealizados.Text = "Realizados:";
            // 
            // textBoxEnsaiosRealizados
            // 
            this.textBoxEnsaiosRealizados.Location = new System.Drawing.Point(120, 22);
            this.textBoxEnsaiosRealizados.Name = "textBoxEnsaiosRealizados";
            this.textBoxEnsaiosRealizados.ReadOnly = true;
            this.textBoxEnsaiosRealizados.Size = new System.Drawing.Size(70, 20);
            this.textBoxEnsaiosRealizados.Text = "0";
            // 
            // labelAprovados
            // 
            this.labelAprovados.AutoSize = true;
            this.labelAprovados.Location = new System.Drawing.Point(10, 55);
            this.labelAprovados.Name = "labelAprovados";
            this.labelAprovados.Text = "Aprovados:";
            // 
            // textBoxAprovados
            // 
            this.textBoxAprovados.Location = new System.Drawing.Point(120, 52);
            this.textBoxAprovados.Name = "textBoxAprovados";
            this.textBoxAprovados.ReadOnly = true;
            this.textBoxAprovados.Size = new System.Drawing.Size(70, 20);
            this.textBoxAprovados.Text = "0";
            // 
            // labelReprovados
            // 
            this.labelReprovados.AutoSize = true;
            this.labelReprovados.Location = new System.Drawing.Point(10, 85);
            this.labelReprovados.Name = "labelReprovados";
            this.labelReprovados.Text = "Reprovados:";
            // 
            // textBoxReprovados
            // 
            this.textBoxReprovados.Location = new System.Drawing.Point(120, 82);
            this.textBoxReprovados.Name = "textBoxReprovados";
            this.textBoxReprovados.ReadOnly = true;
            this.textBoxReprovados.Size = new System.Drawing.Size(70, 20);
            this.textBoxReprovados.Text = "0";
            // 
            // labelDuracaoMedia
            // 
            this.labelDuracaoMedia.AutoSize = true;
            this.labelDuracaoMedia.Location = new System.Drawing.Point(10, 115);
            this.labelDuracaoMedia.Name = "labelDuracaoMedia";
            this.labelDuracaoMedia.Text = "Duração média (s):";
            // 
            // textBoxDuracaoMedia
            // 
            this.textBoxDuracaoMedia.Location = new System.Drawing.Point(120, 112);
            this.textBoxDuracaoMedia.Name = "textBoxDuracaoMedia";
            this.textBoxDuracaoMedia.ReadOnly = true;
            this.textBoxDuracaoMedia.Size = new System.Drawing.Size(70, 20);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 618);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(920, 22);
            this.statusStrip1.TabIndex = 8;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "";
            // 
            // timerStartEquipamento
            // 
            this.timerStartEquipamento.Interval = 1000;
            this.timerStartEquipamento.Tick += new System.EventHandler(this.timerStartEquipamento_Tick);
            // 
            // timerPisca
            // 
            this.timerPisca.Interval = 250;
            this.timerPisca.Tick += new System.EventHandler(this.timerPisca_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 640);
            this.Controls.Add(this.labelEnsaios);
            this.Controls.Add(this.comboBoxEnsaios);
            this.Controls.Add(this.btnInicia);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.labelResultados);
            this.Controls.Add(this.comboBoxResultados);
            this.Controls.Add(this.flowLayoutPanelIndicadores);
            this.Controls.Add(this.textoSaida);
            this.Controls.Add(this.groupBoxContadores);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "CONTROLADOR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.flowLayoutPanelIndicadores.ResumeLayout(false);
            this.groupBoxContadores.ResumeLayout(false);
            this.groupBoxContadores.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ferramentasToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem streamDebugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem validacaoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem relatorioValidacaoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem configurarValidacaoToolStripMenuItem;
        private System.Windows.Forms.Label labelEnsaios;
        public System.Windows.Forms.ComboBox comboBoxEnsaios;
        public System.Windows.Forms.Button btnInicia;
        public System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label labelResultados;
        public System.Windows.Forms.ComboBox comboBoxResultados;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelIndicadores;
        public IndicadorMedida painelIndicadorHP;
        public IndicadorMedida painelIndicadorGB;
        public IndicadorMedida painelIndicadorIR;
        public IndicadorMedida painelIndicadorLC;
        public IndicadorMedida painelIndicadorTF;
        public System.Windows.Forms.RichTextBox textoSaida;
        private System.Windows.Forms.GroupBox groupBoxContadores;
        private System.Windows.Forms.Label labelEnsaiosRealizados;
        public System.Windows.Forms.TextBox textBoxEnsaiosRealizados;
        private System.Windows.Forms.Label labelAprovados;
        public System.Windows.Forms.TextBox textBoxAprovados;
        private System.Windows.Forms.Label labelReprovados;
        public System.Windows.Forms.TextBox textBoxReprovados;
        private System.Windows.Forms.Label labelDuracaoMedia;
        public System.Windows.Forms.TextBox textBoxDuracaoMedia;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Timer timerStartEquipamento;
        private System.Windows.Forms.Timer timerPisca;
    }
}
