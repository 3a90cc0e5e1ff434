/*
 * Loads a test configuration XML file into this editor form's controls and measurement grids.
 * carregarArquivoXML parses the document and maps the code under /configEnsaio/geral/testador to a
 * display name. It then applies the variant, hgiIR override and scanner settings and calls
 * defineLayout. After that it fills the general and results settings, plus the selective-standard
 * radio groups for codes 105 and 54. It assigns a new Ensaio and, depending on the tester code,
 * runs the matching table loaders followed by the grid refresh methods. Only when all of that
 * completes does it enable saving, record the path, retitle the window, show the tabs and clear
 * controlModificado.
 */
using System;

namespace editor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only at the end of a successful load. A failed load leaves it pointing at the last
        /// file that loaded.
        /// </summary>
        public string nomeArquivoEditado;
        /// <summary>
        /// Starts as null, and carregarArquivoXML never reads or sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem arquivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem carregarToolStripMenuItem;
        /// <summary>
        /// Enabled near the end of carregarArquivoXML, so a load that throws at any earlier step
        /// never reaches the line that enables it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem salvarToolStripMenuItem;
        /// <summary>
        /// Public, so code outside Form1 can enable or disable it. carregarArquivoXML enables it
        /// together with salvarToolStripMenuItem, and only after a complete load.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem salvarComoToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBoxPDFImprime;
        private System.Windows.Forms.CheckBox checkBoxPDFMostraInstru;
        private System.Windows.Forms.CheckBox checkBoxMostraConfig;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButtonCSVUnico;
        private System.Windows.Forms.RadioButton radioButtonCSV;
        /// <summary>
        /// Public, so other classes can read or set the results file name directly.
        /// carregarArquivoXML does not assign it itself.
        /// </summary>
        public System.Windows.Forms.TextBox textArquivoResultados;
        private System.Windows.Forms.RadioButton radioButtonPDF;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.RadioButton radioButtonTXTUnico;
        private System.Windows.Forms.Button btnProcurarArquivo;
        /// <summary>
        /// Public for the same reason as textArquivoResultados.
        /// </summary>
        public System.Windows.Forms.TextBox textDiretorioResultados;
        private System.Windows.Forms.RadioButton radioButtonTXT;
        private System.Windows.Forms.Button btnProcurarDiretorio;
        private System.Windows.Forms.TabPage tabLGI2000TF;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonTFPotencia;
        private System.Windows.Forms.RadioButton radioButtonTFCorrente;
        private System.Windows.Forms.Button buttonAbaixoTF;
        private System.Windows.Forms.Button buttonAcimaTF;
        private System.Windows.Forms.Button buttonNovaMedidaTF;
        /// <summary>
        /// Public grid. carregarArquivoXML never refers to it by name. The grids are refreshed only
        /// through the atualizaDataGrid methods.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridTF;
        private System.Windows.Forms.TabPage tabLGI2000IR;
        private System.Windows.Forms.Button buttonAbaixoIR;
        private System.Windows.Forms.Button buttonAcimaIR;
        private System.Windows.Forms.Button buttonNovaMedidaIR;
        public System.Windows.Forms.DataGridView dataGridIR;
        private System.Windows.Forms.TabPage tabLGI2000LC;
        private System.Windows.Forms.Button buttonAbaixoLC;
        private System.Windows.Forms.Button buttonAcimaLC;
        private System.Windows.Forms.Button buttonNovaMedidaLC;
        private System.Windows.Forms.DataGridView dataGridLC;
        private System.Windows.Forms.TabPage tabLGI2000GB;
        private System.Windows.Forms.Button buttonAbaixoGB;
        private System.Windows.Forms.Button buttonAcimaGB;
        private System.Windows.Forms.Button buttonNovaMedidaGB;
        public System.Windows.Forms.DataGridView dataGridGB;
        private System.Windows.Forms.TabPage tabOrdem;
        private System.Windows.Forms.GroupBox groupBoxOrdem;
        /// <summary>
        /// The four order combo boxes are public so code outside Form1 can read or set them.
        /// carregarArquivoXML leaves all four untouched.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxOrdem4;
        public System.Windows.Forms.ComboBox comboBoxOrdem3;
        public System.Windows.Forms.ComboBox comboBoxOrdem2;
        public System.Windows.Forms.ComboBox comboBoxOrdem1;
        private System.Windows.Forms.Label labelOrdem4;
        private System.Windows.Forms.Label labelOrdem3;
        private System.Windows.Forms.Label labelOrdem2;
        private System.Windows.Forms.Label labelOrdem1;
        private System.Windows.Forms.Button buttonAssistente;
        private System.Windows.Forms.GroupBox groupBoxConfigGerais;
        /// <summary>
        /// Set from abrirIDAuto by a strict Convert.ToBoolean. A file whose abrirIDAuto node is
        /// absent or not a boolean text never completes a load.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAbrirIDAuto;
        /// <summary>
        /// Set from refazReprovadas with the same strict parsing as checkBoxAbrirIDAuto. There is
        /// no default, unlike checkBoxReprovaGBAberto.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxRefazerReprovadas;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Checked only when the Rede text is exactly "CAD". That text is read only for testador
        /// codes 105 and 54.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonRedeCAD;
        /// <summary>
        /// Checked for Rede "CND". Any other text, such as "cnd", leaves all three network buttons
        /// as they were.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonRedeCND;
        /// <summary>
        /// Checked for Rede "EIP", which is the first value tested.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonRedeEIP;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Filled from referencia when that node exists and emptied when it does not, so no stale
        /// reference survives a load.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxReferencia;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Checked when ClasseProt is exactly "BAT".
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonClasseProtBat;
        public System.Windows.Forms.RadioButton radioButtonClasseProtII;
        /// <summary>
        /// Checked when ClasseProt is exactly "I". Because the match is by equality, "II" never
        /// selects this button.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonClasseProtI;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Checked when tipoPA is exactly "CF".
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonPACF;
        /// <summary>
        /// Checked when tipoPA is exactly "BF". Example: "BF" selects this button, while "bf"
        /// matches none of the four tests and leaves the group unchanged.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonPABF;
        public System.Windows.Forms.RadioButton radioButtonPAB;
        /// <summary>
        /// Checked when tipoPA is the text "0", which is compared as a string, not as a number.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonPA0;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Filled from the modelo node, which has no fallback. A file without it fails to load.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTipo;
        /// <summary>
        /// Public. carregarArquivoXML sets Visible to true only as one of its last steps, so the
        /// tabs stay hidden until a file has loaded.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageBELDALIX;
        private System.Windows.Forms.Button buttonBELDALIXAbaixo;
        private System.Windows.Forms.Button buttonBELDALIXAcima;
        private System.Windows.Forms.Button buttonBELDALIXNova;
        private System.Windows.Forms.DataGridView dataGridBELDALIX;
        private System.Windows.Forms.TabPage tabPageHGI7000GB;
        private System.Windows.Forms.Button buttonHGI7000GBAbaixo;
        private System.Windows.Forms.Button buttonHGI7000GBAcima;
        private System.Windows.Forms.Button buttonHGI7000GBNova;
        /// <summary>
        /// Public grid. Code 104 and code 103 both call atualizaDataGridHGI7000GB after
        /// carregaHGI7000GBXML.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridHGI7000GB;
        private System.Windows.Forms.TabPage tabPageHGI7000LC;
        private System.Windows.Forms.Button buttonHGI7000LCAbaixo;
        private System.Windows.Forms.Button buttonHGI7000LCAcima;
        private System.Windows.Forms.Button buttonHGI7000LCNova;
        private System.Windows.Forms.DataGridView dataGridHGI7000LC;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabPage tabPageHG371HP;
        private System.Windows.Forms.Button buttonHG371HPAbaixo;
        private System.Windows.Forms.Button buttonHG371HPAcima;
        private System.Windows.Forms.Button buttonHG371HPNova;
        private System.Windows.Forms.DataGridView dataGridHG371HP;
        private System.Windows.Forms.TabPage tabPageHG371GB;
        private System.Windows.Forms.TabPage tabPageHG371TF;
        private System.Windows.Forms.Button buttonHG371GBAbaixo;
        private System.Windows.Forms.Button buttonHG371GBAcima;
        private System.Windows.Forms.Button buttonHG371GBNova;
        /// <summary>
        /// Public grid. Codes 51, 116 and 56 all call atualizaDataGridHG371GB.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridHG371GB;
        private System.Windows.Forms.Button buttonHG371TFAbaixo;
        private System.Windows.Forms.Button buttonHG371TFAcima;
        private System.Windows.Forms.Button buttonHG371TFNova;
        /// <summary>
        /// Public grid. Only the branch for codes 116 and 56 calls atualizaDataGridHG371TF.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridHG371TF;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericHGI7000LCAlimMax;
        private System.Windows.Forms.NumericUpDown numericHGI7000LCAlimMin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButtonExcel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Public, so other classes can read the Excel template path without going through the
        /// form's controls.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxModeloExcel;
        private System.Windows.Forms.Button buttonModeloExcel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkBoxExcelConvertePDF;
        private System.Windows.Forms.CheckBox checkBoxExcelAbre;


        //carrega o arquivo de configuração
        private void carregarArquivoXML(string nome)
        {
            // Every failure below ends up in this catch: a missing file, malformed XML, a required
            // node that is absent, text that does not convert, or an unknown equipment code. The
            // save items, file name and title are only updated when every step before them has
            // succeeded.
            try
            {
                //carrega o XML
                System.Xml.XmlDocument arquivoXML = new System.Xml.XmlDocument();
                // XmlDocument.Load throws if the path cannot be opened or the content is not
                // well-formed XML.
                arquivoXML.Load(nome);
                // Reused for the tipoPA, ClasseProt and Rede texts in turn. Each read overwrites
                // the previous value before it is compared.
                string s;
                // Holds the referencia node list so its Count can be checked before the first node
                // is read. The other required nodes are indexed without this check.
                System.Xml.XmlNodeList xnl;

                //equipamento
                byte eq = Convert.ToByte(arquivoXML.SelectNodes("/configEnsaio/geral/testador")[0].InnerText);

                // Only the codes listed here are accepted. Any other value throws, so everything
                // after this chain can assume eq is one of these nine codes.
                if (eq == 104) textBoxEquip.Text = "HGI7000"; 
                else if (eq == (byte)TestadorIds.HP7100) textBoxEquip.Text = "HP7100"; 
                else if (eq == 103) textBoxEquip.Text = "GBT7200"; 
                else if (eq == 108) textBoxEquip.Text = "LCT7300"; 
                else if (eq == 51) textBoxEquip.Text = "HG371"; 
                else if (eq == 116) textBoxEquip.Text = "HG371+TF371"; 
                else if (eq == 105) textBoxEquip.Text = "LGI2000";
                else if (eq == 56) textBoxEquip.Text = "HGF148";
                else if (eq == 54) textBoxEquip.Text = "LGI3000";
                else throw new Exception("Código do equipamento inválido");

                // testadorVariacao may be absent. "Padrão" is passed as the fallback text.
                textBoxEquipVar.Text = Utils.XMLextraiString(arquivoXML, "/configEnsaio/geral/testadorVariacao", 0, "Padrão");
                // The hgiIR flag overrides the variant text only for codes 112 and 104. For every
                // other tester the text read from testadorVariacao is kept, even when the flag is
                // true.
                if (Utils.XMLextraiBool(arquivoXML, "/configEnsaio/geral/hgiIR", 0, false))
                {
                    // The two checks are independent ifs, but eq can match at most one of them, so
                    // only one override ever applies.
                    if(eq == (byte)TestadorIds.HP7100) textBoxEquipVar.Text = "HP7100IR";
                    // Example: with hgiIR true and testador 104, whatever testadorVariacao held is
                    // replaced by "HGI7000F". With testador 51 and hgiIR true, the
                    // testadorVariacao text stays.
                    if (eq == 104)         textBoxEquipVar.Text = "HGI7000F";
                }
                // The scanner setting is read before defineLayout is called.
                checkBoxScanner.Checked = Utils.XMLextraiBool(arquivoXML, "/configEnsaio/geral/scanner", 0, false);

                // defineLayout runs only after the equipment, variant and scanner controls hold
                // this file's values, and before any measurement table is loaded.
                defineLayout();

                //carrega configurações comuns a todos os equipamentos
                textBoxTipo.Text = arquivoXML.SelectNodes("/configEnsaio/geral/modelo")[0].InnerText;
                // referencia is optional. When the node is absent, the field is cleared instead of
                // keeping the previous file's value.
                xnl = arquivoXML.SelectNodes("/configEnsaio/geral/referencia");
                // A referencia node that exists but is empty also yields an empty string, so both
                // cases look the same in the text box.
                if (xnl.Count > 0)
                    textBoxReferencia.Text = xnl[0].InnerText;
                else
                    textBoxReferencia.Text = "";
                // refazReprovadas and abrirIDAuto are read strictly. The node must exist and its
                // text must be "true" or "false", ignoring case and surrounding spaces, or the
                // load fails. reprovaGBAberto goes through the helper with false as its default
                // instead.
                checkBoxRefazerReprovadas.Checked = Convert.ToBoolean(arquivoXML.SelectNodes("/configEnsaio/geral/refazReprovadas")[0].InnerText);
                // Example: a file without reprovaGBAberto still loads with the box unchecked. A
                // file without refazReprovadas, read on the line above, stops the load in the
                // catch.
                checkBoxReprovaGBAberto.Checked = Utils.XMLextraiBool(arquivoXML, "/configEnsaio/geral/reprovaGBAberto", 0, false);
                // Example: the text "True" or " false " parses, while "1" or "yes" makes
                // Convert.ToBoolean throw a FormatException. That sends control to the catch, so
                // nothing after this line is applied.
                checkBoxAbrirIDAuto.Checked = Convert.ToBoolean(arquivoXML.SelectNodes("/configEnsaio/geral/abrirIDAuto")[0].InnerText);

                //carrega configurações dos resultados
                carregaResultadosXML(arquivoXML);

                //configurações específicas do padrão seletivo
                if (eq == 105 || eq == 54)
                {
                    // tipoPA, ClasseProt and Rede are all required for codes 105 and 54. If one is
                    // missing, reading InnerText of its first node throws and the load fails.
                    // Other codes never read these nodes.
                    s = arquivoXML.SelectNodes("/configEnsaio/geral/tipoPA")[0].InnerText;
                    // A value not listed here checks no button, so the current selection in this
                    // group stays as it was. The same applies to the protection class and network
                    // groups below.
                    if (s == "B") radioButtonPAB.Checked = true;
                    else if (s == "BF") radioButtonPABF.Checked = true;
                    else if (s == "CF") radioButtonPACF.Checked = true;
                    else if (s == "0") radioButtonPA0.Checked = true;

                    // The protection class is matched exactly, so "I" and "II" never overlap.
                    s = arquivoXML.SelectNodes("/configEnsaio/geral/ClasseProt")[0].InnerText;
                    // Example: "II" fails the first test and selects radioButtonClasseProtII. "Ii"
                    // matches nothing and leaves the class group unchanged.
                    if (s == "I") radioButtonClasseProtI.Checked = true;
                    else if (s == "II") radioButtonClasseProtII.Checked = true;
                    else if (s == "BAT") radioButtonClasseProtBat.Checked = true;

                    // Read only after the protection class has been applied. A missing Rede node
                    // still aborts the load after the earlier radio groups have already changed.
                    s = arquivoXML.SelectNodes("/configEnsaio/geral/Rede")[0].InnerText;
                    // Example: Rede "EIP" checks radioButtonRedeEIP. Checking a radio button
                    // normally clears the others in the same container, so the group shows one
                    // choice.
                    if (s == "EIP") radioButtonRedeEIP.Checked = true;
                    else if (s == "CND") radioButtonRedeCND.Checked = true;
                    else if(s == "CAD") radioButtonRedeCAD.Checked = true;
                }

                //carregar e mostrar configurações de medidas
                ensaio = new Ensaio();
                // Branches are tested in order and the first match wins. Example: testador 104
                // reads the BELDALIX, HGI7000GB and HGI7000LC tables here, and none of the other
                // branches runs.
                if (eq == 104)
                {
                    // In each branch the tables are read from the file first and the grids
                    // refreshed afterwards, so each grid shows the values just loaded.
                    carregaBELDALIXXML(arquivoXML);
                    // Reads the same HGI7000GB table loader that code 103 uses alone.
                    carregaHGI7000GBXML(arquivoXML);
                    // Reads the same HGI7000LC table loader that code 108 uses alone.
                    carregaHGI7000LCXML(arquivoXML);
                    atualizaDataGridBELDALIX();
                    atualizaDataGridHGI7000GB();
                    atualizaDataGridHGI7000LC();
                    // For code 104 the IR table is loaded and shown only when pci_at500 or
                    // pci_cc_com_ir is set. Otherwise the IR node is never read.
                    if (this.pci_at500 || this.pci_cc_com_ir)
                    {
                        // Either flag is enough. Example: pci_at500 false with pci_cc_com_ir true
                        // still loads and shows this table.
                        carregaHGI7000IRXML(arquivoXML);
                        atualizaDataGridHGI7000IR();
                    }
                }
                else if (eq == (byte)TestadorIds.HP7100)
                {
                    // Code 112 has only the HP table, plus IR under the same two flags as code
                    // 104.
                    carregaBELDALIXXML(arquivoXML);
                    // BELDALIX is the only table this branch always loads. Its IR table depends on
                    // the two flags below.
                    atualizaDataGridBELDALIX();

                    // Same flag test as in the branch for code 104, so both testers treat the IR
                    // table alike.
                    if (this.pci_at500 || pci_cc_com_ir)
                    {
                        carregaHGI7000IRXML(arquivoXML);
                        atualizaDataGridHGI7000IR();
                    }
                }
                else if (eq == 103)
                {
                    // Code 103 has only the GB table.
                    carregaHGI7000GBXML(arquivoXML);
                    // Example: a file with testador 103 shows "GBT7200" and reads only this table.
                    // Its BELDALIX, LC and IR sections are never read, so they may be absent.
                    atualizaDataGridHGI7000GB();
                }
                else if (eq == 108)
                {
                    // Code 108 has only the LC table.
                    carregaHGI7000LCXML(arquivoXML);
                    // Example: testador 108 shows "LCT7300" and reads only the HGI7000LC table.
                    atualizaDataGridHGI7000LC();
                }
                else if (eq == 51)
                {
                    // Code 51 has the HP and GB tables but no TF table.
                    carregaHG371HPXML(arquivoXML);
                    // Code 51 never calls carregaHG371TFXML, so a file for it may leave out that
                    // section.
                    carregaHG371GBXML(arquivoXML);
                    atualizaDataGridHG371HP();
                    atualizaDataGridHG371GB();
                }
                else if (eq == 116 || eq == 56)
                {
                    // Codes 116 and 56 share this branch. Although their display names differ,
                    // they load the same three tables in the same order.
                    carregaHG371HPXML(arquivoXML);
                    carregaHG371GBXML(arquivoXML);
                    // Only this branch reads the HG371 TF table.
                    carregaHG371TFXML(arquivoXML);
                    atualizaDataGridHG371HP();
                    atualizaDataGridHG371GB();
                    atualizaDataGridHG371TF();
                }
                else
                {
                    // Reached by the accepted codes that no earlier branch takes. All four LGI2000
                    // tables are read in GB, LC, IR, TF order and refreshed in that same order.
                    carregaLGI2000GBXML(arquivoXML);
                    carregaLGI2000LCXML(arquivoXML);
                    // This IR loader runs with no flag test, unlike carregaHGI7000IRXML in the
                    // first two branches.
                    carregaLGI2000IRXML(arquivoXML);
                    carregaLGI2000TFXML(arquivoXML);
                    atualizaDataGridGB();
                    atualizaDataGridLC();
                    atualizaDataGridIR();
                    atualizaDataGridTF();
                }

                //habilitar botão de salvar, mostrar configuração e mudar título
                salvarToolStripMenuItem.Enabled = true;
                // Save As becomes available together with Save. Neither changes when a load fails.
                salvarComoToolStripMenuItem.Enabled = true;
                // From here on, this path is the file being edited.
                nomeArquivoEditado = nome;
                // The title shows the path exactly as passed to carregarArquivoXML, not just the
                // file name.
                this.Text = "Editor - " + nome;
                // The tabs become visible only once a file has loaded.
                tabControl1.Visible = true;
                // Cleared only after every control has been filled, so a freshly loaded file
                // starts out marked as unchanged.
                this.controlModificado = false;
            }
            catch (Exception)
            {
                // The exception is not shown, so every kind of failure gives this same message
                // with the file name.
                System.Windows.Forms.MessageBox.Show("Não foi possível ler o arquivo: " + nome, "Erro de leitura", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Column fields for the measurement grids. The loading code never refers to any of them by
        /// name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colMedidaGBT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInicioGBT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tempo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstrucaoGBT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoIR;
        private System.Windows.Forms.DataGridViewTextBoxColumn TempoIR;
        private System.Windows.Forms.DataGridViewTextBoxColumn RminIR;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmaxIR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.CheckBox checkBoxPDFResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.ComboBox comboBoxExcelImprimir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private System.Windows.Forms.Button buttonClonarGrupo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHGI7000LC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHGI7000GB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TabPage tabPageHGI7000IR;
        private System.Windows.Forms.Button buttonAbaixoHGI7000IR;
        private System.Windows.Forms.Button buttonAcimaHGI7000IR;
        private System.Windows.Forms.Button buttonNovaMedidaHGI7000IR;
        /// <summary>
        /// Public grid. Its table is read only in the branch for code 104 and the
        /// TestadorIds.HP7100 branch, and only when pci_at500 or pci_cc_com_ir is set.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridHGI7000IR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBoxDataHoraNome;
        private System.Windows.Forms.CheckBox checkBoxTipoNome;
        private System.Windows.Forms.Button buttonClonarMedida;
        /// <summary>
        /// Public. Its Checked state comes from the scanner node, false when that node is absent,
        /// and is set before defineLayout runs during a load.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxScanner;
        /// <summary>
        /// Public, and not touched by carregarArquivoXML.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxModTrif;
        private System.Windows.Forms.DataGridViewTextBoxColumn Medida;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Metodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tempo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tempo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Imin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Imax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Instrução;
        private System.Windows.Forms.Button buttonClonarMedidaLGILC;
        private System.Windows.Forms.Button buttonClonarMedidaLGIIR;
        private System.Windows.Forms.Button buttonClonarMedidaLGITF;
        private System.Windows.Forms.Button buttonClonarMedidaLGIGB;
        private System.Windows.Forms.Button buttonClonarMedidaHGIHP;
        private System.Windows.Forms.Button buttonClonarMedidaHGIGB;
        private System.Windows.Forms.Button buttonClonarMedidaHGIIR;
        /// <summary>
        /// Left unchecked when reprovaGBAberto is absent, because false is passed to the helper as
        /// the default.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxReprovaGBAberto;
        private System.Windows.Forms.CheckBox checkBoxSobrescreveMesmoNome;
        private System.Windows.Forms.CheckBox checkBoxLCMsgInicio;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem novoToolStripMenuItem;
        /// <summary>
        /// Public. It holds the display name chosen from the testador code. Example: code 51 gives
        /// "HG371", code 116 gives "HG371+TF371", and an unlisted code throws before any field
        /// changes.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxEquip;
        /// <summary>
        /// Public. It first takes the testadorVariacao text and may then be overwritten by the
        /// hgiIR override for the two tester codes that have one.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxEquipVar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
    }
}
