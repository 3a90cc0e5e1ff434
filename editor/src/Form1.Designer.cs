using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds every instrument tab hidden, with both save menu items disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.carregarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarComoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnProcurarArquivo = new System.Windows.Forms.Button();
            this.textArquivoResultados = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.radioButtonCSVUnico = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxModeloExcel = new System.Windows.Forms.TextBox();
            this.buttonModeloExcel = new System.Windows.Forms.Button();
            this.radioButtonExcel = new System.Windows.Forms.RadioButton();
            this.radioButtonCSV = new System.Windows.Forms.RadioButton();
            this.radioButtonTXTUnico = new System.Windows.Forms.RadioButton();
            this.radioButtonPDF = new System.Windows.Forms.RadioButton();
            this.radioButtonTXT = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.textDiretorioResultados = new System.Windows.Forms.TextBox();
            this.btnProcurarDiretorio = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBoxPDFResponsavel = new System.Windows.Forms.CheckBox();
            this.checkBoxPDFImprime = new System.Windows.Forms.CheckBox();
            this.checkBoxPDFMostraInstru = new System.Windows.Forms.CheckBox();
            this.checkBoxMostraConfig = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxExcelImprimir = new System.Windows.Forms.ComboBox();
            this.checkBoxExcelConvertePDF = new System.Windows.Forms.CheckBox();
            this.checkBoxExcelAbre = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBoxSobrescreveMesmoNome = new System.Windows.Forms.CheckBox();
            this.checkBoxDataHoraNome = new System.Windows.Forms.CheckBox();
            this.checkBoxTipoNome = new System.Windows.Forms.CheckBox();
            this.tabLGI2000TF = new System.Windows.Forms.TabPage();
            this.buttonClonarMedidaLGITF = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonTFPotencia = new System.Windows.Forms.RadioButton();
            this.radioButtonTFCorrente = new System.Windows.Forms.RadioButton();
            this.buttonAbaixoTF = new System.Windows.Forms.Button();
            this.buttonAcimaTF = new System.Windows.Forms.Button();
            this.buttonNovaMedidaTF = new System.Windows.Forms.Button();
            this.dataGridTF = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabLGI2000IR = new System.Windows.Forms.TabPage();
            this.buttonClonarMedidaLGIIR = new System.Windows.Forms.Button();
            this.buttonAbaixoIR = new System.Windows.Forms.Button();
            this.buttonAcimaIR = new System.Windows.Forms.Button();
            this.buttonNovaMedidaIR = new System.Windows.Forms.Button();
            this.dataGridIR = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TipoIR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TempoIR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RminIR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmaxIR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabLGI2000LC = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridLC = new System.Windows.Forms.DataGridView();
            this.Medida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inicio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Metodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tempo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tempo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Imin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Imax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Instrução = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClonarMedidaLGILC = new System.Windows.Forms.Button();
            this.buttonNovaMedidaLC = new System.Windows.Forms.Button();
            this.buttonAbaixoLC = new System.Windows.Forms.Button();
            this.buttonAcimaLC = new System.Windows.Forms.Button();
            this.tabLGI2000GB = new System.Windows.Forms.TabPage();
            this.buttonClonarMedidaLGIGB = new System.Windows.Forms.Button();
            this.buttonAbaixoGB = new System.Windows.Forms.Button();
            this.buttonAcimaGB = new System.Windows.Forms.Button();
            this.buttonNovaMedidaGB = new System.Windows.Forms.Button();
            this.dataGridGB = new System.Windows.Forms.DataGridView();
            this.colMedidaGBT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInicioGBT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstrucaoGBT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabOrdem = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxEquipVar = new System.Windows.Forms.TextBox();
            this.textBoxEquip = new System.Windows.Forms.TextBox();
            this.checkBoxScanner = new System.Windows.Forms.CheckBox();
            this.groupBoxOrdem = new System.Windows.Forms.GroupBox();
            this.comboBoxOrdem4 = new System.Windows.Forms.ComboBox();
            this.comboBoxOrdem3 = new System.Windows.Forms.ComboBox();
            this.comboBoxOrdem2 = new System.Windows.Forms.ComboBox();
            this.comboBoxOrdem1 = new System.Windows.Forms.ComboBox();
            this.labelOrdem4 = new System.Windows.Forms.Label();
            this.labelOrdem3 = new System.Windows.Forms.Label();
            this.labelOrdem2 = new System.Windows.Forms.Label();
            this.labelOrdem1 = new System.Windows.Forms.Label();
            this.buttonAssistente = new System.Windows.Forms.Button();
            this.groupBoxConfigGerais = new System.Windows.Forms.GroupBox();
            this.checkBoxReprovaGBAberto = new System.Windows.Forms.CheckBox();
            this.checkBoxAbrirIDAuto = new System.Windows.Forms.CheckBox();
            this.checkBoxRefazerReprovadas = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.radioButtonRedeCAD = new System.Windows.Forms.RadioButton();
            this.radioButtonRedeCND = new System.Windows.Forms.RadioButton();
            this.radioButtonRedeEIP = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxReferencia = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonClasseProtBat = new System.Windows.Forms.RadioButton();
            this.radioButtonClasseProtII = new System.Windows.Forms.RadioButton();
            this.radioButtonClasseProtI = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonPACF = new System.Windows.Forms.RadioButton();
            this.radioButtonPABF = new System.Windows.Forms.RadioButton();
            this.radioButtonPAB = new System.Windows.Forms.RadioButton();
            this.radioButtonPA0 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxTipo = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBELDALIX = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClonarMedidaHGIHP = new System.Windows.Forms.Button();
            this.buttonBELDALIXNova = new System.Windows.Forms.Button();
            this.dataGridBELDALIX = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonBELDALIXAcima = new System.Windows.Forms.Button();
            this.buttonBELDALIXAbaixo = new System.Windows.Forms.Button();
            this.tabPageHGI7000GB = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelHGI7000GB = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClonarMedidaHGIGB = new System.Windows.Forms.Button();
            this.dataGridHGI7000GB = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonHGI7000GBAbaixo = new System.Windows.Forms.Button();
            this.buttonHGI7000GBNova = new System.Windows.Forms.Button();
            this.buttonHGI7000GBAcima = new System.Windows.Forms.Button();
            this.tabPageHGI7000LC = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelHGI7000LC = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridHGI7000LC = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonHGI7000LCNova = new System.Windows.Forms.Button();
            this.buttonHGI7000LCAcima = new System.Windows.Forms.Button();
            this.buttonHGI7000LCAbaixo = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.numericHGI7000LCAlimMin = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericHGI7000LCAlimMax = new System.Windows.Forms.NumericUpDown();
            this.buttonClonarGrupo = new System.Windows.Forms.Button();
            this.buttonClonarMedida = new System.Windows.Forms.Button();
            this.checkBoxModTrif = new System.Windows.Forms.CheckBox();
            this.checkBoxLCMsgInicio = new System.Windows.Forms.CheckBox();
            this.tabPageHGI7000IR = new System.Windows.Forms.TabPage();
            this.buttonClonarMedidaHGIIR = new System.Windows.Forms.Button();
            this.buttonAbaixoHGI7000IR = new System.Windows.Forms.Button();
            this.buttonAcimaHGI7000IR = new System.Windows.Forms.Button();
            this.buttonNovaMedidaHGI7000IR = new System.Windows.Forms.Button();
            this.dataGridHGI7000IR = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageHG371HP = new System.Windows.Forms.TabPage();
            this.buttonHG371HPAbaixo = new System.Windows.Forms.Button();
            this.buttonHG371HPAcima = new System.Windows.Forms.Button();
            this.buttonHG371HPNova = new System.Windows.Forms.Button();
            this.dataGridHG371HP = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageHG371GB = new System.Windows.Forms.TabPage();
            this.buttonHG371GBAbaixo = new System.Windows.Forms.Button();
            this.buttonHG371GBAcima = new System.Windows.Forms.Button();
            this.buttonHG371GBNova = new System.Windows.Forms.Button();
            this.dataGridHG371GB = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageHG371TF = new System.Windows.Forms.TabPage();
            this.buttonHG371TFAbaixo = new System.Windows.Forms.Button();
            this.buttonHG371TFAcima = new System.Windows.Forms.Button();
            this.buttonHG371TFNova = new System.Windows.Forms.Button();
            this.dataGridHG371TF = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabLGI2000TF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTF)).BeginInit();
            this.tabLGI2000IR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIR)).BeginInit();
            this.tabLGI2000LC.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLC)).BeginInit();
            this.tabLGI2000GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGB)).BeginInit();
            this.tabOrdem.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxOrdem.SuspendLayout();
            this.groupBoxConfigGerais.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageBELDALIX.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBELDALIX)).BeginInit();
            this.tabPageHGI7000GB.SuspendLayout();
            this.tableLayoutPanelHGI7000GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHGI7000GB)).BeginInit();
            this.tabPageHGI7000LC.SuspendLayout();
            this.tableLayoutPanelHGI7000LC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHGI7000LC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHGI7000LCAlimMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHGI7000LCAlimMax)).BeginInit();
            this.tabPageHGI7000IR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHGI7000IR)).BeginInit();
            this.tabPageHG371HP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHG371HP)).BeginInit();
            this.tabPageHG371GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHG371GB)).BeginInit();
            this.tabPageHG371TF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHG371TF)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.arquivoToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1153, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.novoToolStripMenuItem, this.carregarToolStripMenuItem, this.salvarToolStripMenuItem, this.salvarComoToolStripMenuItem });
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.arquivoToolStripMenuItem.Text = "Arquivo";
            // 
            // novoToolStripMenuItem
            // 
            this.novoToolStripMenuItem.Name = "novoToolStripMenuItem";
            this.novoToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.novoToolStripMenuItem.Text = "Novo";
            this.novoToolStripMenuItem.Click += new System.EventHandler(this.novoToolStripMenuItem_Click);
            // 
            // carregarToolStripMenuItem
            // 
            this.carregarToolStripMenuItem.Name = "carregarToolStripMenuItem";
            this.carregarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.carregarToolStripMenuItem.Text = "Carregar";
            this.carregarToolStripMenuItem.Click += new System.EventHandler(this.carregarToolStripMenuItem_Click);
            // 
            // salvarToolStripMenuItem
            // 
            this.salvarToolStripMenuItem.Enabled = false;
            this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
            this.salvarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.salvarToolStripMenuItem.Text = "Salvar";
            this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
            // 
            // salvarComoToolStripMenuItem
            // 
            this.salvarComoToolStripMenuItem.Enabled = false;
            this.salvarComoToolStripMenuItem.Name = "salvarComoToolStripMenuItem";
            this.salvarComoToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.salvarComoToolStripMenuItem.Text = "Salvar como";
            this.salvarComoToolStripMenuItem.Click += new System.EventHandler(this.salvarComoToolStripMenuItem_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1121, 422);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "Armazenamento";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.tableLayoutPanel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1115, 416);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.Controls.Add(this.groupBox7, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1115, 416);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableLayoutPanel1);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(774, 410);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonCSVUnico, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonExcel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonCSV, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonTXTUnico, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonPDF, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonTXT, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(768, 391);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel4.Controls.Add(this.btnProcurarArquivo, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.textArquivoResultados, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 354);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(762, 34);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // btnProcurarArquivo
            // 
            this.btnProcurarArquivo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProcurarArquivo.Location = new System.Drawing.Point(688, 6);
            this.btnProcurarArquivo.Name = "btnProcurarArquivo";
            this.btnProcurarArquivo.Size = new System.Drawing.Size(71, 22);
            this.btnProcurarArquivo.TabIndex = 9;
            this.btnProcurarArquivo.Text = "Procurar";
            this.btnProcurarArquivo.UseVisualStyleBackColor = true;
            this.btnProcurarArquivo.Click += new System.EventHandler(this.btnProcurarArquivo_Click);
            // 
            // textArquivoResultados
            // 
            this.textArquivoResultados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.textArquivoResultados.Location = new System.Drawing.Point(155, 7);
            this.textArquivoResultados.Name = "textArquivoResultados";
            this.textArquivoResultados.Size = new System.Drawing.Size(527, 20);
            this.textArquivoResultados.TabIndex = 8;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(144, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "Salvar resultados no arquivo:";
            // 
            // radioButtonCSVUnico
            // 
            this.radioButtonCSVUnico.AutoSize = true;
            this.radioButtonCSVUnico.Location = new System.Drawing.Point(3, 315);
            this.radioButtonCSVUnico.Name = "radioButtonCSVUnico";
            this.radioButtonCSVUnico.Size = new System.Drawing.Size(315, 17);
            this.radioButtonCSVUnico.TabIndex = 7;
            this.radioButtonCSVUnico.Text = "Salvar todos os resultados em  um único arquivo CSV (Excel).";
            this.radioButtonCSVUnico.UseVisualStyleBackColor = true;
            this.radioButtonCSVUnico.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.textBoxModeloExcel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.buttonModeloExcel, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 198);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(762, 33);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Modelo Excel:";
            // 
            // textBoxModeloExcel
            // 
            this.textBoxModeloExcel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.textBoxModeloExcel.Location = new System.Drawing.Point(155, 6);
            this.textBoxModeloExcel.Name = "textBoxModeloExcel";
            this.textBoxModeloExcel.Size = new System.Drawing.Size(527, 20);
            this.textBoxModeloExcel.TabIndex = 4;
            // 
            // buttonModeloExcel
            // 
            this.buttonModeloExcel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonModeloExcel.Location = new System.Drawing.Point(692, 4);
            this.buttonModeloExcel.Name = "buttonModeloExcel";
            this.buttonModeloExcel.Size = new System.Drawing.Size(62, 24);
            this.buttonModeloExcel.TabIndex = 5;
            this.buttonModeloExcel.Text = "Procurar";
            this.buttonModeloExcel.UseVisualStyleBackColor = true;
            this.buttonModeloExcel.Click += new System.EventHandler(this.buttonModeloExcel_Click);
            // 
            // radioButtonExcel
            // 
            this.radioButtonExcel.AutoSize = true;
            this.radioButtonExcel.Checked = true;
            this.radioButtonExcel.Location = new System.Drawing.Point(3, 42);
            this.radioButtonExcel.Name = "radioButtonExcel";
            this.radioButtonExcel.Size = new System.Drawing.Size(565, 17);
            this.radioButtonExcel.TabIndex = 4;
            this.radioButtonExcel.TabStop = true;
            this.radioButtonExcel.Text = "Salvar resultados em arquivo Excel a partir de modelo usando como nome a identifi" +
    "cação do equipamento testado.";
            this.radioButtonExcel.UseVisualStyleBackColor = true;
            this.radioButtonExcel.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // radioButtonCSV
            // 
            this.radioButtonCSV.AutoSize = true;
            this.radioButtonCSV.Location = new System.Drawing.Point(3, 81);
            this.radioButtonCSV.Name = "radioButtonCSV";
            this.radioButtonCSV.Size = new System.Drawing.Size(473, 17);
            this.radioButtonCSV.TabIndex = 3;
            this.radioButtonCSV.Text = "Salvar resultados em arquivo CSV usando como nome a identificação do equipamento " +
    "testado.";
            this.radioButtonCSV.UseVisualStyleBackColor = true;
            this.radioButtonCSV.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // radioButtonTXTUnico
            // 
            this.radioButtonTXTUnico.AutoSize = true;
            this.radioButtonTXTUnico.Location = new System.Drawing.Point(3, 276);
            this.radioButtonTXTUnico.Name = "radioButtonTXTUnico";
            this.radioButtonTXTUnico.Size = new System.Drawing.Size(280, 17);
            this.radioButtonTXTUnico.TabIndex = 6;
            this.radioButtonTXTUnico.Text = "Salvar todos os resultados em  um único arquivo TXT.";
            this.radioButtonTXTUnico.UseVisualStyleBackColor = true;
            this.radioButtonTXTUnico.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // radioButtonPDF
            // 
            this.radioButtonPDF.AutoSize = true;
            this.radioButtonPDF.Checked = true;
            this.radioButtonPDF.Location = new System.Drawing.Point(3, 3);
            this.radioButtonPDF.Name = "radioButtonPDF";
            this.radioButtonPDF.Size = new System.Drawing.Size(473, 17);
            this.radioButtonPDF.TabIndex = 2;
            this.radioButtonPDF.TabStop = true;
            this.radioButtonPDF.Text = "Salvar resultados em arquivo PDF usando como nome a identificação do equipamento " +
    "testado.";
            this.radioButtonPDF.UseVisualStyleBackColor = true;
            this.radioButtonPDF.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // radioButtonTXT
            // 
            this.radioButtonTXT.AutoSize = true;
            this.radioButtonTXT.Location = new System.Drawing.Point(3, 120);
            this.radioButtonTXT.Name = "radioButtonTXT";
            this.radioButtonTXT.Size = new System.Drawing.Size(473, 17);
            this.radioButtonTXT.TabIndex = 1;
            this.radioButtonTXT.Text = "Salvar resultados em arquivo TXT usando como nome a identificação do equipamento " +
    "testado.";
            this.radioButtonTXT.UseVisualStyleBackColor = true;
            this.radioButtonTXT.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textDiretorioResultados, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnProcurarDiretorio, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 159);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(762, 33);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(146, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = "Salvar resultados no diretório:";
            // 
            // textDiretorioResultados
            // 
            this.textDiretorioResultados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.textDiretorioResultados.Location = new System.Drawing.Point(155, 6);
            this.textDiretorioResultados.Name = "textDiretorioResultados";
            this.textDiretorioResultados.Size = new System.Drawing.Size(527, 20);
            this.textDiretorioResultados.TabIndex = 4;
            // 
            // btnProcurarDiretorio
            // 
            this.btnProcurarDiretorio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProcurarDiretorio.Location = new System.Drawing.Point(692, 5);
            this.btnProcurarDiretorio.Name = "btnProcurarDiretorio";
            this.btnProcurarDiretorio.Size = new System.Drawing.Size(62, 23);
            this.btnProcurarDiretorio.TabIndex = 5;
            this.btnProcurarDiretorio.Text = "Procurar";
            this.btnProcurarDiretorio.UseVisualStyleBackColor = true;
            this.btnProcurarDiretorio.Click += new System.EventHandler(this.btnProcurarDiretorio_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.groupBox8, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.groupBox6, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.groupBox9, 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(783, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(329, 410);
            this.tableLayoutPanel6.TabIndex = 9;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBoxPDFResponsavel);
            this.groupBox8.Controls.Add(this.checkBoxPDFImprime);
            this.groupBox8.Controls.Add(this.checkBoxPDFMostraInstru);
            this.groupBox8.Controls.Add(this.checkBoxMostraConfig);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(323, 133);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Resultados em PDF";
            // 
            // checkBoxPDFResponsavel
            // 
            this.checkBoxPDFResponsavel.AutoSize = true;
            this.checkBoxPDFResponsavel.Location = new System.Drawing.Point(6, 66);
            this.checkBoxPDFResponsavel.Name = "checkBoxPDFResponsavel";
            this.checkBoxPDFResponsavel.Size = new System.Drawing.Size(247, 17);
            this.checkBoxPDFResponsavel.TabIndex = 3;
            this.checkBoxPDFResponsavel.Text = "Mostrar campos \"Responsável\" e \"Aprovador\"";
            this.checkBoxPDFResponsavel.UseVisualStyleBackColor = true;
            // 
            // checkBoxPDFImprime
            // 
            this.checkBoxPDFImprime.AutoSize = true;
            this.checkBoxPDFImprime.Location = new System.Drawing.Point(6, 89);
            this.checkBoxPDFImprime.Name = "checkBoxPDFImprime";
            this.checkBoxPDFImprime.Size = new System.Drawing.Size(247, 17);
            this.checkBoxPDFImprime.TabIndex = 2;
            this.checkBoxPDFImprime.Text = "Imprime PDF usando Adobe Acrobat Reader® ";
            this.checkBoxPDFImprime.UseVisualStyleBackColor = true;
            // 
            // checkBoxPDFMostraInstru
            // 
            this.checkBoxPDFMostraInstru.AutoSize = true;
            this.checkBoxPDFMostraInstru.Location = new System.Drawing.Point(6, 43);
            this.checkBoxPDFMostraInstru.Name = "checkBoxPDFMostraInstru";
            this.checkBoxPDFMostraInstru.Size = new System.Drawing.Size(191, 17);
            this.checkBoxPDFMostraInstru.TabIndex = 1;
            this.checkBoxPDFMostraInstru.Text = "Mostrar instruções de cada medida";
            this.checkBoxPDFMostraInstru.UseVisualStyleBackColor = true;
            // 
            // checkBoxMostraConfig
            // 
            this.checkBoxMostraConfig.AutoSize = true;
            this.checkBoxMostraConfig.Location = new System.Drawing.Point(6, 20);
            this.checkBoxMostraConfig.Name = "checkBoxMostraConfig";
            this.checkBoxMostraConfig.Size = new System.Drawing.Size(210, 17);
            this.checkBoxMostraConfig.TabIndex = 0;
            this.checkBoxMostraConfig.Text = "Mostrar configurações de cada medida";
            this.checkBoxMostraConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.comboBoxExcelImprimir);
            this.groupBox6.Controls.Add(this.checkBoxExcelConvertePDF);
            this.groupBox6.Controls.Add(this.checkBoxExcelAbre);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 142);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(323, 129);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Resultados em Excel";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Imprimir";
            // 
            // comboBoxExcelImprimir
            // 
            this.comboBoxExcelImprimir.DisplayMember = "Não imprime";
            this.comboBoxExcelImprimir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcelImprimir.Items.AddRange(new object[] { "Não imprime" });
            this.comboBoxExcelImprimir.Location = new System.Drawing.Point(54, 65);
            this.comboBoxExcelImprimir.Name = "comboBoxExcelImprimir";
            this.comboBoxExcelImprimir.Size = new System.Drawing.Size(121, 21);
            this.comboBoxExcelImprimir.TabIndex = 4;
            // 
            // checkBoxExcelConvertePDF
            // 
            this.checkBoxExcelConvertePDF.AutoSize = true;
            this.checkBoxExcelConvertePDF.Location = new System.Drawing.Point(6, 42);
            this.checkBoxExcelConvertePDF.Name = "checkBoxExcelConvertePDF";
            this.checkBoxExcelConvertePDF.Size = new System.Drawing.Size(204, 17);
            this.checkBoxExcelConvertePDF.TabIndex = 2;
            this.checkBoxExcelConvertePDF.Text = "Converter automaticamente para PDF";
            this.checkBoxExcelConvertePDF.UseVisualStyleBackColor = true;
            this.checkBoxExcelConvertePDF.CheckedChanged += new System.EventHandler(this.checkBoxExcelConvertePDF_CheckedChanged);
            // 
            // checkBoxExcelAbre
            // 
            this.checkBoxExcelAbre.AutoSize = true;
            this.checkBoxExcelAbre.Location = new System.Drawing.Point(6, 19);
            this.checkBoxExcelAbre.Name = "checkBoxExcelAbre";
            this.checkBoxExcelAbre.Size = new System.Drawing.Size(156, 17);
            this.checkBoxExcelAbre.TabIndex = 1;
            this.checkBoxExcelAbre.Text = "Abrir Excel ao fim do ensaio";
            this.checkBoxExcelAbre.UseVisualStyleBackColor = true;
            this.checkBoxExcelAbre.CheckedChanged += new System.EventHandler(this.checkBoxExcelAbre_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.checkBoxSobrescreveMesmoNome);
            this.groupBox9.Controls.Add(this.checkBoxDataHoraNome);
            this.groupBox9.Controls.Add(this.checkBoxTipoNome);
            this.groupBox9.Location = new System.Drawing.Point(3, 277);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(323, 130);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Nome do arquivo";
            // 
            // checkBoxSobrescreveMesmoNome
            // 
            this.checkBoxSobrescreveMesmoNome.AutoSize = true;
            this.checkBoxSobrescreveMesmoNome.Location = new System.Drawing.Point(6, 65);
            this.checkBoxSobrescreveMesmoNome.Name = "checkBoxSobrescreveMesmoNome";
            this.checkBoxSobrescreveMesmoNome.Size = new System.Drawing.Size(250, 17);
            this.checkBoxSobrescreveMesmoNome.TabIndex = 2;
            this.checkBoxSobrescreveMesmoNome.Text = "Sobrescrever arquivos com nomes já existentes";
            this.checkBoxSobrescreveMesmoNome.UseVisualStyleBackColor = true;
            // 
            // checkBoxDataHoraNome
            // 
            this.checkBoxDataHoraNome.AutoSize = true;
            this.checkBoxDataHoraNome.Location = new System.Drawing.Point(6, 42);
            this.checkBoxDataHoraNome.Name = "checkBoxDataHoraNome";
            this.checkBoxDataHoraNome.Size = new System.Drawing.Size(186, 17);
            this.checkBoxDataHoraNome.TabIndex = 1;
            this.checkBoxDataHoraNome.Text = "Adicionar data e hora como sufixo";
            this.checkBoxDataHoraNome.UseVisualStyleBackColor = true;
            // 
            // checkBoxTipoNome
            // 
            this.checkBoxTipoNome.AutoSize = true;
            this.checkBoxTipoNome.Location = new System.Drawing.Point(6, 19);
            this.checkBoxTipoNome.Name = "checkBoxTipoNome";
            this.checkBoxTipoNome.Size = new System.Drawing.Size(278, 17);
            this.checkBoxTipoNome.TabIndex = 0;
            this.checkBoxTipoNome.Text = "Adicionar tipo do equipamento sob teste como prefixo";
            this.checkBoxTipoNome.UseVisualStyleBackColor = true;
            // 
            // tabLGI2000TF
            // 
            this.tabLGI2000TF.Controls.Add(this.buttonClonarMedidaLGITF);
            this.tabLGI2000TF.Controls.Add(this.label1);
            this.tabLGI2000TF.Controls.Add(this.radioButtonTFPotencia);
            this.tabLGI2000TF.Controls.Add(this.radioButtonTFCorrente);
            this.tabLGI2000TF.Controls.Add(this.buttonAbaixoTF);
            this.tabLGI2000TF.Controls.Add(this.buttonAcimaTF);
            this.tabLGI2000TF.Controls.Add(this.buttonNovaMedidaTF);
            this.tabLGI2000TF.Controls.Add(this.dataGridTF);
            this.tabLGI2000TF.Location = new System.Drawing.Point(4, 22);
            this.tabLGI2000TF.Name = "tabLGI2000TF";
            this.tabLGI2000TF.Size = new System.Drawing.Size(1121, 422);
            this.tabLGI2000TF.TabIndex = 6;
            this.tabLGI2000TF.Text = "Teste funcional";
            this.tabLGI2000TF.UseVisualStyleBackColor = true;
            // 
            // buttonClonarMedidaLGITF
            // 
            this.buttonClonarMedidaLGITF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedidaLGITF.Location = new System.Drawing.Point(1026, 6);
            this.buttonClonarMedidaLGITF.Name = "buttonClonarMedidaLGITF";
            this.buttonClonarMedidaLGITF.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedidaLGITF.TabIndex = 33;
            this.buttonClonarMedidaLGITF.Text = "Clonar medida";
            this.buttonClonarMedidaLGITF.UseVisualStyleBackColor = true;
            this.buttonClonarMedidaLGITF.Click += new System.EventHandler(this.buttonClonarMedidaLGITF_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(497, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Forma de controle:";
            // 
            // radioButtonTFPotencia
            // 
            this.radioButtonTFPotencia.AutoSize = true;
            this.radioButtonTFPotencia.Checked = true;
            this.radioButtonTFPotencia.Location = new System.Drawing.Point(669, 7);
            this.radioButtonTFPotencia.Name = "radioButtonTFPotencia";
            this.radioButtonTFPotencia.Size = new System.Drawing.Size(67, 17);
            this.radioButtonTFPotencia.TabIndex = 31;
            this.radioButtonTFPotencia.TabStop = true;
            this.radioButtonTFPotencia.Text = "Potência";
            this.radioButtonTFPotencia.UseVisualStyleBackColor = true;
            this.radioButtonTFPotencia.CheckedChanged += new System.EventHandler(this.radioButtonTFPotencia_Corrente_CheckedChanged);
            // 
            // radioButtonTFCorrente
            // 
            this.radioButtonTFCorrente.AutoSize = true;
            this.radioButtonTFCorrente.Location = new System.Drawing.Point(598, 7);
            this.radioButtonTFCorrente.Name = "radioButtonTFCorrente";
            this.radioButtonTFCorrente.Size = new System.Drawing.Size(65, 17);
            this.radioButtonTFCorrente.TabIndex = 30;
            this.radioButtonTFCorrente.Text = "Corrente";
            this.radioButtonTFCorrente.UseVisualStyleBackColor = true;
            this.radioButtonTFCorrente.CheckedChanged += new System.EventHandler(this.radioButtonTFPotencia_Corrente_CheckedChanged);
            // 
            // buttonAbaixoTF
            // 
            this.buttonAbaixoTF.Location = new System.Drawing.Point(323, 6);
            this.buttonAbaixoTF.Name = "buttonAbaixoTF";
            this.buttonAbaixoTF.Size = new System.Drawing.Size(96, 23);
            this.buttonAbaixoTF.TabIndex = 29;
            this.buttonAbaixoTF.Text = "Mover abaixo";
            this.buttonAbaixoTF.UseVisualStyleBackColor = true;
            this.buttonAbaixoTF.Click += new System.EventHandler(this.buttonAbaixoTF_Click);
            // 
            // buttonAcimaTF
            // 
            this.buttonAcimaTF.Location = new System.Drawing.Point(221, 6);
            this.buttonAcimaTF.Name = "buttonAcimaTF";
            this.buttonAcimaTF.Size = new System.Drawing.Size(96, 23);
            this.buttonAcimaTF.TabIndex = 28;
            this.buttonAcimaTF.Text = "Mover acima";
            this.buttonAcimaTF.UseVisualStyleBackColor = true;
            this.buttonAcimaTF.Click += new System.EventHandler(this.buttonAcimaTF_Click);
            // 
            // buttonNovaMedidaTF
            // 
            this.buttonNovaMedidaTF.Location = new System.Drawing.Point(6, 6);
            this.buttonNovaMedidaTF.Name = "buttonNovaMedidaTF";
            this.buttonNovaMedidaTF.Size = new System.Drawing.Size(96, 23);
            this.buttonNovaMedidaTF.TabIndex = 27;
            this.buttonNovaMedidaTF.Text = "Nova medida";
            this.buttonNovaMedidaTF.UseVisualStyleBackColor = true;
            this.buttonNovaMedidaTF.Click += new System.EventHandler(this.buttonNovaMedidaTF_Click);
            // 
            // dataGridTF
            // 
            this.dataGridTF.AllowDrop = true;
            this.dataGridTF.AllowUserToAddRows = false;
            this.dataGridTF.AllowUserToDeleteRows = false;
            this.dataGridTF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridTF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.Column1,
            this.Column2,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn6,
            this.Column4,
            this.Column3,
            this.dataGridViewTextBoxColumn8});
            this.dataGridTF.Location = new System.Drawing.Point(6, 35);
            this.dataGridTF.Name = "dataGridTF";
            this.dataGridTF.RowHeadersVisible = false;
            this.dataGridTF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTF.Size = new System.Drawing.Size(1112, 363);
            this.dataGridTF.TabIndex = 26;
            this.dataGridTF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTF_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.FalseValue = "0";
            this.dataGridViewCheckBoxColumn2.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn2.TrueValue = "1";
            this.dataGridViewCheckBoxColumn2.Width = 65;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Tempo (s)";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 50;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Limite tensão (V)";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Limite potência (VA)";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 60;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Tensão mínima (V)";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 60;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Tensão máxima (V)";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 60;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Potência mínima (VA)";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Potência máxima (VA)";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // tabLGI2000IR
            // 
            this.tabLGI2000IR.Controls.Add(this.buttonClonarMedidaLGIIR);
            this.tabLGI2000IR.Controls.Add(this.buttonAbaixoIR);
            this.tabLGI2000IR.Controls.Add(this.buttonAcimaIR);
            this.tabLGI2000IR.Controls.Add(this.buttonNovaMedidaIR);
            this.tabLGI2000IR.Controls.Add(this.dataGridIR);
            this.tabLGI2000IR.Location = new System.Drawing.Point(4, 22);
            this.tabLGI2000IR.Name = "tabLGI2000IR";
            this.tabLGI2000IR.Padding = new System.Windows.Forms.Padding(3);
            this.tabLGI2000IR.Size = new System.Drawing.Size(1121, 422);
            this.tabLGI2000IR.TabIndex = 0;
            this.tabLGI2000IR.Text = "Resistência de isolamento";
            this.tabLGI2000IR.UseVisualStyleBackColor = true;
            // 
            // buttonClonarMedidaLGIIR
            // 
            this.buttonClonarMedidaLGIIR.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedidaLGIIR.Location = new System.Drawing.Point(1032, 6);
            this.buttonClonarMedidaLGIIR.Name = "buttonClonarMedidaLGIIR";
            this.buttonClonarMedidaLGIIR.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedidaLGIIR.TabIndex = 28;
            this.buttonClonarMedidaLGIIR.Text = "Clonar medida";
            this.buttonClonarMedidaLGIIR.UseVisualStyleBackColor = true;
            this.buttonClonarMedidaLGIIR.Click += new System.EventHandler(this.buttonClonarMedidaLGIIR_Click);
            // 
            // buttonAbaixoIR
            // 
            this.buttonAbaixoIR.Location = new System.Drawing.Point(323, 6);
            this.buttonAbaixoIR.Name = "buttonAbaixoIR";
            this.buttonAbaixoIR.Size = new System.Drawing.Size(96, 23);
            this.buttonAbaixoIR.TabIndex = 25;
            this.buttonAbaixoIR.Text = "Mover abaixo";
            this.buttonAbaixoIR.UseVisualStyleBackColor = true;
            this.buttonAbaixoIR.Click += new System.EventHandler(this.buttonAbaixoIR_Click);
            // 
            // buttonAcimaIR
            // 
            this.buttonAcimaIR.Location = new System.Drawing.Point(221, 6);
            this.buttonAcimaIR.Name = "buttonAcimaIR";
            this.buttonAcimaIR.Size = new System.Drawing.Size(96, 23);
            this.buttonAcimaIR.TabIndex = 24;
            this.buttonAcimaIR.Text = "Mover acima";
            this.buttonAcimaIR.UseVisualStyleBackColor = true;
            this.buttonAcimaIR.Click += new System.EventHandler(this.buttonAcimaIR_Click);
            // 
            // buttonNovaMedidaIR
            // 
            this.buttonNovaMedidaIR.Location = new System.Drawing.Point(6, 6);
            this.buttonNovaMedidaIR.Name = "buttonNovaMedidaIR";
            this.buttonNovaMedidaIR.Size = new System.Drawing.Size(96, 23);
            this.buttonNovaMedidaIR.TabIndex = 23;
            this.buttonNovaMedidaIR.Text = "Nova medida";
            this.buttonNovaMedidaIR.UseVisualStyleBackColor = true;
            this.buttonNovaMedidaIR.Click += new System.EventHandler(this.buttonNovaMedidaIR_Click);
            // 
            // dataGridIR
            // 
            this.dataGridIR.AllowDrop = true;
            this.dataGridIR.AllowUserToAddRows = false;
            this.dataGridIR.AllowUserToDeleteRows = false;
            this.dataGridIR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridIR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1,
            this.TipoIR,
            this.TempoIR,
            this.RminIR,
            this.RmaxIR,
            this.dataGridViewTextBoxColumn2});
            this.dataGridIR.Location = new System.Drawing.Point(6, 35);
            this.dataGridIR.Name = "dataGridIR";
            this.dataGridIR.RowHeadersVisible = false;
            this.dataGridIR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridIR.Size = new System.Drawing.Size(1112, 361);
            this.dataGridIR.TabIndex = 22;
            this.dataGridIR.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridIR_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 65;
            // 
            // TipoIR
            // 
            this.TipoIR.HeaderText = "Tipo";
            this.TipoIR.Name = "TipoIR";
            this.TipoIR.ReadOnly = true;
            this.TipoIR.Width = 50;
            // 
            // TempoIR
            // 
            this.TempoIR.HeaderText = "Tempo (s)";
            this.TempoIR.Name = "TempoIR";
            this.TempoIR.ReadOnly = true;
            this.TempoIR.Width = 50;
            // 
            // RminIR
            // 
            this.RminIR.HeaderText = "Resistência mínima (kOhms)";
            this.RminIR.Name = "RminIR";
            this.RminIR.ReadOnly = true;
            this.RminIR.Width = 110;
            // 
            // RmaxIR
            // 
            this.RmaxIR.HeaderText = "Resistência máxima (kOhms)";
            this.RmaxIR.Name = "RmaxIR";
            this.RmaxIR.ReadOnly = true;
            this.RmaxIR.Width = 110;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // tabLGI2000LC
            // 
            this.tabLGI2000LC.Controls.Add(this.tableLayoutPanel8);
            this.tabLGI2000LC.Location = new System.Drawing.Point(4, 22);
            this.tabLGI2000LC.Name = "tabLGI2000LC";
            this.tabLGI2000LC.Size = new System.Drawing.Size(1121, 422);
            this.tabLGI2000LC.TabIndex = 3;
            this.tabLGI2000LC.Text = "Corrente de fuga";
            this.tabLGI2000LC.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 11;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel8.Controls.Add(this.dataGridLC, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.buttonClonarMedidaLGILC, 10, 0);
            this.tableLayoutPanel8.Controls.Add(this.buttonNovaMedidaLC, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.buttonAbaixoLC, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.buttonAcimaLC, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(1121, 422);
            this.tableLayoutPanel8.TabIndex = 28;
            // 
            // dataGridLC
            // 
            this.dataGridLC.AllowUserToAddRows = false;
            this.dataGridLC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridLC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Medida,
            this.Inicio,
            this.Metodo,
            this.Local,
            this.Column29,
            this.Tempo1,
            this.Tempo2,
            this.Imin,
            this.Imax,
            this.Instrução});
            this.tableLayoutPanel8.SetColumnSpan(this.dataGridLC, 11);
            this.dataGridLC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridLC.Location = new System.Drawing.Point(3, 43);
            this.dataGridLC.Name = "dataGridLC";
            this.dataGridLC.RowHeadersVisible = false;
            this.dataGridLC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridLC.Size = new System.Drawing.Size(1115, 376);
            this.dataGridLC.TabIndex = 6;
            this.dataGridLC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLC_CellDoubleClick);
            // 
            // Medida
            // 
            this.Medida.HeaderText = "Medida";
            this.Medida.Name = "Medida";
            this.Medida.ReadOnly = true;
            this.Medida.Width = 50;
            // 
            // Inicio
            // 
            this.Inicio.HeaderText = "Inicio automático";
            this.Inicio.Name = "Inicio";
            this.Inicio.ReadOnly = true;
            this.Inicio.Width = 70;
            // 
            // Metodo
            // 
            this.Metodo.HeaderText = "Método";
            this.Metodo.Name = "Metodo";
            this.Metodo.ReadOnly = true;
            this.Metodo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Metodo.Width = 60;
            // 
            // Local
            // 
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            this.Local.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Local.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Local.Width = 60;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "Polaridade";
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            this.Column29.Width = 60;
            // 
            // Tempo1
            // 
            this.Tempo1.HeaderText = "Tempo1 (s)";
            this.Tempo1.Name = "Tempo1";
            this.Tempo1.ReadOnly = true;
            this.Tempo1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tempo1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tempo1.Width = 60;
            // 
            // Tempo2
            // 
            this.Tempo2.HeaderText = "Tempo2 (s)";
            this.Tempo2.Name = "Tempo2";
            this.Tempo2.ReadOnly = true;
            this.Tempo2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tempo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tempo2.Width = 60;
            // 
            // Imin
            // 
            this.Imin.HeaderText = "Corrente mínima (uA)";
            this.Imin.Name = "Imin";
            this.Imin.ReadOnly = true;
            this.Imin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Imin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Imin.Width = 70;
            // 
            // Imax
            // 
            this.Imax.HeaderText = "Corrente máxima (uA)";
            this.Imax.Name = "Imax";
            this.Imax.ReadOnly = true;
            this.Imax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Imax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Imax.Width = 70;
            // 
            // Instrução
            // 
            this.Instrução.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Instrução.HeaderText = "Instrução";
            this.Instrução.Name = "Instrução";
            this.Instrução.ReadOnly = true;
            // 
            // buttonClonarMedidaLGILC
            // 
            this.buttonClonarMedidaLGILC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedidaLGILC.Location = new System.Drawing.Point(1019, 8);
            this.buttonClonarMedidaLGILC.Name = "buttonClonarMedidaLGILC";
            this.buttonClonarMedidaLGILC.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedidaLGILC.TabIndex = 27;
            this.buttonClonarMedidaLGILC.Text = "Clonar medida";
            this.buttonClonarMedidaLGILC.UseVisualStyleBackColor = true;
            this.buttonClonarMedidaLGILC.Click += new System.EventHandler(this.buttonClonarMedidaLGILC_Click);
            // 
            // buttonNovaMedidaLC
            // 
            this.buttonNovaMedidaLC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonNovaMedidaLC.Location = new System.Drawing.Point(3, 8);
            this.buttonNovaMedidaLC.Name = "buttonNovaMedidaLC";
            this.buttonNovaMedidaLC.Size = new System.Drawing.Size(94, 23);
            this.buttonNovaMedidaLC.TabIndex = 14;
            this.buttonNovaMedidaLC.Text = "Nova medida";
            this.buttonNovaMedidaLC.UseVisualStyleBackColor = true;
            this.buttonNovaMedidaLC.Click += new System.EventHandler(this.buttonNovaMedidaLC_Click);
            // 
            // buttonAbaixoLC
            // 
            this.buttonAbaixoLC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonAbaixoLC.Location = new System.Drawing.Point(203, 8);
            this.buttonAbaixoLC.Name = "buttonAbaixoLC";
            this.buttonAbaixoLC.Size = new System.Drawing.Size(94, 23);
            this.buttonAbaixoLC.TabIndex = 16;
            this.buttonAbaixoLC.Text = "Mover abaixo";
            this.buttonAbaixoLC.UseVisualStyleBackColor = true;
            this.buttonAbaixoLC.Click += new System.EventHandler(this.buttonAbaixoLC_Click);
            // 
            // buttonAcimaLC
            // 
            this.buttonAcimaLC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonAcimaLC.Location = new System.Drawing.Point(103, 8);
            this.buttonAcimaLC.Name = "buttonAcimaLC";
            this.buttonAcimaLC.Size = new System.Drawing.Size(94, 23);
            this.buttonAcimaLC.TabIndex = 15;
            this.buttonAcimaLC.Text = "Mover acima";
            this.buttonAcimaLC.UseVisualStyleBackColor = true;
            this.buttonAcimaLC.Click += new System.EventHandler(this.buttonAcimaLC_Click);
            // 
            // tabLGI2000GB
            // 
            this.tabLGI2000GB.Controls.Add(this.buttonClonarMedidaLGIGB);
            this.tabLGI2000GB.Controls.Add(this.buttonAbaixoGB);
            this.tabLGI2000GB.Controls.Add(this.buttonAcimaGB);
            this.tabLGI2000GB.Controls.Add(this.buttonNovaMedidaGB);
            this.tabLGI2000GB.Controls.Add(this.dataGridGB);
            this.tabLGI2000GB.Location = new System.Drawing.Point(4, 22);
            this.tabLGI2000GB.Name = "tabLGI2000GB";
            this.tabLGI2000GB.Padding = new System.Windows.Forms.Padding(3);
            this.tabLGI2000GB.Size = new System.Drawing.Size(1121, 422);
            this.tabLGI2000GB.TabIndex = 1;
            this.tabLGI2000GB.Text = "Resistência de aterramento";
            this.tabLGI2000GB.UseVisualStyleBackColor = true;
            // 
            // buttonClonarMedidaLGIGB
            // 
            this.buttonClonarMedidaLGIGB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedidaLGIGB.Location = new System.Drawing.Point(1032, 6);
            this.buttonClonarMedidaLGIGB.Name = "buttonClonarMedidaLGIGB";
            this.buttonClonarMedidaLGIGB.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedidaLGIGB.TabIndex = 34;
            this.buttonClonarMedidaLGIGB.Text = "Clonar medida";
            this.buttonClonarMedidaLGIGB.UseVisualStyleBackColor = true;
            this.buttonClonarMedidaLGIGB.Click += new System.EventHandler(this.buttonClonarMedidaLGIGB_Click);
            // 
            // buttonAbaixoGB
            // 
            this.buttonAbaixoGB.Location = new System.Drawing.Point(323, 6);
            this.buttonAbaixoGB.Name = "buttonAbaixoGB";
            this.buttonAbaixoGB.Size = new System.Drawing.Size(96, 23);
            this.buttonAbaixoGB.TabIndex = 13;
            this.buttonAbaixoGB.Text = "Mover abaixo";
            this.buttonAbaixoGB.UseVisualStyleBackColor = true;
            this.buttonAbaixoGB.Click += new System.EventHandler(this.buttonAbaixoGB_Click);
            // 
            // buttonAcimaGB
            // 
            this.buttonAcimaGB.Location = new System.Drawing.Point(221, 6);
            this.buttonAcimaGB.Name = "buttonAcimaGB";
            this.buttonAcimaGB.Size = new System.Drawing.Size(96, 23);
            this.buttonAcimaGB.TabIndex = 12;
            this.buttonAcimaGB.Text = "Mover acima";
            this.buttonAcimaGB.UseVisualStyleBackColor = true;
            this.buttonAcimaGB.Click += new System.EventHandler(this.buttonAcimaGB_Click);
            // 
            // buttonNovaMedidaGB
            // 
            this.buttonNovaMedidaGB.Location = new System.Drawing.Point(6, 6);
            this.buttonNovaMedidaGB.Name = "buttonNovaMedidaGB";
            this.buttonNovaMedidaGB.Size = new System.Drawing.Size(96, 23);
            this.buttonNovaMedidaGB.TabIndex = 11;
            this.buttonNovaMedidaGB.Text = "Nova medida";
            this.buttonNovaMedidaGB.UseVisualStyleBackColor = true;
            this.buttonNovaMedidaGB.Click += new System.EventHandler(this.buttonNovaMedidaGB_Click);
            // 
            // dataGridGB
            // 
            this.dataGridGB.AllowUserToAddRows = false;
            this.dataGridGB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridGB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMedidaGBT,
            this.colInicioGBT,
            this.Tempo,
            this.Rmin,
            this.Rmax,
            this.colInstrucaoGBT});
            this.dataGridGB.Location = new System.Drawing.Point(6, 35);
            this.dataGridGB.Name = "dataGridGB";
            this.dataGridGB.RowHeadersVisible = false;
            this.dataGridGB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridGB.Size = new System.Drawing.Size(1112, 358);
            this.dataGridGB.TabIndex = 10;
            this.dataGridGB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGB_CellDoubleClick);
            // 
            // colMedidaGBT
            // 
            this.colMedidaGBT.HeaderText = "Medida";
            this.colMedidaGBT.Name = "colMedidaGBT";
            this.colMedidaGBT.ReadOnly = true;
            this.colMedidaGBT.Width = 50;
            // 
            // colInicioGBT
            // 
            this.colInicioGBT.HeaderText = "Inicio automático";
            this.colInicioGBT.Name = "colInicioGBT";
            this.colInicioGBT.ReadOnly = true;
            this.colInicioGBT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInicioGBT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colInicioGBT.Width = 65;
            // 
            // Tempo
            // 
            this.Tempo.HeaderText = "Tempo (s)";
            this.Tempo.Name = "Tempo";
            this.Tempo.ReadOnly = true;
            this.Tempo.Width = 60;
            // 
            // Rmin
            // 
            this.Rmin.HeaderText = "Resistência mínima (mOhms)";
            this.Rmin.Name = "Rmin";
            this.Rmin.ReadOnly = true;
            this.Rmin.Width = 80;
            // 
            // Rmax
            // 
            this.Rmax.HeaderText = "Resistência máxima (mOhms)";
            this.Rmax.Name = "Rmax";
            this.Rmax.ReadOnly = true;
            this.Rmax.Width = 80;
            // 
            // colInstrucaoGBT
            // 
            this.colInstrucaoGBT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInstrucaoGBT.HeaderText = "Instrução";
            this.colInstrucaoGBT.Name = "colInstrucaoGBT";
            this.colInstrucaoGBT.ReadOnly = true;
            // 
            // tabOrdem
            // 
            this.tabOrdem.Controls.Add(this.groupBox5);
            this.tabOrdem.Controls.Add(this.groupBoxOrdem);
            this.tabOrdem.Controls.Add(this.buttonAssistente);
            this.tabOrdem.Controls.Add(this.groupBoxConfigGerais);
            this.tabOrdem.Controls.Add(this.groupBox1);
            this.tabOrdem.Location = new System.Drawing.Point(4, 22);
            this.tabOrdem.Name = "tabOrdem";
            this.tabOrdem.Size = new System.Drawing.Size(1121, 422);
            this.tabOrdem.TabIndex = 2;
            this.tabOrdem.Text = "Geral";
            this.tabOrdem.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.textBoxEquipVar);
            this.groupBox5.Controls.Add(this.textBoxEquip);
            this.groupBox5.Controls.Add(this.checkBoxScanner);
            this.groupBox5.Location = new System.Drawing.Point(11, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1103, 76);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Equipamento de teste";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(533, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Variação";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(378, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Equipamento";
            // 
            // textBoxEquipVar
            // 
            this.textBoxEquipVar.Enabled = false;
            this.textBoxEquipVar.Location = new System.Drawing.Point(507, 35);
            this.textBoxEquipVar.Name = "textBoxEquipVar";
            this.textBoxEquipVar.Size = new System.Drawing.Size(100, 20);
            this.textBoxEquipVar.TabIndex = 13;
            // 
            // textBoxEquip
            // 
            this.textBoxEquip.Enabled = false;
            this.textBoxEquip.Location = new System.Drawing.Point(360, 35);
            this.textBoxEquip.Name = "textBoxEquip";
            this.textBoxEquip.Size = new System.Drawing.Size(100, 20);
            this.textBoxEquip.TabIndex = 12;
            // 
            // checkBoxScanner
            // 
            this.checkBoxScanner.AutoSize = true;
            this.checkBoxScanner.Enabled = false;
            this.checkBoxScanner.Location = new System.Drawing.Point(666, 36);
            this.checkBoxScanner.Name = "checkBoxScanner";
            this.checkBoxScanner.Size = new System.Drawing.Size(88, 17);
            this.checkBoxScanner.TabIndex = 8;
            this.checkBoxScanner.Text = "Com scanner";
            this.checkBoxScanner.UseVisualStyleBackColor = true;
            // 
            // groupBoxOrdem
            // 
            this.groupBoxOrdem.Controls.Add(this.comboBoxOrdem4);
            this.groupBoxOrdem.Controls.Add(this.comboBoxOrdem3);
            this.groupBoxOrdem.Controls.Add(this.comboBoxOrdem2);
            this.groupBoxOrdem.Controls.Add(this.comboBoxOrdem1);
            this.groupBoxOrdem.Controls.Add(this.labelOrdem4);
            this.groupBoxOrdem.Controls.Add(this.labelOrdem3);
            this.groupBoxOrdem.Controls.Add(this.labelOrdem2);
            this.groupBoxOrdem.Controls.Add(this.labelOrdem1);
            this.groupBoxOrdem.Location = new System.Drawing.Point(5, 123);
            this.groupBoxOrdem.Name = "groupBoxOrdem";
            this.groupBoxOrdem.Size = new System.Drawing.Size(1109, 69);
            this.groupBoxOrdem.TabIndex = 9;
            this.groupBoxOrdem.TabStop = false;
            this.groupBoxOrdem.Text = "Ordem das medidas";
            // 
            // comboBoxOrdem4
            // 
            this.comboBoxOrdem4.FormattingEnabled = true;
            this.comboBoxOrdem4.Items.AddRange(new object[] {
            "Não realiza",
            "1°",
            "2°",
            "3°",
            "4°"});
            this.comboBoxOrdem4.Location = new System.Drawing.Point(1020, 27);
            this.comboBoxOrdem4.Name = "comboBoxOrdem4";
            this.comboBoxOrdem4.Size = new System.Drawing.Size(80, 21);
            this.comboBoxOrdem4.TabIndex = 12;
            this.comboBoxOrdem4.DropDown += new System.EventHandler(this.comboBoxOrdem_DropDown);
            this.comboBoxOrdem4.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrdem4_SelectedIndexChanged);
            // 
            // comboBoxOrdem3
            // 
            this.comboBoxOrdem3.FormattingEnabled = true;
            this.comboBoxOrdem3.Items.AddRange(new object[] {
            "Não realiza",
            "1°",
            "2°",
            "3°",
            "4°"});
            this.comboBoxOrdem3.Location = new System.Drawing.Point(749, 27);
            this.comboBoxOrdem3.Name = "comboBoxOrdem3";
            this.comboBoxOrdem3.Size = new System.Drawing.Size(80, 21);
            this.comboBoxOrdem3.TabIndex = 11;
            this.comboBoxOrdem3.DropDown += new System.EventHandler(this.comboBoxOrdem_DropDown);
            this.comboBoxOrdem3.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrdem3_SelectedIndexChanged);
            // 
            // comboBoxOrdem2
            // 
            this.comboBoxOrdem2.FormattingEnabled = true;
            this.comboBoxOrdem2.Items.AddRange(new object[] {
            "Não realiza",
            "1°",
            "2°",
            "3°",
            "4°"});
            this.comboBoxOrdem2.Location = new System.Drawing.Point(472, 27);
            this.comboBoxOrdem2.Name = "comboBoxOrdem2";
            this.comboBoxOrdem2.Size = new System.Drawing.Size(80, 21);
            this.comboBoxOrdem2.TabIndex = 10;
            this.comboBoxOrdem2.DropDown += new System.EventHandler(this.comboBoxOrdem_DropDown);
            this.comboBoxOrdem2.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrdem2_SelectedIndexChanged);
            // 
            // comboBoxOrdem1
            // 
            this.comboBoxOrdem1.FormattingEnabled = true;
            this.comboBoxOrdem1.Items.AddRange(new object[] {
            "Não realiza",
            "1°",
            "2°",
            "3°",
            "4°"});
            this.comboBoxOrdem1.Location = new System.Drawing.Point(191, 27);
            this.comboBoxOrdem1.Name = "comboBoxOrdem1";
            this.comboBoxOrdem1.Size = new System.Drawing.Size(80, 21);
            this.comboBoxOrdem1.TabIndex = 9;
            this.comboBoxOrdem1.DropDown += new System.EventHandler(this.comboBoxOrdem_DropDown);
            this.comboBoxOrdem1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrdem1_SelectedIndexChanged);
            // 
            // labelOrdem4
            // 
            this.labelOrdem4.Location = new System.Drawing.Point(835, 30);
            this.labelOrdem4.Name = "labelOrdem4";
            this.labelOrdem4.Size = new System.Drawing.Size(180, 13);
            this.labelOrdem4.TabIndex = 25;
            this.labelOrdem4.Text = "TF - Teste funcional:";
            this.labelOrdem4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOrdem3
            // 
            this.labelOrdem3.Location = new System.Drawing.Point(563, 30);
            this.labelOrdem3.Name = "labelOrdem3";
            this.labelOrdem3.Size = new System.Drawing.Size(180, 13);
            this.labelOrdem3.TabIndex = 23;
            this.labelOrdem3.Text = "IR - Resistência de isolação:";
            this.labelOrdem3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOrdem2
            // 
            this.labelOrdem2.Location = new System.Drawing.Point(286, 30);
            this.labelOrdem2.Name = "labelOrdem2";
            this.labelOrdem2.Size = new System.Drawing.Size(180, 13);
            this.labelOrdem2.TabIndex = 21;
            this.labelOrdem2.Text = "LC - Corrente de fuga:";
            this.labelOrdem2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOrdem1
            // 
            this.labelOrdem1.Location = new System.Drawing.Point(6, 30);
            this.labelOrdem1.Name = "labelOrdem1";
            this.labelOrdem1.Size = new System.Drawing.Size(180, 13);
            this.labelOrdem1.TabIndex = 19;
            this.labelOrdem1.Text = "GB - Resistência de aterramento:";
            this.labelOrdem1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonAssistente
            // 
            this.buttonAssistente.Location = new System.Drawing.Point(381, 94);
            this.buttonAssistente.Name = "buttonAssistente";
            this.buttonAssistente.Size = new System.Drawing.Size(355, 23);
            this.buttonAssistente.TabIndex = 8;
            this.buttonAssistente.Text = "Abrir assistente de configuração";
            this.buttonAssistente.UseVisualStyleBackColor = true;
            this.buttonAssistente.Click += new System.EventHandler(this.buttonAssistente_Click);
            // 
            // groupBoxConfigGerais
            // 
            this.groupBoxConfigGerais.Controls.Add(this.checkBoxReprovaGBAberto);
            this.groupBoxConfigGerais.Controls.Add(this.checkBoxAbrirIDAuto);
            this.groupBoxConfigGerais.Controls.Add(this.checkBoxRefazerReprovadas);
            this.groupBoxConfigGerais.Location = new System.Drawing.Point(2, 198);
            this.groupBoxConfigGerais.Name = "groupBoxConfigGerais";
            this.groupBoxConfigGerais.Size = new System.Drawing.Size(1109, 68);
            this.groupBoxConfigGerais.TabIndex = 14;
            this.groupBoxConfigGerais.TabStop = false;
            this.groupBoxConfigGerais.Text = "Configurações gerais";
            // 
            // checkBoxReprovaGBAberto
            // 
            this.checkBoxReprovaGBAberto.AutoSize = true;
            this.checkBoxReprovaGBAberto.Location = new System.Drawing.Point(331, 19);
            this.checkBoxReprovaGBAberto.Name = "checkBoxReprovaGBAberto";
            this.checkBoxReprovaGBAberto.Size = new System.Drawing.Size(281, 17);
            this.checkBoxReprovaGBAberto.TabIndex = 15;
            this.checkBoxReprovaGBAberto.Text = "Reprovar ensaio de aterramento com saída em aberto";
            this.checkBoxReprovaGBAberto.UseVisualStyleBackColor = true;
            // 
            // checkBoxAbrirIDAuto
            // 
            this.checkBoxAbrirIDAuto.AutoSize = true;
            this.checkBoxAbrirIDAuto.Location = new System.Drawing.Point(6, 42);
            this.checkBoxAbrirIDAuto.Name = "checkBoxAbrirIDAuto";
            this.checkBoxAbrirIDAuto.Size = new System.Drawing.Size(322, 17);
            this.checkBoxAbrirIDAuto.TabIndex = 14;
            this.checkBoxAbrirIDAuto.Text = "Ao fim de um ensaio, abrir janela de ID para iniciar outro ensaio";
            this.checkBoxAbrirIDAuto.UseVisualStyleBackColor = true;
            // 
            // checkBoxRefazerReprovadas
            // 
            this.checkBoxRefazerReprovadas.AutoSize = true;
            this.checkBoxRefazerReprovadas.Checked = true;
            this.checkBoxRefazerReprovadas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRefazerReprovadas.Location = new System.Drawing.Point(6, 19);
            this.checkBoxRefazerReprovadas.Name = "checkBoxRefazerReprovadas";
            this.checkBoxRefazerReprovadas.Size = new System.Drawing.Size(224, 17);
            this.checkBoxRefazerReprovadas.TabIndex = 13;
            this.checkBoxRefazerReprovadas.Text = "Dar opção de refazer medidas reprovadas";
            this.checkBoxRefazerReprovadas.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.textBoxReferencia);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBoxTipo);
            this.groupBox1.Location = new System.Drawing.Point(2, 272);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1109, 139);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informações do equipamento sob teste";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.radioButtonRedeCAD);
            this.groupBox4.Controls.Add(this.radioButtonRedeCND);
            this.groupBox4.Controls.Add(this.radioButtonRedeEIP);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(502, 58);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(544, 72);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(317, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(199, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "CAD: Cordão de alimentação destacável";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(317, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "CND: Cordão de alimentação não destacável";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(316, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(228, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "EIP: Equipamento instalado permanentemente.";
            // 
            // radioButtonRedeCAD
            // 
            this.radioButtonRedeCAD.AutoSize = true;
            this.radioButtonRedeCAD.Location = new System.Drawing.Point(227, 12);
            this.radioButtonRedeCAD.Name = "radioButtonRedeCAD";
            this.radioButtonRedeCAD.Size = new System.Drawing.Size(47, 17);
            this.radioButtonRedeCAD.TabIndex = 26;
            this.radioButtonRedeCAD.TabStop = true;
            this.radioButtonRedeCAD.Text = "CAD";
            this.radioButtonRedeCAD.UseVisualStyleBackColor = true;
            // 
            // radioButtonRedeCND
            // 
            this.radioButtonRedeCND.AutoSize = true;
            this.radioButtonRedeCND.Location = new System.Drawing.Point(173, 12);
            this.radioButtonRedeCND.Name = "radioButtonRedeCND";
            this.radioButtonRedeCND.Size = new System.Drawing.Size(48, 17);
            this.radioButtonRedeCND.TabIndex = 25;
            this.radioButtonRedeCND.TabStop = true;
            this.radioButtonRedeCND.Text = "CND";
            this.radioButtonRedeCND.UseVisualStyleBackColor = true;
            // 
            // radioButtonRedeEIP
            // 
            this.radioButtonRedeEIP.AutoSize = true;
            this.radioButtonRedeEIP.Location = new System.Drawing.Point(128, 12);
            this.radioButtonRedeEIP.Name = "radioButtonRedeEIP";
            this.radioButtonRedeEIP.Size = new System.Drawing.Size(42, 17);
            this.radioButtonRedeEIP.TabIndex = 24;
            this.radioButtonRedeEIP.TabStop = true;
            this.radioButtonRedeEIP.Text = "EIP";
            this.radioButtonRedeEIP.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Conexão com a rede:";
            // 
            // textBoxReferencia
            // 
            this.textBoxReferencia.Location = new System.Drawing.Point(499, 32);
            this.textBoxReferencia.MaxLength = 45;
            this.textBoxReferencia.Name = "textBoxReferencia";
            this.textBoxReferencia.Size = new System.Drawing.Size(547, 20);
            this.textBoxReferencia.TabIndex = 23;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonClasseProtBat);
            this.groupBox3.Controls.Add(this.radioButtonClasseProtII);
            this.groupBox3.Controls.Add(this.radioButtonClasseProtI);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(6, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(476, 36);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            // 
            // radioButtonClasseProtBat
            // 
            this.radioButtonClasseProtBat.AutoSize = true;
            this.radioButtonClasseProtBat.Location = new System.Drawing.Point(203, 12);
            this.radioButtonClasseProtBat.Name = "radioButtonClasseProtBat";
            this.radioButtonClasseProtBat.Size = new System.Drawing.Size(58, 17);
            this.radioButtonClasseProtBat.TabIndex = 18;
            this.radioButtonClasseProtBat.TabStop = true;
            this.radioButtonClasseProtBat.Text = "Bateria";
            this.radioButtonClasseProtBat.UseVisualStyleBackColor = true;
            // 
            // radioButtonClasseProtII
            // 
            this.radioButtonClasseProtII.AutoSize = true;
            this.radioButtonClasseProtII.Location = new System.Drawing.Point(165, 12);
            this.radioButtonClasseProtII.Name = "radioButtonClasseProtII";
            this.radioButtonClasseProtII.Size = new System.Drawing.Size(31, 17);
            this.radioButtonClasseProtII.TabIndex = 17;
            this.radioButtonClasseProtII.TabStop = true;
            this.radioButtonClasseProtII.Text = "II";
            this.radioButtonClasseProtII.UseVisualStyleBackColor = true;
            // 
            // radioButtonClasseProtI
            // 
            this.radioButtonClasseProtI.AutoSize = true;
            this.radioButtonClasseProtI.Location = new System.Drawing.Point(128, 12);
            this.radioButtonClasseProtI.Name = "radioButtonClasseProtI";
            this.radioButtonClasseProtI.Size = new System.Drawing.Size(28, 17);
            this.radioButtonClasseProtI.TabIndex = 16;
            this.radioButtonClasseProtI.TabStop = true;
            this.radioButtonClasseProtI.Text = "I";
            this.radioButtonClasseProtI.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Classe de proteção:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(499, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(235, 13);
            this.label34.TabIndex = 13;
            this.label34.Text = "Referência (procedimento, documento de teste):";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonPACF);
            this.groupBox2.Controls.Add(this.radioButtonPABF);
            this.groupBox2.Controls.Add(this.radioButtonPAB);
            this.groupBox2.Controls.Add(this.radioButtonPA0);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(6, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(476, 36);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // 
            // radioButtonPACF
            // 
            this.radioButtonPACF.AutoSize = true;
            this.radioButtonPACF.Location = new System.Drawing.Point(247, 12);
            this.radioButtonPACF.Name = "radioButtonPACF";
            this.radioButtonPACF.Size = new System.Drawing.Size(38, 17);
            this.radioButtonPACF.TabIndex = 22;
            this.radioButtonPACF.TabStop = true;
            this.radioButtonPACF.Text = "CF";
            this.radioButtonPACF.UseVisualStyleBackColor = true;
            // 
            // radioButtonPABF
            // 
            this.radioButtonPABF.AutoSize = true;
            this.radioButtonPABF.Location = new System.Drawing.Point(203, 12);
            this.radioButtonPABF.Name = "radioButtonPABF";
            this.radioButtonPABF.Size = new System.Drawing.Size(38, 17);
            this.radioButtonPABF.TabIndex = 21;
            this.radioButtonPABF.TabStop = true;
            this.radioButtonPABF.Text = "BF";
            this.radioButtonPABF.UseVisualStyleBackColor = true;
            // 
            // radioButtonPAB
            // 
            this.radioButtonPAB.AutoSize = true;
            this.radioButtonPAB.Location = new System.Drawing.Point(165, 12);
            this.radioButtonPAB.Name = "radioButtonPAB";
            this.radioButtonPAB.Size = new System.Drawing.Size(32, 17);
            this.radioButtonPAB.TabIndex = 20;
            this.radioButtonPAB.TabStop = true;
            this.radioButtonPAB.Text = "B";
            this.radioButtonPAB.UseVisualStyleBackColor = true;
            // 
            // radioButtonPA0
            // 
            this.radioButtonPA0.AutoSize = true;
            this.radioButtonPA0.Location = new System.Drawing.Point(128, 12);
            this.radioButtonPA0.Name = "radioButtonPA0";
            this.radioButtonPA0.Size = new System.Drawing.Size(31, 17);
            this.radioButtonPA0.TabIndex = 19;
            this.radioButtonPA0.TabStop = true;
            this.radioButtonPA0.Text = "0";
            this.radioButtonPA0.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Tipo de parte aplicada:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(234, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Tipo do equipamento sob teste (nome, modelo) :";
            // 
            // textBoxTipo
            // 
            this.textBoxTipo.Location = new System.Drawing.Point(9, 32);
            this.textBoxTipo.MaxLength = 20;
            this.textBoxTipo.Name = "textBoxTipo";
            this.textBoxTipo.Size = new System.Drawing.Size(231, 20);
            this.textBoxTipo.TabIndex = 15;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabOrdem);
            this.tabControl1.Controls.Add(this.tabLGI2000GB);
            this.tabControl1.Controls.Add(this.tabLGI2000LC);
            this.tabControl1.Controls.Add(this.tabLGI2000IR);
            this.tabControl1.Controls.Add(this.tabLGI2000TF);
            this.tabControl1.Controls.Add(this.tabPageBELDALIX);
            this.tabControl1.Controls.Add(this.tabPageHGI7000GB);
            this.tabControl1.Controls.Add(this.tabPageHGI7000LC);
            this.tabControl1.Controls.Add(this.tabPageHGI7000IR);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPageHG371HP);
            this.tabControl1.Controls.Add(this.tabPageHG371GB);
            this.tabControl1.Controls.Add(this.tabPageHG371TF);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1129, 448);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Visible = false;
            // 
            // tabPageBELDALIX
            // 
            this.tabPageBELDALIX.Controls.Add(this.tableLayoutPanel7);
            this.tabPageBELDALIX.Location = new System.Drawing.Point(4, 22);
            this.tabPageBELDALIX.Name = "tabPageBELDALIX";
            this.tabPageBELDALIX.Size = new System.Drawing.Size(1121, 422);
            this.tabPageBELDALIX.TabIndex = 7;
            this.tabPageBELDALIX.Text = "Rigidez dielétrica";
            this.tabPageBELDALIX.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 10;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.Controls.Add(this.buttonClonarMedidaHGIHP, 9, 0);
            this.tableLayoutPanel7.Controls.Add(this.buttonBELDALIXNova, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.dataGridBELDALIX, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.buttonBELDALIXAcima, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.buttonBELDALIXAbaixo, 3, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1121, 422);
            this.tableLayoutPanel7.TabIndex = 21;
            // 
            // buttonClonarMedidaHGIHP
            // 
            this.buttonClonarMedidaHGIHP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedidaHGIHP.Location = new System.Drawing.Point(1023, 8);
            this.buttonClonarMedidaHGIHP.Name = "buttonClonarMedidaHGIHP";
            this.buttonClonarMedidaHGIHP.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedidaHGIHP.TabIndex = 27;
            this.buttonClonarMedidaHGIHP.Text = "Clonar medida";
            this.buttonClonarMedidaHGIHP.UseVisualStyleBackColor = true;
            this.buttonClonarMedidaHGIHP.Click += new System.EventHandler(this.buttonClonarMedidaHGIHP_Click);
            // 
            // buttonBELDALIXNova
            // 
            this.buttonBELDALIXNova.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonBELDALIXNova.Location = new System.Drawing.Point(8, 8);
            this.buttonBELDALIXNova.Name = "buttonBELDALIXNova";
            this.buttonBELDALIXNova.Size = new System.Drawing.Size(96, 23);
            this.buttonBELDALIXNova.TabIndex = 18;
            this.buttonBELDALIXNova.Text = "Nova medida";
            this.buttonBELDALIXNova.UseVisualStyleBackColor = true;
            this.buttonBELDALIXNova.Click += new System.EventHandler(this.buttonBELDALIXNova_Click);
            // 
            // dataGridBELDALIX
            // 
            this.dataGridBELDALIX.AllowUserToAddRows = false;
            this.dataGridBELDALIX.AllowUserToDeleteRows = false;
            this.dataGridBELDALIX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridBELDALIX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.Column5,
            this.Column6,
            this.Column7,
            this.dataGridViewTextBoxColumn15});
            this.tableLayoutPanel7.SetColumnSpan(this.dataGridBELDALIX, 10);
            this.dataGridBELDALIX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridBELDALIX.Location = new System.Drawing.Point(3, 43);
            this.dataGridBELDALIX.Name = "dataGridBELDALIX";
            this.dataGridBELDALIX.RowHeadersVisible = false;
            this.dataGridBELDALIX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBELDALIX.Size = new System.Drawing.Size(1115, 407);
            this.dataGridBELDALIX.TabIndex = 17;
            this.dataGridBELDALIX.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBELDALIX_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 50;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Tempo (s)";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 60;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Tensão (V)";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn9.Width = 60;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Tensão inicial (V)";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Tensão final (V)";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Tempo subida (s)";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 70;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Tempo descida (s)";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 70;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Corrente mínima (mA)";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Corrente máxima (mA)";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 60;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Frequência (Hz)";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 70;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // buttonBELDALIXAcima
            // 
            this.buttonBELDALIXAcima.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonBELDALIXAcima.Location = new System.Drawing.Point(232, 8);
            this.buttonBELDALIXAcima.Name = "buttonBELDALIXAcima";
            this.buttonBELDALIXAcima.Size = new System.Drawing.Size(96, 23);
            this.buttonBELDALIXAcima.TabIndex = 19;
            this.buttonBELDALIXAcima.Text = "Mover acima";
            this.buttonBELDALIXAcima.UseVisualStyleBackColor = true;
            this.buttonBELDALIXAcima.Click += new System.EventHandler(this.buttonBELDALIXAcima_Click);
            // 
            // buttonBELDALIXAbaixo
            // 
            this.buttonBELDALIXAbaixo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonBELDALIXAbaixo.Location = new System.Drawing.Point(344, 8);
            this.buttonBELDALIXAbaixo.Name = "buttonBELDALIXAbaixo";
            this.buttonBELDALIXAbaixo.Size = new System.Drawing.Size(96, 23);
            this.buttonBELDALIXAbaixo.TabIndex = 20;
            this.buttonBELDALIXAbaixo.Text = "Mover abaixo";
            this.buttonBELDALIXAbaixo.UseVisualStyleBackColor = true;
            this.buttonBELDALIXAbaixo.Click += new System.EventHandler(this.buttonBELDALIXAbaixo_Click);
            // 
            // tabPageHGI7000GB
            // 
            this.tabPageHGI7000GB.Controls.Add(this.tableLayoutPanelHGI7000GB);
            this.tabPageHGI7000GB.Location = new System.Drawing.Point(4, 22);
            this.tabPageHGI7000GB.Name = "tabPageHGI7000GB";
            this.tabPageHGI7000GB.Size = new System.Drawing.Size(1121, 422);
            this.tabPageHGI7000GB.TabIndex = 8;
            this.tabPageHGI7000GB.Text = "Resistência de aterramento";
            this.tabPageHGI7000GB.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelHGI7000GB
            // 
            this.tableLayoutPanelHGI7000GB.ColumnCount = 10;
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelHGI7000GB.Controls.Add(this.buttonClonarMedidaHGIGB, 9, 0);
            this.tableLayoutPanelHGI7000GB.Controls.Add(this.dataGridHGI7000GB, 0, 1);
            this.tableLayoutPanelHGI7000GB.Controls.Add(this.buttonHGI7000GBAbaixo, 3, 0);
            this.tableLayoutPanelHGI7000GB.Controls.Add(this.buttonHGI7000GBNova, 0, 0);
            this.tableLayoutPanelHGI7000GB.Controls.Add(this.buttonHGI7000GBAcima, 2, 0);
            this.tableLayoutPanelHGI7000GB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHGI7000GB.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelHGI7000GB.Name = "tableLayoutPanelHGI7000GB";
            this.tableLayoutPanelHGI7000GB.RowCount = 2;
            this.tableLayoutPanelHGI7000GB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelHGI7000GB.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelHGI7000GB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelHGI7000GB.Size = new System.Drawing.Size(1121, 422);
            this.tableLayoutPanelHGI7000GB.TabIndex = 18;
            // 
            // buttonClonarMedidaHGIGB
            // 
            this.buttonClonarMedidaHGIGB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedidaHGIGB.Location = new System.Drawing.Point(1023, 8);
            this.buttonClonarMedidaHGIGB.Name = "buttonClonarMedidaHGIGB";
            this.buttonClonarMedidaHGIGB.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedidaHGIGB.TabIndex = 28;
            this.buttonClonarMedidaHGIGB.Text = "Clonar medida";
            this.buttonClonarMedidaHGIGB.UseVisualStyleBackColor = true;
            this.buttonClonarMedidaHGIGB.Click += new System.EventHandler(this.buttonClonarMedidaHGIGB_Click);
            // 
            // dataGridHGI7000GB
            // 
            this.dataGridHGI7000GB.AllowUserToAddRows = false;
            this.dataGridHGI7000GB.AllowUserToDeleteRows = false;
            this.dataGridHGI7000GB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridHGI7000GB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22});
            this.tableLayoutPanelHGI7000GB.SetColumnSpan(this.dataGridHGI7000GB, 10);
            this.dataGridHGI7000GB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridHGI7000GB.Location = new System.Drawing.Point(3, 43);
            this.dataGridHGI7000GB.Name = "dataGridHGI7000GB";
            this.dataGridHGI7000GB.RowHeadersVisible = false;
            this.dataGridHGI7000GB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridHGI7000GB.Size = new System.Drawing.Size(1115, 407);
            this.dataGridHGI7000GB.TabIndex = 14;
            this.dataGridHGI7000GB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridHGI7000GB_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 50;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn4.Width = 65;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Tempo (s)";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 60;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "Corrente (A)";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "Resistência mínima (mOhms)";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 80;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Resistência máxima (mOhms)";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 80;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Frequência (Hz)";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn22.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // buttonHGI7000GBAbaixo
            // 
            this.buttonHGI7000GBAbaixo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonHGI7000GBAbaixo.Location = new System.Drawing.Point(344, 8);
            this.buttonHGI7000GBAbaixo.Name = "buttonHGI7000GBAbaixo";
            this.buttonHGI7000GBAbaixo.Size = new System.Drawing.Size(96, 23);
            this.buttonHGI7000GBAbaixo.TabIndex = 17;
            this.buttonHGI7000GBAbaixo.Text = "Mover abaixo";
            this.buttonHGI7000GBAbaixo.UseVisualStyleBackColor = true;
            this.buttonHGI7000GBAbaixo.Click += new System.EventHandler(this.buttonHGI7000GBAbaixo_Click);
            // 
            // buttonHGI7000GBNova
            // 
            this.buttonHGI7000GBNova.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonHGI7000GBNova.Location = new System.Drawing.Point(8, 8);
            this.buttonHGI7000GBNova.Name = "buttonHGI7000GBNova";
            this.buttonHGI7000GBNova.Size = new System.Drawing.Size(96, 23);
            this.buttonHGI7000GBNova.TabIndex = 15;
            this.buttonHGI7000GBNova.Text = "Nova medida";
            this.buttonHGI7000GBNova.UseVisualStyleBackColor = true;
            this.buttonHGI7000GBNova.Click += new System.EventHandler(this.buttonHGI7000GBNova_Click);
            // 
            // buttonHGI7000GBAcima
            // 
            this.buttonHGI7000GBAcima.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonHGI7000GBAcima.Location = new System.Drawing.Point(232, 8);
            this.buttonHGI7000GBAcima.Name = "buttonHGI7000GBAcima";
            this.buttonHGI7000GBAcima.Size = new System.Drawing.Size(96, 23);
            this.buttonHGI7000GBAcima.TabIndex = 16;
            this.buttonHGI7000GBAcima.Text = "Mover acima";
            this.buttonHGI7000GBAcima.UseVisualStyleBackColor = true;
            this.buttonHGI7000GBAcima.Click += new System.EventHandler(this.buttonHGI7000GBAcima_Click);
            // 
            // tabPageHGI7000LC
            // 
            this.tabPageHGI7000LC.Controls.Add(this.tableLayoutPanelHGI7000LC);
            this.tabPageHGI7000LC.Location = new System.Drawing.Point(4, 22);
            this.tabPageHGI7000LC.Name = "tabPageHGI7000LC";
            this.tabPageHGI7000LC.Size = new System.Drawing.Size(1121, 422);
            this.tabPageHGI7000LC.TabIndex = 9;
            this.tabPageHGI7000LC.Text = "Corrente de fuga";
            this.tabPageHGI7000LC.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelHGI7000LC
            // 
            this.tableLayoutPanelHGI7000LC.ColumnCount = 11;
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.984726F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.10782F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.10782F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.10782F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.199461F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.10782F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.199461F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.10782F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.10782F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.984726F));
            this.tableLayoutPanelHGI7000LC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.984726F));
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.dataGridHGI7000LC, 0, 1);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.buttonHGI7000LCNova, 0, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.buttonHGI7000LCAcima, 1, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.buttonHGI7000LCAbaixo, 2, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.label13, 3, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.numericHGI7000LCAlimMin, 4, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.label14, 5, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.numericHGI7000LCAlimMax, 6, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.buttonClonarGrupo, 10, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.buttonClonarMedida, 9, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.checkBoxModTrif, 7, 0);
            this.tableLayoutPanelHGI7000LC.Controls.Add(this.checkBoxLCMsgInicio, 8, 0);
            this.tableLayoutPanelHGI7000LC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHGI7000LC.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelHGI7000LC.Name = "tableLayoutPanelHGI7000LC";
            this.tableLayoutPanelHGI7000LC.RowCount = 2;
            this.tableLayoutPanelHGI7000LC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelHGI7000LC.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelHGI7000LC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelHGI7000LC.Size = new System.Drawing.Size(1121, 422);
            this.tableLayoutPanelHGI7000LC.TabIndex = 26;
            // 
            // dataGridHGI7000LC
            // 
            this.dataGridHGI7000LC.AllowUserToAddRows = false;
            this.dataGridHGI7000LC.AllowUserToDeleteRows = false;
            this.dataGridHGI7000LC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridHGI7000LC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.Column8,
            this.Column13,
            this.Column14,
            this.Column9,
            this.Column10,
            this.Column27,
            this.Column11,
            this.Column28,
            this.Column12,
            this.dataGridViewTextBoxColumn30});
            this.tableLayoutPanelHGI7000LC.SetColumnSpan(this.dataGridHGI7000LC, 11);
            this.dataGridHGI7000LC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridHGI7000LC.Location = new System.Drawing.Point(3, 43);
            this.dataGridHGI7000LC.Name = "dataGridHGI7000LC";
            this.dataGridHGI7000LC.RowHeadersVisible = false;
            this.dataGridHGI7000LC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridHGI7000LC.Size = new System.Drawing.Size(1115, 407);
            this.dataGridHGI7000LC.TabIndex = 17;
            this.dataGridHGI7000LC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridHGI7000LC_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 50;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.ReadOnly = true;
            this.dataGridViewCheckBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "S1";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn24.Width = 50;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "S5";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Width = 50;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "S7";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Width = 50;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "S9";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.Width = 50;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "S10";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn28.Width = 50;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "S12";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn29.Width = 50;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "S13";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 50;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "DMT1";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 60;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "DMT2";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 60;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Tempo 1 (s)";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 50;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Tempo 2 (s)";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 50;
            // 
            // Column27
            // 
            this.Column27.HeaderText = "CA mínima (uA)";
            this.Column27.Name = "Column27";
            this.Column27.Width = 50;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "CA máxima (uA)";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 50;
            // 
            // Column28
            // 
            this.Column28.HeaderText = "CC mínima (uA)";
            this.Column28.Name = "Column28";
            this.Column28.Width = 50;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "CC máxima (uA)";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 50;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn30.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // buttonHGI7000LCNova
            // 
            this.buttonHGI7000LCNova.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonHGI7000LCNova.Location = new System.Drawing.Point(3, 8);
            this.buttonHGI7000LCNova.Name = "buttonHGI7000LCNova";
            this.buttonHGI7000LCNova.Size = new System.Drawing.Size(94, 23);
            this.buttonHGI7000LCNova.TabIndex = 18;
            this.buttonHGI7000LCNova.Text = "Nova medida";
            this.buttonHGI7000LCNova.UseVisualStyleBackColor = true;
            this.buttonHGI7000LCNova.Click += new System.EventHandler(this.buttonHGI7000LCNova_Click);
            // 
            // buttonHGI7000LCAcima
            // 
            this.buttonHGI7000LCAcima.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonHGI7000LCAcima.Location = new System.Drawing.Point(108, 8);
            this.buttonHGI7000LCAcima.Name = "buttonHGI7000LCAcima";
            this.buttonHGI7000LCAcima.Size = new System.Drawing.Size(96, 23);
            this.buttonHGI7000LCAcima.TabIndex = 19;
            this.buttonHGI7000LCAcima.Text = "Mover acima";
            this.buttonHGI7000LCAcima.UseVisualStyleBackColor = true;
            this.buttonHGI7000LCAcima.Click += new System.EventHandler(this.buttonHGI7000LCAcima_Click);
            // 
            // buttonHGI7000LCAbaixo
            // 
            this.buttonHGI7000LCAbaixo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonHGI7000LCAbaixo.Location = new System.Drawing.Point(221, 8);
            this.buttonHGI7000LCAbaixo.Name = "buttonHGI7000LCAbaixo";
            this.buttonHGI7000LCAbaixo.Size = new System.Drawing.Size(96, 23);
            this.buttonHGI7000LCAbaixo.TabIndex = 20;
            this.buttonHGI7000LCAbaixo.Text = "Mover abaixo";
            this.buttonHGI7000LCAbaixo.UseVisualStyleBackColor = true;
            this.buttonHGI7000LCAbaixo.Click += new System.EventHandler(this.buttonHGI7000LCAbaixo_Click);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(331, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Alimentação mín. (V)";
            // 
            // numericHGI7000LCAlimMin
            // 
            this.numericHGI7000LCAlimMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericHGI7000LCAlimMin.Location = new System.Drawing.Point(442, 10);
            this.numericHGI7000LCAlimMin.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericHGI7000LCAlimMin.Name = "numericHGI7000LCAlimMin";
            this.numericHGI7000LCAlimMin.Size = new System.Drawing.Size(63, 20);
            this.numericHGI7000LCAlimMin.TabIndex = 21;
            this.numericHGI7000LCAlimMin.Value = new decimal(new int[] {
            190,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(512, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(106, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Alimentação máx. (V)";
            // 
            // numericHGI7000LCAlimMax
            // 
            this.numericHGI7000LCAlimMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericHGI7000LCAlimMax.Location = new System.Drawing.Point(624, 10);
            this.numericHGI7000LCAlimMax.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericHGI7000LCAlimMax.Name = "numericHGI7000LCAlimMax";
            this.numericHGI7000LCAlimMax.Size = new System.Drawing.Size(63, 20);
            this.numericHGI7000LCAlimMax.TabIndex = 22;
            this.numericHGI7000LCAlimMax.Value = new decimal(new int[] {
            280,
            0,
            0,
            0});
            // 
            // buttonClonarGrupo
            // 
            this.buttonClonarGrupo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarGrupo.Location = new System.Drawing.Point(1020, 8);
            this.buttonClonarGrupo.Name = "buttonClonarGrupo";
            this.buttonClonarGrupo.Size = new System.Drawing.Size(96, 23);
            this.buttonClonarGrupo.TabIndex = 25;
            this.buttonClonarGrupo.Text = "Clonar grupo";
            this.buttonClonarGrupo.UseVisualStyleBackColor = true;
            this.buttonClonarGrupo.Click += new System.EventHandler(this.buttonClonarGrupo_Click);
            // 
            // buttonClonarMedida
            // 
            this.buttonClonarMedida.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedida.Location = new System.Drawing.Point(924, 8);
            this.buttonClonarMedida.Name = "buttonClonarMedida";
            this.buttonClonarMedida.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedida.TabIndex = 26;
            this.buttonClonarMedida.Text = "Clonar medida";
            this.buttonClonarMedida.UseVisualStyleBackColor = true;
            this.buttonClonarMedida.Click += new System.EventHandler(this.buttonClonarMedida_Click);
            // 
            // checkBoxModTrif
            // 
            this.checkBoxModTrif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxModTrif.AutoSize = true;
            this.checkBoxModTrif.Location = new System.Drawing.Point(696, 11);
            this.checkBoxModTrif.Name = "checkBoxModTrif";
            this.checkBoxModTrif.Size = new System.Drawing.Size(100, 17);
            this.checkBoxModTrif.TabIndex = 27;
            this.checkBoxModTrif.Text = "Módulo trifásico";
            this.checkBoxModTrif.UseVisualStyleBackColor = true;
            this.checkBoxModTrif.CheckedChanged += new System.EventHandler(this.checkBoxModTrif_CheckedChanged);
            // 
            // checkBoxLCMsgInicio
            // 
            this.checkBoxLCMsgInicio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxLCMsgInicio.AutoSize = true;
            this.checkBoxLCMsgInicio.Location = new System.Drawing.Point(813, 5);
            this.checkBoxLCMsgInicio.Name = "checkBoxLCMsgInicio";
            this.checkBoxLCMsgInicio.Size = new System.Drawing.Size(93, 30);
            this.checkBoxLCMsgInicio.TabIndex = 28;
            this.checkBoxLCMsgInicio.Text = "Mensagem de\r\ninício";
            this.checkBoxLCMsgInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxLCMsgInicio.UseVisualStyleBackColor = true;
            // 
            // tabPageHGI7000IR
            // 
            this.tabPageHGI7000IR.Controls.Add(this.buttonClonarMedidaHGIIR);
            this.tabPageHGI7000IR.Controls.Add(this.buttonAbaixoHGI7000IR);
            this.tabPageHGI7000IR.Controls.Add(this.buttonAcimaHGI7000IR);
            this.tabPageHGI7000IR.Controls.Add(this.buttonNovaMedidaHGI7000IR);
            this.tabPageHGI7000IR.Controls.Add(this.dataGridHGI7000IR);
            this.tabPageHGI7000IR.Location = new System.Drawing.Point(4, 22);
            this.tabPageHGI7000IR.Name = "tabPageHGI7000IR";
            this.tabPageHGI7000IR.Size = new System.Drawing.Size(1121, 422);
            this.tabPageHGI7000IR.TabIndex = 13;
            this.tabPageHGI7000IR.Text = "Resistência de isolamento";
            this.tabPageHGI7000IR.UseVisualStyleBackColor = true;
            // 
            // buttonClonarMedidaHGIIR
            // 
            this.buttonClonarMedidaHGIIR.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClonarMedidaHGIIR.Location = new System.Drawing.Point(1033, 4);
            this.buttonClonarMedidaHGIIR.Name = "buttonClonarMedidaHGIIR";
            this.buttonClonarMedidaHGIIR.Size = new System.Drawing.Size(83, 23);
            this.buttonClonarMedidaHGIIR.TabIndex = 30;
            this.buttonClonarMedidaHGIIR.Text = "Clonar medida";
            this.buttonClonarMedidaHGIIR.UseVisualStyleBackColor = true;
            this.buttonClonarMedidaHGIIR.Click += new System.EventHandler(this.buttonClonarMedidaHGIIR_Click);
            // 
            // buttonAbaixoHGI7000IR
            // 
            this.buttonAbaixoHGI7000IR.Location = new System.Drawing.Point(321, 4);
            this.buttonAbaixoHGI7000IR.Name = "buttonAbaixoHGI7000IR";
            this.buttonAbaixoHGI7000IR.Size = new System.Drawing.Size(96, 23);
            this.buttonAbaixoHGI7000IR.TabIndex = 29;
            this.buttonAbaixoHGI7000IR.Text = "Mover abaixo";
            this.buttonAbaixoHGI7000IR.UseVisualStyleBackColor = true;
            this.buttonAbaixoHGI7000IR.Click += new System.EventHandler(this.buttonAbaixoHGI7000IR_Click);
            // 
            // buttonAcimaHGI7000IR
            // 
            this.buttonAcimaHGI7000IR.Location = new System.Drawing.Point(219, 4);
            this.buttonAcimaHGI7000IR.Name = "buttonAcimaHGI7000IR";
            this.buttonAcimaHGI7000IR.Size = new System.Drawing.Size(96, 23);
            this.buttonAcimaHGI7000IR.TabIndex = 28;
            this.buttonAcimaHGI7000IR.Text = "Mover acima";
            this.buttonAcimaHGI7000IR.UseVisualStyleBackColor = true;
            this.buttonAcimaHGI7000IR.Click += new System.EventHandler(this.buttonAcimaHGI7000IR_Click);
            // 
            // buttonNovaMedidaHGI7000IR
            // 
            this.buttonNovaMedidaHGI7000IR.Location = new System.Drawing.Point(4, 4);
            this.buttonNovaMedidaHGI7000IR.Name = "buttonNovaMedidaHGI7000IR";
            this.buttonNovaMedidaHGI7000IR.Size = new System.Drawing.Size(96, 23);
            this.buttonNovaMedidaHGI7000IR.TabIndex = 27;
            this.buttonNovaMedidaHGI7000IR.Text = "Nova medida";
            this.buttonNovaMedidaHGI7000IR.UseVisualStyleBackColor = true;
            this.buttonNovaMedidaHGI7000IR.Click += new System.EventHandler(this.buttonNovaMedidaHGI7000IR_Click);
            // 
            // dataGridHGI7000IR
            // 
            this.dataGridHGI7000IR.AllowDrop = true;
            this.dataGridHGI7000IR.AllowUserToAddRows = false;
            this.dataGridHGI7000IR.AllowUserToDeleteRows = false;
            this.dataGridHGI7000IR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridHGI7000IR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewCheckBoxColumn9,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn50,
            this.dataGridViewTextBoxColumn51,
            this.dataGridViewTextBoxColumn52,
            this.dataGridViewTextBoxColumn53});
            this.dataGridHGI7000IR.Location = new System.Drawing.Point(4, 33);
            this.dataGridHGI7000IR.Name = "dataGridHGI7000IR";
            this.dataGridHGI7000IR.RowHeadersVisible = false;
            this.dataGridHGI7000IR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridHGI7000IR.Size = new System.Drawing.Size(1112, 361);
            this.dataGridHGI7000IR.TabIndex = 26;
            this.dataGridHGI7000IR.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridHGI7000IR_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            this.dataGridViewTextBoxColumn47.Width = 50;
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.FalseValue = "0";
            this.dataGridViewCheckBoxColumn9.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.ReadOnly = true;
            this.dataGridViewCheckBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn9.TrueValue = "1";
            this.dataGridViewCheckBoxColumn9.Width = 65;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.HeaderText = "Tensão (V)";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            this.dataGridViewTextBoxColumn48.Width = 50;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.HeaderText = "Tempo (s)";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            this.dataGridViewTextBoxColumn50.Width = 50;
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.HeaderText = "Resistência mínima (MOhms)";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            this.dataGridViewTextBoxColumn51.Width = 110;
            // 
            // dataGridViewTextBoxColumn52
            // 
            this.dataGridViewTextBoxColumn52.HeaderText = "Resistência máxima (MOhms)";
            this.dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
            this.dataGridViewTextBoxColumn52.ReadOnly = true;
            this.dataGridViewTextBoxColumn52.Width = 110;
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn53.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.ReadOnly = true;
            // 
            // tabPageHG371HP
            // 
            this.tabPageHG371HP.Controls.Add(this.buttonHG371HPAbaixo);
            this.tabPageHG371HP.Controls.Add(this.buttonHG371HPAcima);
            this.tabPageHG371HP.Controls.Add(this.buttonHG371HPNova);
            this.tabPageHG371HP.Controls.Add(this.dataGridHG371HP);
            this.tabPageHG371HP.Location = new System.Drawing.Point(4, 22);
            this.tabPageHG371HP.Name = "tabPageHG371HP";
            this.tabPageHG371HP.Size = new System.Drawing.Size(1121, 422);
            this.tabPageHG371HP.TabIndex = 10;
            this.tabPageHG371HP.Text = "Tensão suportável";
            this.tabPageHG371HP.UseVisualStyleBackColor = true;
            // 
            // buttonHG371HPAbaixo
            // 
            this.buttonHG371HPAbaixo.Location = new System.Drawing.Point(320, 3);
            this.buttonHG371HPAbaixo.Name = "buttonHG371HPAbaixo";
            this.buttonHG371HPAbaixo.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371HPAbaixo.TabIndex = 24;
            this.buttonHG371HPAbaixo.Text = "Mover abaixo";
            this.buttonHG371HPAbaixo.UseVisualStyleBackColor = true;
            this.buttonHG371HPAbaixo.Click += new System.EventHandler(this.buttonHG371HPAbaixo_Click);
            // 
            // buttonHG371HPAcima
            // 
            this.buttonHG371HPAcima.Location = new System.Drawing.Point(218, 3);
            this.buttonHG371HPAcima.Name = "buttonHG371HPAcima";
            this.buttonHG371HPAcima.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371HPAcima.TabIndex = 23;
            this.buttonHG371HPAcima.Text = "Mover acima";
            this.buttonHG371HPAcima.UseVisualStyleBackColor = true;
            this.buttonHG371HPAcima.Click += new System.EventHandler(this.buttonHG371HPAcima_Click);
            // 
            // buttonHG371HPNova
            // 
            this.buttonHG371HPNova.Location = new System.Drawing.Point(3, 3);
            this.buttonHG371HPNova.Name = "buttonHG371HPNova";
            this.buttonHG371HPNova.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371HPNova.TabIndex = 22;
            this.buttonHG371HPNova.Text = "Nova medida";
            this.buttonHG371HPNova.UseVisualStyleBackColor = true;
            this.buttonHG371HPNova.Click += new System.EventHandler(this.buttonHG371HPNova_Click);
            // 
            // dataGridHG371HP
            // 
            this.dataGridHG371HP.AllowUserToAddRows = false;
            this.dataGridHG371HP.AllowUserToDeleteRows = false;
            this.dataGridHG371HP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridHG371HP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewCheckBoxColumn6,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn41});
            this.dataGridHG371HP.Location = new System.Drawing.Point(3, 32);
            this.dataGridHG371HP.Name = "dataGridHG371HP";
            this.dataGridHG371HP.RowHeadersVisible = false;
            this.dataGridHG371HP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridHG371HP.Size = new System.Drawing.Size(1115, 364);
            this.dataGridHG371HP.TabIndex = 21;
            this.dataGridHG371HP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridHG371HP_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Width = 50;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.ReadOnly = true;
            this.dataGridViewCheckBoxColumn6.Width = 70;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.HeaderText = "Tempo (s)";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn35.Width = 60;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.HeaderText = "Tensão mínima (V)";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn33.Width = 60;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "Tensão máxima (V)";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn34.Width = 60;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.HeaderText = "Corrente mínima (mA)";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.HeaderText = "Corrente máxima (mA)";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn41.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            // 
            // tabPageHG371GB
            // 
            this.tabPageHG371GB.Controls.Add(this.buttonHG371GBAbaixo);
            this.tabPageHG371GB.Controls.Add(this.buttonHG371GBAcima);
            this.tabPageHG371GB.Controls.Add(this.buttonHG371GBNova);
            this.tabPageHG371GB.Controls.Add(this.dataGridHG371GB);
            this.tabPageHG371GB.Location = new System.Drawing.Point(4, 22);
            this.tabPageHG371GB.Name = "tabPageHG371GB";
            this.tabPageHG371GB.Size = new System.Drawing.Size(1121, 422);
            this.tabPageHG371GB.TabIndex = 11;
            this.tabPageHG371GB.Text = "Continuidade de aterramento";
            this.tabPageHG371GB.UseVisualStyleBackColor = true;
            // 
            // buttonHG371GBAbaixo
            // 
            this.buttonHG371GBAbaixo.Location = new System.Drawing.Point(321, 6);
            this.buttonHG371GBAbaixo.Name = "buttonHG371GBAbaixo";
            this.buttonHG371GBAbaixo.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371GBAbaixo.TabIndex = 21;
            this.buttonHG371GBAbaixo.Text = "Mover abaixo";
            this.buttonHG371GBAbaixo.UseVisualStyleBackColor = true;
            this.buttonHG371GBAbaixo.Click += new System.EventHandler(this.buttonHG371GBAbaixo_Click);
            // 
            // buttonHG371GBAcima
            // 
            this.buttonHG371GBAcima.Location = new System.Drawing.Point(219, 6);
            this.buttonHG371GBAcima.Name = "buttonHG371GBAcima";
            this.buttonHG371GBAcima.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371GBAcima.TabIndex = 20;
            this.buttonHG371GBAcima.Text = "Mover acima";
            this.buttonHG371GBAcima.UseVisualStyleBackColor = true;
            this.buttonHG371GBAcima.Click += new System.EventHandler(this.buttonHG371GBAcima_Click);
            // 
            // buttonHG371GBNova
            // 
            this.buttonHG371GBNova.Location = new System.Drawing.Point(4, 6);
            this.buttonHG371GBNova.Name = "buttonHG371GBNova";
            this.buttonHG371GBNova.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371GBNova.TabIndex = 19;
            this.buttonHG371GBNova.Text = "Nova medida";
            this.buttonHG371GBNova.UseVisualStyleBackColor = true;
            this.buttonHG371GBNova.Click += new System.EventHandler(this.buttonHG371GBNova_Click);
            // 
            // dataGridHG371GB
            // 
            this.dataGridHG371GB.AllowUserToAddRows = false;
            this.dataGridHG371GB.AllowUserToDeleteRows = false;
            this.dataGridHG371GB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridHG371GB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewCheckBoxColumn7,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn44});
            this.dataGridHG371GB.Location = new System.Drawing.Point(4, 35);
            this.dataGridHG371GB.Name = "dataGridHG371GB";
            this.dataGridHG371GB.RowHeadersVisible = false;
            this.dataGridHG371GB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridHG371GB.Size = new System.Drawing.Size(1112, 358);
            this.dataGridHG371GB.TabIndex = 18;
            this.dataGridHG371GB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridHG371GB_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Width = 50;
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.ReadOnly = true;
            this.dataGridViewCheckBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn7.Width = 65;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.HeaderText = "Tempo (s)";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 60;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.HeaderText = "Corrente (A)";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "Resistência mínima (mOhms)";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.Width = 80;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.HeaderText = "Resistência máxima (mOhms)";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.Width = 80;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn44.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            // 
            // tabPageHG371TF
            // 
            this.tabPageHG371TF.Controls.Add(this.buttonHG371TFAbaixo);
            this.tabPageHG371TF.Controls.Add(this.buttonHG371TFAcima);
            this.tabPageHG371TF.Controls.Add(this.buttonHG371TFNova);
            this.tabPageHG371TF.Controls.Add(this.dataGridHG371TF);
            this.tabPageHG371TF.Location = new System.Drawing.Point(4, 22);
            this.tabPageHG371TF.Name = "tabPageHG371TF";
            this.tabPageHG371TF.Size = new System.Drawing.Size(1121, 422);
            this.tabPageHG371TF.TabIndex = 12;
            this.tabPageHG371TF.Text = "Teste funcional";
            this.tabPageHG371TF.UseVisualStyleBackColor = true;
            // 
            // buttonHG371TFAbaixo
            // 
            this.buttonHG371TFAbaixo.Location = new System.Drawing.Point(321, 6);
            this.buttonHG371TFAbaixo.Name = "buttonHG371TFAbaixo";
            this.buttonHG371TFAbaixo.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371TFAbaixo.TabIndex = 25;
            this.buttonHG371TFAbaixo.Text = "Mover abaixo";
            this.buttonHG371TFAbaixo.UseVisualStyleBackColor = true;
            this.buttonHG371TFAbaixo.Click += new System.EventHandler(this.buttonHG371TFAbaixo_Click);
            // 
            // buttonHG371TFAcima
            // 
            this.buttonHG371TFAcima.Location = new System.Drawing.Point(219, 6);
            this.buttonHG371TFAcima.Name = "buttonHG371TFAcima";
            this.buttonHG371TFAcima.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371TFAcima.TabIndex = 24;
            this.buttonHG371TFAcima.Text = "Mover acima";
            this.buttonHG371TFAcima.UseVisualStyleBackColor = true;
            this.buttonHG371TFAcima.Click += new System.EventHandler(this.buttonHG371TFAcima_Click);
            // 
            // buttonHG371TFNova
            // 
            this.buttonHG371TFNova.Location = new System.Drawing.Point(4, 6);
            this.buttonHG371TFNova.Name = "buttonHG371TFNova";
            this.buttonHG371TFNova.Size = new System.Drawing.Size(96, 23);
            this.buttonHG371TFNova.TabIndex = 23;
            this.buttonHG371TFNova.Text = "Nova medida";
            this.buttonHG371TFNova.UseVisualStyleBackColor = true;
            this.buttonHG371TFNova.Click += new System.EventHandler(this.buttonHG371TFNova_Click);
            // 
            // dataGridHG371TF
            // 
            this.dataGridHG371TF.AllowUserToAddRows = false;
            this.dataGridHG371TF.AllowUserToDeleteRows = false;
            this.dataGridHG371TF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridHG371TF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewCheckBoxColumn8,
            this.dataGridViewTextBoxColumn46,
            this.Column15,
            this.Column16,
            this.Column17,
            this.dataGridViewTextBoxColumn45,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25,
            this.Column26,
            this.dataGridViewTextBoxColumn49});
            this.dataGridHG371TF.Location = new System.Drawing.Point(4, 35);
            this.dataGridHG371TF.Name = "dataGridHG371TF";
            this.dataGridHG371TF.RowHeadersVisible = false;
            this.dataGridHG371TF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridHG371TF.Size = new System.Drawing.Size(1112, 358);
            this.dataGridHG371TF.TabIndex = 22;
            this.dataGridHG371TF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridHG371TF_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.HeaderText = "Medida";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.Width = 50;
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.HeaderText = "Inicio automático";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.ReadOnly = true;
            this.dataGridViewCheckBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn8.Width = 65;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.HeaderText = "Tempo (s)";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.Width = 50;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "Tomada";
            this.Column15.Name = "Column15";
            this.Column15.Width = 50;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "Tensão limite (V)";
            this.Column16.Name = "Column16";
            this.Column16.Width = 50;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "Corrente limite (A)";
            this.Column17.Name = "Column17";
            this.Column17.Width = 60;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.HeaderText = "Tensão mínima (V)";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.Width = 50;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "Tensão máxima (V)";
            this.Column18.Name = "Column18";
            this.Column18.Width = 50;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "Corrente mínima (A)";
            this.Column19.Name = "Column19";
            this.Column19.Width = 60;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "Corrente máxima (A)";
            this.Column20.Name = "Column20";
            this.Column20.Width = 60;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "Potência aparente mínima (VA)";
            this.Column21.Name = "Column21";
            this.Column21.Width = 60;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "Potência aparente máxima (VA)";
            this.Column22.Name = "Column22";
            this.Column22.Width = 60;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "Potência ativa mínima (W)";
            this.Column23.Name = "Column23";
            this.Column23.Width = 60;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "Potência ativa máxima (W)";
            this.Column24.Name = "Column24";
            this.Column24.Width = 60;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "Fator de potência mínimo";
            this.Column25.Name = "Column25";
            this.Column25.Width = 60;
            // 
            // Column26
            // 
            this.Column26.HeaderText = "Fator de potência máximo";
            this.Column26.Name = "Column26";
            this.Column26.Width = 60;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn49.HeaderText = "Instrução";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 508);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Editor 2.45";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabLGI2000TF.ResumeLayout(false);
            this.tabLGI2000TF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTF)).EndInit();
            this.tabLGI2000IR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIR)).EndInit();
            this.tabLGI2000LC.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLC)).EndInit();
            this.tabLGI2000GB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGB)).EndInit();
            this.tabOrdem.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxOrdem.ResumeLayout(false);
            this.groupBoxConfigGerais.ResumeLayout(false);
            this.groupBoxConfigGerais.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageBELDALIX.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBELDALIX)).EndInit();
            this.tabPageHGI7000GB.ResumeLayout(false);
            this.tableLayoutPanelHGI7000GB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHGI7000GB)).EndInit();
            this.tabPageHGI7000LC.ResumeLayout(false);
            this.tableLayoutPanelHGI7000LC.ResumeLayout(false);
            this.tableLayoutPanelHGI7000LC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHGI7000LC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHGI7000LCAlimMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHGI7000LCAlimMax)).EndInit();
            this.tabPageHGI7000IR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHGI7000IR)).EndInit();
            this.tabPageHG371HP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHG371HP)).EndInit();
            this.tabPageHG371GB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHG371GB)).EndInit();
            this.tabPageHG371TF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHG371TF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
