/*
 * Writes the current test setup, taken from form controls and from the measurement lists in
 * ensaio, to an XML file, and reads its sections back from a parsed XmlDocument. salvaEnsaioXML
 * writes the configEnsaio root with editorVersao and geral, picks the equipment sections from the
 * text in textBoxEquip, and ends with resultados. Each equipment section starts with ordem, the
 * SelectedIndex of one of comboBoxOrdem1 to comboBoxOrdem3. At 0 nothing else is written;
 * otherwise quant and one element per measurement follow, each tagged with its list position in
 * numero. Each equipment loader mirrors one writer: it sets the combo box first, stops at 0, and
 * otherwise rebuilds the list and fills it entry by entry. The HP writers share the ensaioHP
 * element and the GB writers share ensaioGB, so a section must be read by the loader that matches
 * the writer that produced it.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace editor
{
    public partial class Form1 : Form
    {
//==============================================================================
//
//   salvaEnsaioXML - Salve no arquivo XML as configurações do ensaio atual
//
//==============================================================================
        void salvaEnsaioXML(string nome)
        {
            // Any exception from opening the file or writing a section lands in the catch below,
            // so nomeArquivoSalvo and the log entry are updated only on a run that reaches the end
            // of the block.
            try
            {
            // XmlWriter.Create on a path creates the file, replacing one already there; disposing
            // the writer at the end of the using block flushes and closes it.
            using (XmlWriter writer = XmlWriter.Create(nome))
            {
            writer.WriteStartDocument();
            // Every element below nests under configEnsaio, which is the first step of every path
            // the loaders query, such as /configEnsaio/ensaioGB/ordem.
            writer.WriteStartElement("configEnsaio");

            writer.WriteStartElement("editorVersao");
            // The version is written as fixed text, not taken from the running program.
            writer.WriteElementString("versao", "2.45");
            writer.WriteEndElement();

            // geral holds the tester code and the form-wide options; it is closed before any
            // equipment section, so those sections are its siblings, not its children.
            writer.WriteStartElement("geral");
            // The code byte is written with byte.ToString(), which gives a decimal number: 0x68 is
            // stored as "104" and 0x36 as "54". Any text not listed, including an empty box, gets
            // 0x36. Unlisted names fall to the last branch of the section chain below, so they
            // write the LGI2000 sections.
            if (textBoxEquip.Text == "HGI7000") writer.WriteElementString("testador", ((byte)0x68).ToString());
            else if (textBoxEquip.Text == "HP7100") writer.WriteElementString("testador", ((byte)TestadorIds.HP7100).ToString());
            else if (textBoxEquip.Text == "GBT7200") writer.WriteElementString("testador", ((byte)0x67).ToString());
            else if (textBoxEquip.Text == "LCT7300") writer.WriteElementString("testador", ((byte)0x6c).ToString());
            else if (textBoxEquip.Text == "HG371") writer.WriteElementString("testador", ((byte)0x33).ToString());
            else if (textBoxEquip.Text == "HG371+TF371") writer.WriteElementString("testador", ((byte)0x74).ToString());
            else if (textBoxEquip.Text == "HGF148") writer.WriteElementString("testador", ((byte)0x38).ToString());
            else if (textBoxEquip.Text == "LGI2000") writer.WriteElementString("testador", ((byte)0x69).ToString());
            else writer.WriteElementString("testador", ((byte)0x36).ToString());
            writer.WriteElementString("testadorVariacao", textBoxEquipVar.Text);
            // bool.ToString writes True or False, which Convert.ToBoolean in the loaders reads
            // back.
            writer.WriteElementString("refazReprovadas", checkBoxRefazerReprovadas.Checked.ToString());
            writer.WriteElementString("reprovaGBAberto", checkBoxReprovaGBAberto.Checked.ToString());
            writer.WriteElementString("abrirIDAuto", checkBoxAbrirIDAuto.Checked.ToString());
            writer.WriteElementString("modelo", textBoxTipo.Text);
            writer.WriteElementString("referencia", textBoxReferencia.Text);
            writer.WriteElementString("scanner", checkBoxScanner.Checked.ToString());
            // Each radio group is written as a short code, with 0 when none of its listed buttons
            // is checked; the ClasseProt and Rede groups below follow the same pattern.
            if (radioButtonPAB.Checked) writer.WriteElementString("tipoPA", "B");
            else if (radioButtonPABF.Checked) writer.WriteElementString("tipoPA", "BF");
            else if (radioButtonPACF.Checked) writer.WriteElementString("tipoPA", "CF");
            else writer.WriteElementString("tipoPA", "0");
            if (radioButtonClasseProtI.Checked) writer.WriteElementString("ClasseProt", "I");
            else if (radioButtonClasseProtII.Checked) writer.WriteElementString("ClasseProt", "II");
            else if (radioButtonClasseProtBat.Checked) writer.WriteElementString("ClasseProt", "BAT");
            else writer.WriteElementString("ClasseProt", "0");
            if (radioButtonRedeEIP.Checked) writer.WriteElementString("Rede", "EIP");
                else if (radioButtonRedeCND.Checked) writer.WriteElementString("Rede", "CND");
                else if (radioButtonRedeCAD.Checked) writer.WriteElementString("Rede", "CAD");
                else writer.WriteElementString("Rede", "0");
            // Closes geral before any equipment section starts.
            writer.WriteEndElement();

            // Called after geral and before the section writers, which read SelectedIndex of
            // comboBoxOrdem1, comboBoxOrdem2 and comboBoxOrdem3.
            verificaComboboxOrdem();

            // The section choice tests the same text as the code chain above, so the two agree:
            // for example, HG371+TF371 gets code 0x74, stored as 116, and the HP, GB and TF
            // sections.
            if (textBoxEquip.Text == "HGI7000")
            {
                // HGI7000 writes HP, GB and LC in that order as siblings; the loaders find each
                // one by its absolute path, not by its position.
                salvaBELDALIXXML(writer);
                salvaHGI7000GBXML(writer);
                salvaHGI7000LCXML(writer);
                // The IR section is added only when pci_at500 or pci_cc_com_ir is true, so two
                // files for the same tester may differ in whether they hold it.
                if (pci_at500 || pci_cc_com_ir)
                    salvaHGI7000IRXML(writer);
            }
            else if (textBoxEquip.Text == "HP7100")
            {
                // HP7100 uses the BELDALIX layout and the configBELDALIX data.
                salvaBELDALIXXML(writer);
                // HP7100 gets IR under the same flag test as HGI7000, but no GB or LC section.
                if (pci_at500 || pci_cc_com_ir)
                    salvaHGI7000IRXML(writer);
            }
            else if (textBoxEquip.Text == "GBT7200")
                salvaHGI7000GBXML(writer);
            else if (textBoxEquip.Text == "LCT7300")
                salvaHGI7000LCXML(writer);
            else if (textBoxEquip.Text == "HG371")
            {
                // HG371 writes ensaioHP from configHG371HP, with tensaoMinima and tensaoMaxima.
                // HGI7000 and HP7100 write ensaioHP from configBELDALIX with a different field
                // set, and carregaHG371HPXML and carregaBELDALIXXML each read only one of these
                // forms.
                salvaHG371HPXML(writer);
                salvaHG371GBXML(writer);
            }
            else if (textBoxEquip.Text == "HG371+TF371" || textBoxEquip.Text == "HGF148")
            {
                // HGF148 shares the three-section layout of HG371+TF371, though its tester code
                // differs (0x38, stored as 56).
                salvaHG371HPXML(writer);
                salvaHG371GBXML(writer);
                salvaHG371TFXML(writer);
            }
            else
            {
                // The LGI2000 writers are called in GB, LC, TF, IR order, with IR written
                // unconditionally rather than behind the flag test used in the HGI7000 branch.
                salvaLGI2000GBXML(writer);
                salvaLGI2000LCXML(writer);
                salvaLGI2000TFXML(writer);
                salvaLGI2000IRXML(writer);
            }
            // resultados is written for every tester, as the last child of configEnsaio.
            salvaResultadosXML(writer);

            // Closing configEnsaio before WriteEndDocument completes the document.
            writer.WriteEndElement();
            writer.WriteEndDocument();

            // nomeArquivoSalvo takes the path only after every section was written without an
            // exception.
            nomeArquivoSalvo = nome;
            Validacao.InsereBD("CONFIGURAÇÃO", "Arquivo de configuração alterado/criado: " + nome);
            }
            }
            catch (Exception ex)
            {
                // The failure is shown as two message boxes, a fixed notice first and then the
                // exception text. The method then returns normally, so callers see no exception.
                MessageBox.Show("O arquivo XML não pode ser gravado.", "Erro de gravação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show(ex.Message, "ex", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

//==============================================================================
//
//   salvaResultadosXML - Salva as configurações de resultados no XML
//
//==============================================================================
        void salvaResultadosXML(XmlWriter writer)
        {
            // resultados stores the output-format choice and the result-file settings, under the
            // element names carregaResultadosXML reads.
            writer.WriteStartElement("resultados");
            // Codes 1 to 5 stand for the five listed buttons. 6 is written whenever none of them
            // is checked, and the loader turns 6, or any other number, into radioButtonExcel.
            if (radioButtonTXT.Checked) writer.WriteElementString("opcaoGravacao", "1");
            else if (radioButtonPDF.Checked) writer.WriteElementString("opcaoGravacao", "2");
            else if (radioButtonCSV.Checked) writer.WriteElementString("opcaoGravacao", "3");
            else if (radioButtonTXTUnico.Checked) writer.WriteElementString("opcaoGravacao", "4");
            else if (radioButtonCSVUnico.Checked) writer.WriteElementString("opcaoGravacao", "5");
                else writer.WriteElementString("opcaoGravacao", "6");
            // Paths and file names are stored as the raw text of their boxes, with no check that
            // they exist.
            writer.WriteElementString("arquivoResultados", textArquivoResultados.Text);
            writer.WriteElementString("diretorioResultados", textDiretorioResultados.Text);
            writer.WriteElementString("arquivoModeloExcel", textBoxModeloExcel.Text);
            writer.WriteElementString("pdfMostraConfig", checkBoxMostraConfig.Checked.ToString());
            writer.WriteElementString("pdfMostraInstru", checkBoxPDFMostraInstru.Checked.ToString());
            writer.WriteElementString("pdfMostraResponsavel", checkBoxPDFResponsavel.Checked.ToString());
            writer.WriteElementString("pdfImprime", checkBoxPDFImprime.Checked.ToString());
            writer.WriteElementString("excelAbre", checkBoxExcelAbre.Checked.ToString());
            writer.WriteElementString("excelPDF", checkBoxExcelConvertePDF.Checked.ToString());
            // With no printer selected the element is still written, empty, so the element is
            // present in every saved file.
            if (comboBoxExcelImprimir.SelectedItem != null)
                writer.WriteElementString("excelImpressora", comboBoxExcelImprimir.SelectedItem.ToString());
              else writer.WriteElementString("excelImpressora", "");
            writer.WriteElementString("tipoNome", checkBoxTipoNome.Checked.ToString());
            writer.WriteElementString("dataHoraNome", checkBoxDataHoraNome.Checked.ToString());
            writer.WriteElementString("sobrescreveMesmoNome", checkBoxSobrescreveMesmoNome.Checked.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Sets the resultados controls from doc, expecting the element names that
        /// salvaResultadosXML writes.
        /// </summary>
        public void carregaResultadosXML(XmlDocument doc)
        {
            // opcaoGravacao is optional: when the element is absent, the format radio buttons keep
            // their current state.
            if (doc.SelectNodes("/configEnsaio/resultados/opcaoGravacao").Count > 0)
            {
                // Convert.ToInt16 throws FormatException on non-numeric text, and this method does
                // not catch it.
                int opcaoGravacao = Convert.ToInt16(doc.SelectNodes("/configEnsaio/resultados/opcaoGravacao")[0].InnerText);
                // For example, a stored 3 checks radioButtonCSV, while 6 or 0 both check
                // radioButtonExcel.
                if (opcaoGravacao == 1) radioButtonTXT.Checked = true;
                else if (opcaoGravacao == 2) radioButtonPDF.Checked = true;
                else if (opcaoGravacao == 3) radioButtonCSV.Checked = true;
                else if (opcaoGravacao == 4) radioButtonTXTUnico.Checked = true;
                else if (opcaoGravacao == 5) radioButtonCSVUnico.Checked = true;
                else radioButtonExcel.Checked = true;
            }
            // XmlNodeList returns null for an index past its end, so these direct lookups throw
            // NullReferenceException when the element is missing. Several elements below are read
            // through the Utils helpers instead.
            textArquivoResultados.Text = doc.SelectNodes("/configEnsaio/resultados/arquivoResultados")[0].InnerText;
            textDiretorioResultados.Text = doc.SelectNodes("/configEnsaio/resultados/diretorioResultados")[0].InnerText;
            textBoxModeloExcel.Text = Utils.XMLextraiString(doc, "/configEnsaio/resultados/arquivoModeloExcel", 0, " ");

            // Convert.ToBoolean accepts True and False in any letter case, which matches the form
            // bool.ToString writes.
            checkBoxMostraConfig.Checked = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/resultados/pdfMostraConfig")[0].InnerText);
            checkBoxPDFMostraInstru.Checked = Convert.ToBoolean(doc.SelectNodes("/configEnsaio/resultados/pdfMostraInstru")[0].InnerText);
            checkBoxPDFResponsavel.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/pdfMostraResponsavel", 0, false);
            checkBoxPDFImprime.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/pdfImprime", 0, false); 
            checkBoxExcelAbre.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/excelAbre", 0, false); 
            checkBoxExcelConvertePDF.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/excelPDF", 0, false); 
            // IndexOf gives -1 when the saved printer name is not among Items, for instance when
            // that printer is no longer listed, and a SelectedIndex of -1 leaves nothing selected.
            comboBoxExcelImprimir.SelectedIndex = comboBoxExcelImprimir.Items.IndexOf(Utils.XMLextraiString(doc, "/configEnsaio/resultados/excelImpressora", 0, " "));
            checkBoxTipoNome.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/tipoNome", 0, false); 
            checkBoxDataHoraNome.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/dataHoraNome", 0, false); 
            checkBoxSobrescreveMesmoNome.Checked = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/sobrescreveMesmoNome", 0, false ); 
        }

        //==============================================================================
        //
        //   salvaHG371TFXML - Salva as configurações de TF do HG371TF no XML
        //
        //==============================================================================
        void salvaHG371TFXML(XmlWriter writer)
        {
            // ensaioTF is written from configHG371TF and from the ordem of comboBoxOrdem3.
            writer.WriteStartElement("ensaioTF");
            writer.WriteElementString("ordem", comboBoxOrdem3.SelectedIndex.ToString());
            // At index 0 the section holds only ordem: this WriteEndElement closes ensaioTF at
            // once and no measurements are saved.
            if (comboBoxOrdem3.SelectedIndex == 0)
                writer.WriteEndElement();
            else
            {
                // quant lets the loader size the list before it reads any measurement.
                writer.WriteElementString("quant", ensaio.configHG371TF.medidas.Count.ToString());
                for (int i = 0; i < ensaio.configHG371TF.medidas.Count; i++)
                {
                    // Each medidaTF begins with numero, its list position, then whatever
                    // preencheXML adds for the measurement, then the TF limits.
                    writer.WriteStartElement("medidaTF");
                    writer.WriteElementString("numero", i.ToString());
                    ensaio.configHG371TF.medidas[i].preencheXML(writer);
                    writer.WriteElementString("tomada", ensaio.configHG371TF.medidas[i].tomada.ToString());
                    writer.WriteElementString("vlim", ensaio.configHG371TF.medidas[i].vLimite.ToString());
                    writer.WriteElementString("ilim", ensaio.configHG371TF.medidas[i].iLimite.ToString());
                    writer.WriteElementString("tempo", ensaio.configHG371TF.medidas[i].tempo.ToString());
                    writer.WriteElementString("vmin", ensaio.configHG371TF.medidas[i].vMin.ToString());
                    writer.WriteElementString("vmax", ensaio.configHG371TF.medidas[i].vMax.ToString());
                    writer.WriteElementString("imin", ensaio.configHG371TF.medidas[i].iMin.ToString());
                    writer.WriteElementString("imax", ensaio.configHG371TF.medidas[i].iMax.ToString());
                    writer.WriteElementString("papmin", ensaio.configHG371TF.medidas[i].papMin.ToString());
                    writer.WriteElementString("papmax", ensaio.configHG371TF.medidas[i].papMax.ToString());
                    writer.WriteElementString("patmin", ensaio.configHG371TF.medidas[i].patMin.ToString());
                    writer.WriteElementString("patmax", ensaio.configHG371TF.medidas[i].patMax.ToString());
                    writer.WriteElementString("fpmin", ensaio.configHG371TF.medidas[i].fpMin.ToString());
                    writer.WriteElementString("fpmax", ensaio.configHG371TF.medidas[i].fpMax.ToString());
                    writer.WriteEndElement();
                }
                // Closes ensaioTF; each medidaTF was already closed inside the loop.
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Loads configHG371TF and comboBoxOrdem3 from the ensaioTF section.
        /// </summary>
        public void carregaHG371TFXML(XmlDocument doc)
        {
            // The SelectedIndex setter throws ArgumentOutOfRangeException if the stored ordem is
            // not a valid index of comboBoxOrdem3.
            comboBoxOrdem3.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioTF/ordem")[0].InnerText);
            // When the method returns here, the measurement list is left untouched and keeps
            // whatever it held before the load.
            if (comboBoxOrdem3.SelectedIndex == 0) // Se teste sem ordem fixa, não lê o resto dos parâmetros
                return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioTF/quant")[0].InnerText);

            // The list is cleared and refilled with quant new objects before any field is set, so
            // medidas[n] exists for every n from 0 to quant - 1. A quant of 0 or less leaves the
            // list empty.
            ensaio.configHG371TF.medidas.Clear();
            for (int i = 0; i < quant; i++)
                ensaio.configHG371TF.medidas.Add(new ConfigMedidaHG371TF());

            for (int i = 0; i < quant; i++)
            {
                // n comes from numero. Files written by salvaHG371TFXML have n equal to i, so
                // entry i fills slot i; if numero repeats, one slot is filled twice and another
                // keeps its new-object values.
                int n = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/numero")[i].InnerText);
                // Each SelectNodes(...)[i] takes the i-th match of that path across all medidaTF
                // elements, not a child of the i-th one, so the fields line up only when every
                // medidaTF has every field.
                ensaio.configHG371TF.medidas[n].extraiXML(doc, "/configEnsaio/ensaioTF/medidaTF", i);
                ensaio.configHG371TF.medidas[n].tomada = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/tomada")[i].InnerText);
                ensaio.configHG371TF.medidas[n].vLimite = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/vlim")[i].InnerText);
                // Convert.ToDecimal and the ToString calls on save both use the current culture,
                // so a value saved as 0,5 under a comma-decimal culture reads back correctly under
                // that same culture.
                ensaio.configHG371TF.medidas[n].iLimite = Convert.ToDecimal(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/ilim")[i].InnerText);
                ensaio.configHG371TF.medidas[n].tempo = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/tempo")[i].InnerText);
                ensaio.configHG371TF.medidas[n].vMin = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/vmin")[i].InnerText);
                ensaio.configHG371TF.medidas[n].vMax = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/vmax")[i].InnerText);
                ensaio.configHG371TF.medidas[n].iMin = Convert.ToDecimal(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/imin")[i].InnerText);
                ensaio.configHG371TF.medidas[n].iMax = Convert.ToDecimal(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/imax")[i].InnerText);
                ensaio.configHG371TF.medidas[n].papMin = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/papmin")[i].InnerText);
                ensaio.configHG371TF.medidas[n].papMax = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/papmax")[i].InnerText);
                ensaio.configHG371TF.medidas[n].patMin = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/patmin")[i].InnerText);
                ensaio.configHG371TF.medidas[n].patMax = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/patmax")[i].InnerText);
                ensaio.configHG371TF.medidas[n].fpMin = Convert.ToDecimal(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/fpmin")[i].InnerText);
                ensaio.configHG371TF.medidas[n].fpMax = Convert.ToDecimal(doc.SelectNodes("/configEnsaio/ensaioTF/medidaTF/fpmax")[i].InnerText);
            }
        }

//==============================================================================
//
//   salvaHG371GBXML - Salva as configurações de GB do HG371 no XML
//
//==============================================================================
        void salvaHG371GBXML(XmlWriter writer)
        {
            // Same layout as ensaioTF, built from configHG371GB and comboBoxOrdem2, with one
            // medidaGB per measurement.
            writer.WriteStartElement("ensaioGB");
            writer.WriteElementString("ordem", comboBoxOrdem2.SelectedIndex.ToString());
            if (comboBoxOrdem2.SelectedIndex == 0)
                writer.WriteEndElement();
            else
            {
                writer.WriteElementString("quant", ensaio.configHG371GB.medidas.Count.ToString());
                for (int i = 0; i < ensaio.configHG371GB.medidas.Count; i++)
                {
                    writer.WriteStartElement("medidaGB");
                    writer.WriteElementString("numero", i.ToString());
                    ensaio.configHG371GB.medidas[i].preencheXML(writer);
                    writer.WriteElementString("corrente", ensaio.configHG371GB.medidas[i].i.ToString());
                    writer.WriteElementString("rMax", ensaio.configHG371GB.medidas[i].rmax.ToString());
                    writer.WriteElementString("rMin", ensaio.configHG371GB.medidas[i].rmin.ToString());
                    writer.WriteElementString("tempo", ensaio.configHG371GB.medidas[i].tempo.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Loads configHG371GB and comboBoxOrdem2 from ensaioGB, following the same steps as
        /// carregaHG371TFXML.
        /// </summary>
        public void carregaHG371GBXML(XmlDocument doc)
        {
            comboBoxOrdem2.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioGB/ordem")[0].InnerText);
            if (comboBoxOrdem2.SelectedIndex == 0) // Se teste sem ordem fixa, não lê o resto dos parâmetros
                return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/quant")[0].InnerText);

            ensaio.configHG371GB.medidas.Clear();
            for (int i = 0; i < quant; i++)
                ensaio.configHG371GB.medidas.Add(new ConfigMedidaHG371GB());

            for (int i = 0; i < quant; i++)
            {
                int n = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/numero")[i].InnerText);
                ensaio.configHG371GB.medidas[n].extraiXML(doc, "/configEnsaio/ensaioGB/medidaGB", i);
                // corrente is parsed as a double, using the current culture like the other
                // numbers.
                ensaio.configHG371GB.medidas[n].i = Convert.ToDouble(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/corrente")[i].InnerText);
                // rMax is read by direct lookup, so it must be present in every medidaGB; rMin
                // goes through Utils.XMLextraiInt instead.
                ensaio.configHG371GB.medidas[n].rmax = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/rMax")[i].InnerText);
                ensaio.configHG371GB.medidas[n].rmin = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioGB/medidaGB/rMin", i, 0);
                ensaio.configHG371GB.medidas[n].tempo = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/tempo")[i].InnerText);
            }
        }

//==============================================================================
//
//   salvaHGI7000GBXML - Salva as configurações de GB do HGI7000 no XML
//
//==============================================================================
        void salvaHGI7000GBXML(XmlWriter writer)
        {
            // Writes ensaioGB like salvaHG371GBXML, but from configHGI7000GB, and adds freq to
            // each medidaGB.
            writer.WriteStartElement("ensaioGB");
            writer.WriteElementString("ordem", comboBoxOrdem2.SelectedIndex.ToString());
            if (comboBoxOrdem2.SelectedIndex == 0)
                writer.WriteEndElement();
            else
            {
                writer.WriteElementString("quant", ensaio.configHGI7000GB.medidas.Count.ToString());
                for (int i = 0; i < ensaio.configHGI7000GB.medidas.Count; i++)
                {
                    writer.WriteStartElement("medidaGB");
                    writer.WriteElementString("numero", i.ToString());
                    ensaio.configHGI7000GB.medidas[i].preencheXML(writer);
                    writer.WriteElementString("corrente", ensaio.configHGI7000GB.medidas[i].i.ToString());
                    writer.WriteElementString("rMax", ensaio.configHGI7000GB.medidas[i].rmax.ToString());
                    writer.WriteElementString("rMin", ensaio.configHGI7000GB.medidas[i].rmin.ToString());
                    writer.WriteElementString("tempo", ensaio.configHGI7000GB.medidas[i].tempo.ToString());
                    writer.WriteElementString("freq", ensaio.configHGI7000GB.medidas[i].freq.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Loads configHGI7000GB, sharing the ensaioGB path and comboBoxOrdem2 with
        /// carregaHG371GBXML.
        /// </summary>
        public void carregaHGI7000GBXML(XmlDocument doc)
        {
            comboBoxOrdem2.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioGB/ordem")[0].InnerText);
            if (comboBoxOrdem2.SelectedIndex == 0) // Se teste sem ordem fixa, não lê o resto dos parâmetros
                return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/quant")[0].InnerText);

            ensaio.configHGI7000GB.medidas.Clear();
            for (int i = 0; i < quant; i++)
                ensaio.configHGI7000GB.medidas.Add(new ConfigMedidaHGI7000GB());

            for (int i = 0; i < quant; i++)
            {
                int n = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/numero")[i].InnerText);
                ensaio.configHGI7000GB.medidas[n].extraiXML(doc, "/configEnsaio/ensaioGB/medidaGB", i);
                ensaio.configHGI7000GB.medidas[n].i = Convert.ToDouble(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/corrente")[i].InnerText);
                ensaio.configHGI7000GB.medidas[n].rmax = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/rMax")[i].InnerText);
                ensaio.configHGI7000GB.medidas[n].rmin = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioGB/medidaGB/rMin", i, 0);
                ensaio.configHGI7000GB.medidas[n].tempo = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/tempo")[i].InnerText);
                // freq is read by direct lookup, so an ensaioGB written by salvaHG371GBXML, which
                // has no freq, throws here after the earlier fields of that entry were already
                // set.
                ensaio.configHGI7000GB.medidas[n].freq = Convert.ToInt32(doc.SelectNodes("/configEnsaio/ensaioGB/medidaGB/freq")[i].InnerText);
            }
        }

//==============================================================================
//
//   salvaHG371HPXML - Salva as configurações de HP do HG371 no XML
//
//==============================================================================
        void salvaHG371HPXML(XmlWriter writer)
        {
            // ensaioHP for HG371, from configHG371HP and comboBoxOrdem1; tensaoMinima,
            // tensaoMaxima, corrente and correnteMin hold vmin, vmax, imax and imin.
            writer.WriteStartElement("ensaioHP");

            writer.WriteElementString("ordem", comboBoxOrdem1.SelectedIndex.ToString());
            if (comboBoxOrdem1.SelectedIndex == 0)
                writer.WriteEndElement();
            else
            {
                writer.WriteElementString("quant", ensaio.configHG371HP.medidas.Count.ToString());
                for (int i = 0; i < ensaio.configHG371HP.medidas.Count; i++)
                {
                    writer.WriteStartElement("medidaHP");
                    writer.WriteElementString("numero", i.ToString());
                    ensaio.configHG371HP.medidas[i].preencheXML(writer);
                    writer.WriteElementString("tempo", ensaio.configHG371HP.medidas[i].tempo.ToString());
                    writer.WriteElementString("tensaoMinima", ensaio.configHG371HP.medidas[i].vmin.ToString());
                    writer.WriteElementString("tensaoMaxima", ensaio.configHG371HP.medidas[i].vmax.ToString());
                    writer.WriteElementString("corrente", ensaio.configHG371HP.medidas[i].imax.ToString());
                    writer.WriteElementString("correnteMin", ensaio.configHG371HP.medidas[i].imin.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Loads configHG371HP and comboBoxOrdem1 from ensaioHP, with the same clear, refill and
        /// fill-by-numero steps as the other loaders.
        /// </summary>
        public void carregaHG371HPXML(XmlDocument doc)
        {
            comboBoxOrdem1.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioHP/ordem")[0].InnerText);

            if (comboBoxOrdem1.SelectedIndex == 0) // Se teste sem ordem fixa, não lê o resto dos parâmetros
                return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioHP/quant")[0].InnerText);

            ensaio.configHG371HP.medidas.Clear();
            for (int i = 0; i < quant; i++)
                ensaio.configHG371HP.medidas.Add(new ConfigMedidaHG371HP());

            for (int i = 0; i < quant; i++)
            {
                int n = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/numero")[i].InnerText);
                ensaio.configHG371HP.medidas[n].extraiXML(doc, "/configEnsaio/ensaioHP/medidaHP", i);
                // Convert.ToUInt16 throws OverflowException for values below 0 or above 65535.
                ensaio.configHG371HP.medidas[n].tempo = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tempo")[i].InnerText);
                ensaio.configHG371HP.medidas[n].vmin = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tensaoMinima")[i].InnerText);
                ensaio.configHG371HP.medidas[n].vmax = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tensaoMaxima")[i].InnerText);
                // Both currents pass through Utils.XMLextraiDouble and are cast from double to
                // decimal.
                ensaio.configHG371HP.medidas[n].imax = (decimal)Utils.XMLextraiDouble(doc, "/configEnsaio/ensaioHP/medidaHP/corrente", i, 5);
                ensaio.configHG371HP.medidas[n].imin = (decimal)Utils.XMLextraiDouble(doc, "/configEnsaio/ensaioHP/medidaHP/correnteMin", i, 0);
            }
        }

//==============================================================================
//
//   salvaBELDALIXXML - Salva as configurações de HP do HGI7000 no XML
//
//==============================================================================
        void salvaBELDALIXXML(XmlWriter writer)
        {
            // ensaioHP in the BELDALIX form, from configBELDALIX and comboBoxOrdem1, holding
            // tempo, tempoS, tempoD, freq, tensao, tensaoInicial and tensaoFinal beside the two
            // currents.
            writer.WriteStartElement("ensaioHP");

            writer.WriteElementString("ordem", comboBoxOrdem1.SelectedIndex.ToString());
            if (comboBoxOrdem1.SelectedIndex == 0)
                writer.WriteEndElement();
            else
            {
                writer.WriteElementString("quant", ensaio.configBELDALIX.medidas.Count.ToString());
                for (int i = 0; i < ensaio.configBELDALIX.medidas.Count; i++)
                {
                    writer.WriteStartElement("medidaHP");
                    writer.WriteElementString("numero", i.ToString());
                    ensaio.configBELDALIX.medidas[i].preencheXML(writer);
                    writer.WriteElementString("tempo", ensaio.configBELDALIX.medidas[i].tempo.ToString());
                    writer.WriteElementString("tempoS", ensaio.configBELDALIX.medidas[i].tempoS.ToString());
                    writer.WriteElementString("tempoD", ensaio.configBELDALIX.medidas[i].tempoD.ToString());
                    writer.WriteElementString("freq", ensaio.configBELDALIX.medidas[i].freq.ToString());
                    writer.WriteElementString("tensao", ensaio.configBELDALIX.medidas[i].v.ToString());
                    writer.WriteElementString("tensaoInicial", ensaio.configBELDALIX.medidas[i].vI.ToString());
                    writer.WriteElementString("tensaoFinal", ensaio.configBELDALIX.medidas[i].vF.ToString());
                    writer.WriteElementString("corrente", ensaio.configBELDALIX.medidas[i].imax.ToString());
                    writer.WriteElementString("correnteMin", ensaio.configBELDALIX.medidas[i].imin.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Loads configBELDALIX and comboBoxOrdem1. An ensaioHP written by salvaHG371HPXML lacks
        /// tempoS and the other BELDALIX fields, so these direct lookups throw on it.
        /// </summary>
        public void carregaBELDALIXXML(XmlDocument doc)
        {
            comboBoxOrdem1.SelectedIndex = (byte)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioHP/ordem")[0].InnerText);

            if (comboBoxOrdem1.SelectedIndex == 0) // Se teste sem ordem fixa, não lê o resto dos parâmetros
                return;

            int quant = Convert.ToInt16(doc.SelectNodes("/configEnsaio/ensaioHP/quant")[0].InnerText);

            ensaio.configBELDALIX.medidas.Clear();
            for (int i = 0; i < quant; i++)
                ensaio.configBELDALIX.medidas.Add(new ConfigMedidaBELDALIX());

            for (int i = 0; i < quant; i++)
            {
                // n indexes the freshly built list, as in carregaHG371TFXML, and each field is the
                // i-th match of its path.
                int n = (int)Convert.ToUInt32(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/numero")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].extraiXML(doc, "/configEnsaio/ensaioHP/medidaHP", i);
                ensaio.configBELDALIX.medidas[n].tempo = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tempo")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].tempoS = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tempoS")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].tempoD = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tempoD")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].freq = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/freq")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].v = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tensao")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].vI = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tensaoInicial")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].vF = Convert.ToUInt16(doc.SelectNodes("/configEnsaio/ensaioHP/medidaHP/tensaoFinal")[i].InnerText);
                ensaio.configBELDALIX.medidas[n].imax = (decimal)Utils.XMLextraiDouble(doc, "/configEnsaio/ensaioHP/medidaHP/corrente", i, 10);
                ensaio.configBELDALIX.medidas[n].imin = (decimal)Utils.XMLextraiDouble(doc, "/configEnsaio/ensaioHP/medidaHP/correnteMin", i, 0);
            }
        }
    }
}
