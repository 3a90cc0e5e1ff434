/*
 * Builds the editor's main window and converts each test section of a test configuration between
 * the form's controls, the shared ensaio object and an XML document. At construction a value read
 * from rsc/p can end the process. The controls are then set up and wired so that edits reach
 * controlChanged. The command line then chooses between the equipment-selection dialog, loading a
 * given file, or an empty editor with hidden tabs. Each equipment test has a salva method that
 * writes one element under the configEnsaio root and a carrega method that reads the same XPath
 * paths back. Both share one layout: an ordem taken from a comboBoxOrdem and, when it is nonzero,
 * a quant count followed by one child per medida tagged with its list position.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics.Eventing.Reader;

namespace editor {
    public partial class Form1 : Form {
        /// <summary>
        /// Holds the per-equipment medidas lists. The salva methods write them as they stand, and
        /// the carrega methods clear and rebuild them. A list whose loader returns early on ordem 0
        /// therefore keeps its previous contents.
        /// </summary>
        public Ensaio ensaio = new Ensaio(); //dados do ensaio atual
        private string nomeArquivoSalvo = null; //usado para, mais tarde, apagar o arquivo em caso do usuario querer cancelar a criação de um novo arquivo
        /// <summary>
        /// Raised through controlChanged, which iniciaForm1 attaches to every control that alters
        /// the test. The constructor forces it back to false when no argument is given.
        /// </summary>
        public bool controlModificado = false; //indica se houve alguma alteração após a abertura do arquivo XML (apenas os parametros do ensaio. Se o usuario apenar mover a janela esse flag não é ativado)
        private int comboBoxOrdemIndexUltimo = 0; //indice da ordem usada previamente, usado para ordenar o pedido de cancelar troca de ordem
        public bool pci_at500 = false;      //para conferir o PCI AT500
        public bool pci_cc_com_ir = false;  //para conferir o PCI CC com IR
        public bool pci_cc_sem_ir = false;  //para conferir o PCI CC sem IR

        public Form1() {

            // The first line of rsc/p is read as a byte, and any value above 1 shows the error and
            // ends the process with exit code 0. An empty file yields a null line, which
            // Convert.ToByte turns into 0. Any exception, such as a missing file or a number above
            // 255 overflowing Convert.ToByte, is caught and ignored, so startup continues.
            try {
                using (StreamReader sr = new StreamReader(@"rsc/p")) {
                     int uid = Convert.ToByte(sr.ReadLine());
                    if (uid > 1) {
                        MessageBox.Show("As permissões configuradas não permitem a configuação de ensaios.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                    }
                }
            } catch (Exception) {
                
            }

            // Must run before the argument handling, because loading a file or opening the dialog
            // touches controls that InitializeComponent creates.
            iniciaForm1();
            // OnProcessExit is attached only after the controls exist and runs once the form has
            // closed.
            this.Closed += new EventHandler(OnProcessExit);
            // Index 0 of GetCommandLineArgs is the program itself, so a count above 1 means one
            // user argument. The exact word novo opens FormSelecEquip modally with this form,
            // blocking the constructor until that dialog closes. Any other argument is passed to
            // carregarArquivoXML as a path.
            if (Environment.GetCommandLineArgs().Count() > 1) {
                if (String.Equals(Environment.GetCommandLineArgs()[1], "novo")) {
                    FormSelecEquip formSelecEquip = new FormSelecEquip(this);
                    formSelecEquip.ShowDialog();
                } else carregarArquivoXML(Environment.GetCommandLineArgs()[1]);
            } else {
                // With no argument the tabs stay hidden and the flag is forced false. Selection
                // changes raised while the controls were being set up, such as the printer choice,
                // then do not count as edits.
                tabControl1.Visible = false;
                controlModificado = false;
            }
        }

        /// <summary>
        /// Creates the designer controls, then sets the four order boxes to index 0 before any
        /// handler is attached, so that initial choice is not reported as an edit.
        /// </summary>
        public void iniciaForm1() {
            InitializeComponent();

            comboBoxOrdem1.SelectedIndex = 0;
            comboBoxOrdem2.SelectedIndex = 0;
            comboBoxOrdem3.SelectedIndex = 0;
            comboBoxOrdem4.SelectedIndex = 0;

            //um evento para cada componente que modificar o conteúdo do ensaio
            comboBoxOrdem1.SelectedIndexChanged += new EventHandler(controlChanged);
            comboBoxOrdem2.SelectedIndexChanged += new EventHandler(controlChanged);
            comboBoxOrdem3.SelectedIndexChanged += new EventHandler(controlChanged);
            comboBoxOrdem4.SelectedIndexChanged += new EventHandler(controlChanged);
            textBoxTipo.TextChanged += new EventHandler(controlChanged);
            textBoxReferencia.TextChanged += new EventHandler(controlChanged);
            checkBoxRefazerReprovadas.CheckedChanged += new EventHandler(controlChanged);
            checkBoxAbrirIDAuto.CheckedChanged += new EventHandler(controlChanged);
            radioButtonTXT.CheckedChanged += new EventHandler(controlChanged);
            radioButtonPDF.CheckedChanged += new EventHandler(controlChanged);
            radioButtonCSV.CheckedChanged += new EventHandler(controlChanged);
            radioButtonExcel.CheckedChanged += new EventHandler(controlChanged);
            textDiretorioResultados.TextChanged += new EventHandler(controlChanged);
            textBoxModeloExcel.TextChanged += new EventHandler(controlChanged);
            radioButtonTXTUnico.CheckedChanged += new EventHandler(controlChanged);
            radioButtonCSVUnico.CheckedChanged += new EventHandler(controlChanged);
            textArquivoResultados.TextChanged += new EventHandler(controlChanged);
            checkBoxMostraConfig.CheckedChanged += new EventHandler(controlChanged);
            checkBoxPDFImprime.CheckedChanged += new EventHandler(controlChanged);
            checkBoxPDFMostraInstru.CheckedChanged += new EventHandler(controlChanged);
            checkBoxPDFResponsavel.CheckedChanged += new EventHandler(controlChanged);
            checkBoxExcelAbre.CheckedChanged += new EventHandler(controlChanged);
            checkBoxExcelConvertePDF.CheckedChanged += new EventHandler(controlChanged);
            comboBoxExcelImprimir.SelectedIndexChanged += new EventHandler(controlChanged);
            checkBoxDataHoraNome.CheckedChanged += new EventHandler(controlChanged);
            checkBoxTipoNome.CheckedChanged += new EventHandler(controlChanged);

            //descobre as impressoras instaladas e adiciona na comboBoxExcelImprimir
            var impressorasInstaladas = PrinterSettings.InstalledPrinters;
            foreach (string impressora in impressorasInstaladas) {
                comboBoxExcelImprimir.Items.Add(impressora);
            }
            comboBoxExcelImprimir.SelectedItem = "Não imprime";

            //inicializa o módulo de validação e registra a abertura do software
            Validacao.carrega();
            Validacao.InsereBD("ACESSO", "Software Editor aberto: " + Assembly.GetEntryAssembly().Location);
        }



        /// <summary>
        /// Writes the ensaioLC element using comboBoxOrdem3 as its order. Index 0 writes only ordem
        /// and closes the element, which is the case carregaHGI7000LCXML checks to stop early.
        /// Otherwise quant, the two supply limits and the two check boxes come first, then one
        /// medidaLC per list entry. Booleans are written as True or False by bool.ToString.
        /// </summary>
        private void salvaHGI7000LCXML(XmlWriter writer) {

            // The loaders address this element as /configEnsaio/ensaioLC, so the caller must have
            // the writer inside the configEnsaio root when this runs.
            writer.WriteStartElement("ensaioLC");
            writer.WriteElementString("ordem", comboBoxOrdem3.SelectedIndex.ToString());
            if (comboBoxOrdem3.SelectedIndex == 0) {
                writer.WriteEndElement();
                return;
            }
            writer.WriteElementString("quant", ensaio.configHGI7000LC.medidas.Count.ToString());
            writer.WriteElementString("alimMax", numericHGI7000LCAlimMax.Value.ToString());
            writer.WriteElementString("alimMin", numericHGI7000LCAlimMin.Value.ToString());
            writer.WriteElementString("modTrif", checkBoxModTrif.Checked.ToString());
            writer.WriteElementString("msgInicio", checkBoxLCMsgInicio.Checked.ToString());

            // numero is the list position, so loading can put each entry back at the same index.
            // preencheXML writes the entry's own fields before the S, DMT, time, limit and SF
            // elements. carregaHGI7000LCXML reads them back through extraiXML with the same
            // medidaLC path and index.
            for (int a = 0; a < ensaio.configHGI7000LC.medidas.Count; a++) {
                writer.WriteStartElement("medidaLC");
                writer.WriteElementString("numero",a.ToString());
                ensaio.configHGI7000LC.medidas[a].preencheXML(writer);
                writer.WriteElementString("s1", ensaio.configHGI7000LC.medidas[a].S1.ToString());
                writer.WriteElementString("s5", ensaio.configHGI7000LC.medidas[a].S5.ToString());
                writer.WriteElementString("s7", ensaio.configHGI7000LC.medidas[a].S7.ToString());
                writer.WriteElementString("s9", ensaio.configHGI7000LC.medidas[a].S9.ToString());
                writer.WriteElementString("s10", ensaio.configHGI7000LC.medidas[a].S10.ToString());
                writer.WriteElementString("s12", ensaio.configHGI7000LC.medidas[a].S12.ToString());
                writer.WriteElementString("s13", ensaio.configHGI7000LC.medidas[a].S13.ToString());

                writer.WriteElementString("dmt1", ensaio.configHGI7000LC.medidas[a].DMT1.ToString());
                writer.WriteElementString("dmt2", ensaio.configHGI7000LC.medidas[a].DMT2.ToString());
                writer.WriteElementString("tempo1", ensaio.configHGI7000LC.medidas[a].tempo1.ToString());
                writer.WriteElementString("tempo2", ensaio.configHGI7000LC.medidas[a].tempo2.ToString());
                writer.WriteElementString("caMax", ensaio.configHGI7000LC.medidas[a].CAmax.ToString());
                writer.WriteElementString("ccMax", ensaio.configHGI7000LC.medidas[a].CCmax.ToString());
                writer.WriteElementString("caMin", ensaio.configHGI7000LC.medidas[a].CAmin.ToString());
                writer.WriteElementString("ccMin", ensaio.configHGI7000LC.medidas[a].CCmin.ToString());
                writer.WriteElementString("sf1", ensaio.configHGI7000LC.medidas[a].SF1.ToString());
                writer.WriteElementString("sf2", ensaio.configHGI7000LC.medidas[a].SF2.ToString());
                writer.WriteElementString("sf3", ensaio.configHGI7000LC.medidas[a].SF3.ToString());
                writer.WriteEndElement();
            }

            // Closes ensaioLC only after every medidaLC child, so all medidas sit inside the
            // section the loader's paths expect.
            writer.WriteEndElement();


        }

        /// <summary>
        /// Reverses salvaHGI7000LCXML. The ordem text passes through UInt32 and is cast to byte, so
        /// 3 gives index 3 but 257 wraps to 1, and a negative value throws OverflowException. Index
        /// 0 returns at once, leaving the numeric boxes, check boxes and medidas list as they were.
        /// </summary>
        public void carregaHGI7000LCXML(XmlDocument doc) {
            int a;

            // A missing ordem element makes the [0] lookup return null, so .InnerText throws
            // NullReferenceException. The same holds for every required element read this way
            // below.
            comboBoxOrdem3.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioLC/ordem")[0].InnerText);
            if (comboBoxOrdem3.SelectedIndex == 0) return;

            // quant is parsed as Int16, so values above 32767 throw. Setting a NumericUpDown
            // throws if the parsed number lies outside that control's range. modTrif and msgInicio
            // go through Utils.XMLextraiBool with defaults false and true.
            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/quant")[0].InnerText);
            numericHGI7000LCAlimMax.Value = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioLC/alimMax")[0].InnerText);
            numericHGI7000LCAlimMin.Value = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioLC/alimMin")[0].InnerText);
            checkBoxModTrif.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/ensaioLC/modTrif", 0, false);
            checkBoxLCMsgInicio.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/ensaioLC/msgInicio", 0, true);

            // The list is first filled with quant blank entries so each medidaLC can be stored at
            // the index its numero names rather than in document order. A numero of quant or more
            // throws ArgumentOutOfRangeException, and an index no numero names stays a blank
            // ConfigMedidaHGI7000LC.
            ensaio.configHGI7000LC.medidas.Clear();
            for (a = 0; a < quant; a++) ensaio.configHGI7000LC.medidas.Add(new ConfigMedidaHGI7000LC());
            for (a = 0; a < quant; a++) {
                // SelectNodes returns every match across all medidaLC nodes, so the a-th s1, dmt1
                // and so on is taken as belonging to the a-th medidaLC. This holds only while
                // every medidaLC carries each of those elements.
                int numero = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/numero")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].extraiXML(doc, "/configEnsaio/ensaioLC/medidaLC", a);
                // Convert.ToBoolean accepts the True and False text that bool.ToString wrote,
                // ignoring case. Any other text throws FormatException.
                ensaio.configHGI7000LC.medidas[numero].S1 = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/s1")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].S5 = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/s5")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].S7 = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/s7")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].S9 = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/s9")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].S10 = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/s10")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].S12 = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/s12")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].S13 = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/s13")[a].InnerText);

                ensaio.configHGI7000LC.medidas[numero].DMT1 = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/dmt1")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].DMT2 = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/dmt2")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].tempo1 = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/tempo1")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].tempo2 = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/tempo2")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].CAmax = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/caMax")[a].InnerText);
                ensaio.configHGI7000LC.medidas[numero].CCmax = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/ccMax")[a].InnerText);
                // caMin, ccMin and the three SF flags are read through Utils helpers that take the
                // index and a default, 0 for the limits and true for the flags, instead of
                // indexing the node list directly.
                ensaio.configHGI7000LC.medidas[numero].CAmin = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioLC/medidaLC/caMin", a, 0);
                ensaio.configHGI7000LC.medidas[numero].CCmin = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioLC/medidaLC/ccMin", a, 0);
                ensaio.configHGI7000LC.medidas[numero].SF1 = Utils.XMLextraiBool(doc, "/configEnsaio/ensaioLC/medidaLC/sf1", a, true);
                ensaio.configHGI7000LC.medidas[numero].SF2 = Utils.XMLextraiBool(doc, "/configEnsaio/ensaioLC/medidaLC/sf2", a, true);
                ensaio.configHGI7000LC.medidas[numero].SF3 = Utils.XMLextraiBool(doc, "/configEnsaio/ensaioLC/medidaLC/sf3", a, true);
            }
            
        }


        /// <summary>
        /// Writes ensaioGB from comboBoxOrdem1, following the same zero-order and numero rules as
        /// salvaHGI7000LCXML. Each medidaGB adds tempo, r_max and r_min after preencheXML.
        /// </summary>
        private void salvaLGI2000GBXML(XmlWriter writer) {

            writer.WriteStartElement("ensaioGB");
            writer.WriteElementString("ordem", comboBoxOrdem1.SelectedIndex.ToString());
            if (comboBoxOrdem1.SelectedIndex == 0) {
                writer.WriteEndElement();
                return;
            }
            writer.WriteElementString("quant", ensaio.configLGI2000GB.medidas.Count.ToString());

            for (int a = 0; a < ensaio.configLGI2000GB.medidas.Count; a++) {
                writer.WriteStartElement("medidaGB");
                writer.WriteElementString("numero", a.ToString());
                ensaio.configLGI2000GB.medidas[a].preencheXML(writer);
                writer.WriteElementString("tempo", ensaio.configLGI2000GB.medidas[a].tempo.ToString());
                writer.WriteElementString("r_max", ensaio.configLGI2000GB.medidas[a].r_max.ToString());
                writer.WriteElementString("r_min", ensaio.configLGI2000GB.medidas[a].r_min.ToString());
               writer.WriteEndElement();
            }

            writer.WriteEndElement();

        }
        /// <summary>
        /// Reads ensaioGB back into comboBoxOrdem1 and configLGI2000GB, returning before the list
        /// is cleared when ordem is 0. tempo, r_max and r_min are parsed as Int16, so text such as
        /// 1.5 or 40000 throws partway through. Entries already rebuilt are then kept and the rest
        /// stay blank.
        /// </summary>
        public void carregaLGI2000GBXML(XmlDocument doc) {

            int a;

            comboBoxOrdem1.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioGB/ordem")[0].InnerText);
            if (comboBoxOrdem1.SelectedIndex == 0) return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/quant")[0].InnerText);

            ensaio.configLGI2000GB.medidas.Clear();
            for (a = 0; a < quant; a++) ensaio.configLGI2000GB.medidas.Add(new ConfigMedidaGB());

            // numero indexes into the prefilled list exactly as in carregaHGI7000LCXML.
            for (a = 0; a < quant; a++) {
                int numero = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/numero")[a].InnerText);
                ensaio.configLGI2000GB.medidas[numero].extraiXML(doc, "/configEnsaio/ensaioGB/medidaGB", a);

                ensaio.configLGI2000GB.medidas[numero].tempo = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/tempo")[a].InnerText);
                ensaio.configLGI2000GB.medidas[numero].r_max = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/r_max")[a].InnerText);
                ensaio.configLGI2000GB.medidas[numero].r_min = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/r_min")[a].InnerText);
            }
        }

       
        /// <summary>
        /// Writes ensaioIR for configHGI7000IR. The order box is chosen from the equipment text:
        /// exactly HP7100 uses comboBoxOrdem2, and any other text uses comboBoxOrdem4.
        /// </summary>
        private void salvaHGI7000IRXML(XmlWriter writer) {

            writer.WriteStartElement("ensaioIR");
            ComboBox comboIR;

            //salva o valor do respectivo comboBoxOrdem de acordo com o modelo
            if (String.Equals(textBoxEquip.Text, "HP7100")) comboIR = comboBoxOrdem2;
            else comboIR = comboBoxOrdem4;
            
            writer.WriteElementString("ordem", comboIR.SelectedIndex.ToString());
            if (comboIR.SelectedIndex == 0) {
                writer.WriteEndElement();
                return;
            }
            // Each medidaIR stores four scanner entries as scanner0 to scanner3. The scanner
            // collection must therefore hold at least four items, or the indexing throws.
            writer.WriteElementString("quant", ensaio.configHGI7000IR.medidas.Count.ToString());

            for (int a = 0; a < ensaio.configHGI7000IR.medidas.Count; a++) {
                writer.WriteStartElement("medidaIR");
                writer.WriteElementString("numero", a.ToString());
                ensaio.configHGI7000IR.medidas[a].preencheXML(writer);
                writer.WriteElementString("tensao", ensaio.configHGI7000IR.medidas[a].tensao.ToString());
                writer.WriteElementString("tempo", ensaio.configHGI7000IR.medidas[a].tempo.ToString());
                writer.WriteElementString("r_max", ensaio.configHGI7000IR.medidas[a].r_max.ToString());
                writer.WriteElementString("r_min", ensaio.configHGI7000IR.medidas[a].r_min.ToString());
                
                writer.WriteElementString("scanner0", ensaio.configHGI7000IR.medidas[a].scanner[0].ToString());
                writer.WriteElementString("scanner1", ensaio.configHGI7000IR.medidas[a].scanner[1].ToString());
                writer.WriteElementString("scanner2", ensaio.configHGI7000IR.medidas[a].scanner[2].ToString());
                writer.WriteElementString("scanner3", ensaio.configHGI7000IR.medidas[a].scanner[3].ToString());

                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Chooses the order box from /configEnsaio/geral/testador rather than from the equipment
        /// text used when saving. A value equal to TestadorIds.HP7100 selects comboBoxOrdem2, and
        /// any other value selects comboBoxOrdem4. The testador text is parsed as a byte, so values
        /// above 255 throw.
        /// </summary>
        public void carregaHGI7000IRXML(XmlDocument doc) {
            int a, quant;
            ComboBox comboIR;
            
            byte testador_id = Convert.ToByte(doc.SelectNodes("/configEnsaio/geral/testador")[0].InnerText);
            if (testador_id == (byte)TestadorIds.HP7100) comboIR = comboBoxOrdem2;
            else comboIR = comboBoxOrdem4;
            
            // The two ways of choosing must agree. Otherwise the saved order lands in the other
            // combo box.
            comboIR.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioIR/ordem")[0].InnerText);
            if (comboIR.SelectedIndex == 0) return;

            quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioIR/quant")[0].InnerText);

            ensaio.configHGI7000IR.medidas.Clear();
            for (a = 0; a < quant; a++) ensaio.configHGI7000IR.medidas.Add(new ConfigMedidaHGI7000IR());

            for (a = 0; a < quant; a++) {
                int numero = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/numero")[a].InnerText);
                ensaio.configHGI7000IR.medidas[numero].extraiXML(doc, "/configEnsaio/ensaioIR/medidaIR", a);

                ensaio.configHGI7000IR.medidas[numero].tensao = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/tensao")[a].InnerText);
                ensaio.configHGI7000IR.medidas[numero].tempo = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/tempo")[a].InnerText);
                // r_max and r_min are parsed as Int32 here, wider than the Int16 used for tensao
                // and tempo.
                ensaio.configHGI7000IR.medidas[numero].r_max = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/r_max")[a].InnerText);
                ensaio.configHGI7000IR.medidas[numero].r_min = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/r_min")[a].InnerText);

                // Scanner entries come through Utils.XMLextraiByte with default 0.
                ensaio.configHGI7000IR.medidas[numero].scanner[0] = Utils.XMLextraiByte(doc, "/configEnsaio/ensaioIR/medidaIR/scanner0", a, 0);
                ensaio.configHGI7000IR.medidas[numero].scanner[1] = Utils.XMLextraiByte(doc, "/configEnsaio/ensaioIR/medidaIR/scanner1", a, 0);
                ensaio.configHGI7000IR.medidas[numero].scanner[2] = Utils.XMLextraiByte(doc, "/configEnsaio/ensaioIR/medidaIR/scanner2", a, 0);
                ensaio.configHGI7000IR.medidas[numero].scanner[3] = Utils.XMLextraiByte(doc, "/configEnsaio/ensaioIR/medidaIR/scanner3", a, 0);
            }
        }




        /// <summary>
        /// Writes the same ensaioIR element name as salvaHGI7000IRXML, but from comboBoxOrdem3 and
        /// configLGI2000IR, adding tipo, tempo, r_max and r_min. Which loader reads the file
        /// decides where this data goes.
        /// </summary>
        private void salvaLGI2000IRXML(XmlWriter writer) {

            writer.WriteStartElement("ensaioIR");
            writer.WriteElementString("ordem", comboBoxOrdem3.SelectedIndex.ToString());
            if (comboBoxOrdem3.SelectedIndex == 0) {
                writer.WriteEndElement();
                return;
            }
            writer.WriteElementString("quant", ensaio.configLGI2000IR.medidas.Count.ToString());

            for (int a = 0; a < ensaio.configLGI2000IR.medidas.Count; a++) {
                writer.WriteStartElement("medidaIR");
                writer.WriteElementString("numero", a.ToString());
                ensaio.configLGI2000IR.medidas[a].preencheXML(writer);
                writer.WriteElementString("tipo", ensaio.configLGI2000IR.medidas[a].tipo.ToString());
                writer.WriteElementString("tempo", ensaio.configLGI2000IR.medidas[a].tempo.ToString());
                writer.WriteElementString("r_max", ensaio.configLGI2000IR.medidas[a].r_max.ToString());
                writer.WriteElementString("r_min", ensaio.configLGI2000IR.medidas[a].r_min.ToString());
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }
        /// <summary>
        /// Loads ensaioIR into comboBoxOrdem3 and configLGI2000IR with the same prefill and numero
        /// indexing as the other loaders. tipo and tempo must fit Int16, and r_max and r_min must
        /// fit Int32.
        /// </summary>
        public void carregaLGI2000IRXML(XmlDocument doc) {

            int a, quant;

            comboBoxOrdem3.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioIR/ordem")[0].InnerText);
            if (comboBoxOrdem3.SelectedIndex == 0) return;

            quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioIR/quant")[0].InnerText);

            ensaio.configLGI2000IR.medidas.Clear();
            for (a = 0; a < quant; a++) ensaio.configLGI2000IR.medidas.Add(new ConfigMedidaIR());

            for (a = 0; a < quant; a++) {
                int numero = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/numero")[a].InnerText);
                ensaio.configLGI2000IR.medidas[numero].extraiXML(doc, "/configEnsaio/ensaioIR/medidaIR", a);

                ensaio.configLGI2000IR.medidas[numero].tipo = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/tipo")[a].InnerText);
                ensaio.configLGI2000IR.medidas[numero].tempo = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/tempo")[a].InnerText);
                ensaio.configLGI2000IR.medidas[numero].r_max = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/r_max")[a].InnerText);
                ensaio.configLGI2000IR.medidas[numero].r_min = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioIR/medidaIR/r_min")[a].InnerText);
            }
        }



        /// <summary>
        /// Writes ensaioLC from comboBoxOrdem2, the same element name salvaHGI7000LCXML writes from
        /// comboBoxOrdem3. Each medidaLC carries metodo, local, polaridade, the two times and the
        /// current limits.
        /// </summary>
        private void salvaLGI2000LCXML(XmlWriter writer) {

            writer.WriteStartElement("ensaioLC");
            writer.WriteElementString("ordem", comboBoxOrdem2.SelectedIndex.ToString());
            if (comboBoxOrdem2.SelectedIndex == 0) {
                writer.WriteEndElement();
                return;
            }
            writer.WriteElementString("quant", ensaio.configLGI2000LC.medidas.Count.ToString());

            for (int a = 0; a < ensaio.configLGI2000LC.medidas.Count; a++) {
                writer.WriteStartElement("medidaLC");
                writer.WriteElementString("numero", a.ToString());
                ensaio.configLGI2000LC.medidas[a].preencheXML(writer);
                writer.WriteElementString("metodo", ensaio.configLGI2000LC.medidas[a].metodo.ToString());
                writer.WriteElementString("local", ensaio.configLGI2000LC.medidas[a].local.ToString());
                writer.WriteElementString("polaridade", ensaio.configLGI2000LC.medidas[a].polaridade.ToString());

                writer.WriteElementString("tempo1", ensaio.configLGI2000LC.medidas[a].tempo1.ToString());
                writer.WriteElementString("tempo2", ensaio.configLGI2000LC.medidas[a].tempo2.ToString());
                writer.WriteElementString("i_max", ensaio.configLGI2000LC.medidas[a].i_max.ToString());
                writer.WriteElementString("i_min", ensaio.configLGI2000LC.medidas[a].i_min.ToString());
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }
        /// <summary>
        /// Restores ensaioLC into comboBoxOrdem2 and configLGI2000LC. Only polaridade goes through
        /// Utils.XMLextraiInt with default 0. metodo, local, tempo1, tempo2, i_max and i_min need
        /// their elements present and holding Int16 text.
        /// </summary>
        public void carregaLGI2000LCXML(XmlDocument doc) {

            int a;

            comboBoxOrdem2.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioLC/ordem")[0].InnerText);
            if (comboBoxOrdem2.SelectedIndex == 0) return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/quant")[0].InnerText);

            ensaio.configLGI2000LC.medidas.Clear();
            for (a = 0; a < quant; a++) ensaio.configLGI2000LC.medidas.Add(new ConfigMedidaLC());

            for (a = 0; a < quant; a++) {
                int numero = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/numero")[a].InnerText);
                ensaio.configLGI2000LC.medidas[numero].extraiXML(doc, "/configEnsaio/ensaioLC/medidaLC", a);

                ensaio.configLGI2000LC.medidas[numero].metodo = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/metodo")[a].InnerText);
                ensaio.configLGI2000LC.medidas[numero].local = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/local")[a].InnerText);
                ensaio.configLGI2000LC.medidas[numero].polaridade = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioLC/medidaLC/polaridade", a, 0);
                ensaio.configLGI2000LC.medidas[numero].tempo1 = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/tempo1")[a].InnerText);
                ensaio.configLGI2000LC.medidas[numero].tempo2 = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/tempo2")[a].InnerText);
                ensaio.configLGI2000LC.medidas[numero].i_max = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/i_max")[a].InnerText);
                ensaio.configLGI2000LC.medidas[numero].i_min = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioLC/medidaLC/i_min")[a].InnerText);
            }
        }


        /// <summary>
        /// Writes ensaioTF from comboBoxOrdem4. formaControle is written from configLGI2000TF
        /// itself, not read from the TF radio buttons, which carregaLGI2000TFXML sets from that
        /// field.
        /// </summary>
        private void salvaLGI2000TFXML(XmlWriter writer) {

            writer.WriteStartElement("ensaioTF");
            writer.WriteElementString("ordem", comboBoxOrdem4.SelectedIndex.ToString());
            if (comboBoxOrdem4.SelectedIndex == 0) {
                writer.WriteEndElement();
                return;
            }
            writer.WriteElementString("quant", ensaio.configLGI2000TF.medidas.Count.ToString());
            writer.WriteElementString("formaControle", ensaio.configLGI2000TF.formaControle.ToString());

            for (int a = 0; a < ensaio.configLGI2000TF.medidas.Count; a++) {
                writer.WriteStartElement("medidaTF");
                writer.WriteElementString("numero", a.ToString());

                ensaio.configLGI2000TF.medidas[a].preencheXML(writer);
                writer.WriteElementString("tempo", ensaio.configLGI2000TF.medidas[a].tempo.ToString());
                writer.WriteElementString("v_max", ensaio.configLGI2000TF.medidas[a].v_max.ToString());
                writer.WriteElementString("v_min", ensaio.configLGI2000TF.medidas[a].v_min.ToString());
                writer.WriteElementString("i_max", ensaio.configLGI2000TF.medidas[a].i_max.ToString());
                writer.WriteElementString("i_min", ensaio.configLGI2000TF.medidas[a].i_min.ToString());
                writer.WriteElementString("p_max", ensaio.configLGI2000TF.medidas[a].p_max.ToString());
                writer.WriteElementString("p_min", ensaio.configLGI2000TF.medidas[a].p_min.ToString());
                writer.WriteElementString("limite_pi", ensaio.configLGI2000TF.medidas[a].limite_pi.ToString());
                writer.WriteElementString("limite_v", ensaio.configLGI2000TF.medidas[a].limite_v.ToString());
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }
        /// <summary>
        /// Restores ensaioTF into comboBoxOrdem4 and configLGI2000TF, returning on ordem 0 before
        /// formaControle or the list are touched.
        /// </summary>
        public void carregaLGI2000TFXML(XmlDocument doc) {

            int a;

            comboBoxOrdem4.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioTF/ordem")[0].InnerText);
            if (comboBoxOrdem4.SelectedIndex == 0) return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/quant")[0].InnerText);
            // formaControle 1 checks radioButtonTFCorrente, and any other value, such as 0 or 2,
            // checks radioButtonTFPotencia. The field keeps the parsed number even when it is
            // neither 1 nor the value the radio buttons stand for.
            ensaio.configLGI2000TF.formaControle = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/formaControle")[0].InnerText);
            if (ensaio.configLGI2000TF.formaControle == 1) radioButtonTFCorrente.Checked = true; else radioButtonTFPotencia.Checked = true;

            ensaio.configLGI2000TF.medidas.Clear();
            for (a = 0; a < quant; a++) ensaio.configLGI2000TF.medidas.Add(new ConfigMedidaTF());

            for (a = 0; a < quant; a++) {
                int numero = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/numero")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].extraiXML(doc, "/configEnsaio/ensaioTF/medidaTF", a);

                ensaio.configLGI2000TF.medidas[numero].tempo = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/tempo")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].v_max = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/v_max")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].v_min = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/v_min")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].i_max = Convert.ToDouble(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/i_max")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].i_min = Convert.ToDouble(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/i_min")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].p_max = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/p_max")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].p_min = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/p_min")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].limite_pi = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/limite_pi")[a].InnerText);
                ensaio.configLGI2000TF.medidas[numero].limite_v = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/limite_v")[a].InnerText);
            }

        }
    }
}
