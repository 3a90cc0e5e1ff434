/*
 * Lets the user open and save test files (.ens) and asks about unsaved changes on exit. It also
 * sets up the output options for results and manages one measurement list per instrument section.
 * Each list is a DataGridView that an atualizaDataGrid method rebuilds from the matching
 * ensaio.config...medidas list, numbering rows from 1, so grid row n always shows list entry n.
 * New entries open a measurement form with index 0 and true, double-clicked rows open it with the
 * row index and false, and the up/down buttons swap neighbouring list entries and then rebuild the
 * grid. The handlers share ensaio, nomeArquivoEditado, nomeArquivoSalvo and the controlModificado
 * flag. Change the list first and call the matching refresh afterwards, because the grids hold
 * copies of the list values.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace editor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens an .ens file chosen by the user and then rebuilds the grids from the loaded test;
        /// if the dialog is cancelled nothing is loaded and no grid changes.
        /// </summary>
        private void carregarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Arquivos de ensaios|*.ens";
            openFileDialog1.Title = "Selecione o ensaio";
            // Starts in the parent of the working directory joined with ensaios, so a working
            // directory of C:\app\bin gives C:\app\ensaios.
            openFileDialog1.InitialDirectory = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Directory.GetCurrentDirectory()), "ensaios");

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The load comes before the grid rebuilds below, which read from ensaio, so the
                // grids show what the file left in it.
                carregarArquivoXML(openFileDialog1.FileName);

                // Only the four LGI2000 grids are rebuilt directly in this handler.
                atualizaDataGridGB();
                atualizaDataGridLC();
                atualizaDataGridIR();
                atualizaDataGridTF();
            }
        }

        /// <summary>
        /// Writes the test to a path chosen in a dialog and makes that path the target of later
        /// plain Salvar calls; cancelling leaves the path and the modified flag as they were.
        /// </summary>
        private void salvarComoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arquivos de ensaios|*.ens";
            saveFileDialog1.Title = "Selecione o ensaio";
            // Unlike loading, the start folder is ensaios inside the working directory itself, so
            // C:\app\bin gives C:\app\bin\ensaios.
            saveFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + "\\ensaios";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                salvaEnsaioXML(saveFileDialog1.FileName);
                // The path and the clean state are recorded only after salvaEnsaioXML returns for
                // the chosen file.
                nomeArquivoEditado = saveFileDialog1.FileName;
                controlModificado = false;
            }
        }

        /// <summary>
        /// Saves again to whatever path nomeArquivoEditado holds, with no dialog, and then marks
        /// the test as unmodified.
        /// </summary>
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            salvaEnsaioXML(nomeArquivoEditado);
            controlModificado = false;
        }

        /// <summary>
        /// Runs at shutdown. If controlModificado is set it offers to save, reusing
        /// nomeArquivoEditado or falling back to the Salvar como dialog when no path is known.
        /// Then, whatever the answer, it records nomeArquivoSalvo in rsc/tmp.
        /// </summary>
        private void OnProcessExit(object sender, EventArgs e)
        {
            if (controlModificado)
            {
                // The No answer skips saving, and the temporary file is still written below.
                DialogResult opt = MessageBox.Show("Deseja salvar as modificações feitas?", "Salvar", MessageBoxButtons.YesNo);
                if (opt == DialogResult.Yes)
                {
                    if (String.IsNullOrEmpty(nomeArquivoEditado))
                    {
                        // The Salvar como handler reads neither sender nor e, so null is passed
                        // for both; cancelling that dialog exits without saving.
                        salvarComoToolStripMenuItem_Click(null, null);
                    }
                    else
                        salvaEnsaioXML(nomeArquivoEditado);
                }
            }
            // This step is outside the modified check, so rsc/tmp is rewritten on every exit, even
            // when nothing was edited.
            try
            {
                // The relative path resolves against the working directory, and false overwrites
                // any previous content instead of appending.
                using (StreamWriter sw = new StreamWriter("rsc/tmp", false))
                {
                    sw.WriteLine(nomeArquivoSalvo);
                    sw.Close();
                }
            }
            catch (Exception)
            {
                // A write failure is only reported to the user; the exception is swallowed, so the
                // exit carries on.
                MessageBox.Show("O arquivo tmp não pode ser gravado.", "Erro de gravação", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Puts the chosen folder into textDiretorioResultados, which radioButtons_CheckedChanged
        /// enables only for the per-directory output formats; cancelling keeps the old text.
        /// </summary>
        private void btnProcurarDiretorio_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.Description = "Selecionar diretório";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
                textDiretorioResultados.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Picks the single results file; its extension follows the single-file radio choice, .txt
        /// when radioButtonTXTUnico is checked and .csv for any other state.
        /// </summary>
        private void btnProcurarArquivo_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            string extensao;

            if (radioButtonTXTUnico.Checked)
                extensao = ".txt";
            else
                extensao = ".csv";
                
            // With .txt the filter becomes Arquivos de ensaios|*.txt, so the dialog lists only
            // files of the current output type.
            saveFileDialog1.Filter = "Arquivos de ensaios|*" + extensao;
            saveFileDialog1.Title = "Salvar como";
            // The start folder is based on the executable's location, not on the working directory
            // used by the .ens dialogs: C:\app\bin\editor.exe gives C:\app\bin\resultados.
            saveFileDialog1.InitialDirectory = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "resultados");

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
                textArquivoResultados.Text = saveFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the output radio buttons. The result depends only on
        /// the current Checked states, so it gives the same layout when it fires for both the
        /// button being cleared and the one being checked.
        /// </summary>
        private void radioButtons_CheckedChanged(object sender, EventArgs e)
        {
            // TXT, PDF, CSV and Excel write into a folder, so the folder controls are enabled and
            // the single-file controls are disabled; any other state, including none of the four
            // checked, does the reverse.
            if (radioButtonTXT.Checked || radioButtonPDF.Checked || radioButtonCSV.Checked || radioButtonExcel.Checked)
            {
                textArquivoResultados.Enabled = false;
                btnProcurarArquivo.Enabled = false;
                textDiretorioResultados.Enabled = true;
                btnProcurarDiretorio.Enabled = true;
            }
            else
            {
                textArquivoResultados.Enabled = true;
                btnProcurarArquivo.Enabled = true;
                textDiretorioResultados.Enabled = false;
                btnProcurarDiretorio.Enabled = false;
                // A path picked under an earlier mode is dropped, and btnProcurarArquivo builds
                // its filter from the current radio choice when the user picks again.
                textArquivoResultados.Text = "";
            }

            // The PDF options stay usable only while PDF is chosen; leaving PDF both disables and
            // unchecks them, so no PDF option stays switched on while hidden.
            if (radioButtonPDF.Checked)
            {
                checkBoxMostraConfig.Enabled = true;
                checkBoxPDFMostraInstru.Enabled = true;
                checkBoxPDFResponsavel.Enabled = true;
                checkBoxPDFImprime.Enabled = true;
            }
            else
            {
                checkBoxMostraConfig.Enabled = false;
                checkBoxMostraConfig.Checked = false;
                checkBoxPDFMostraInstru.Enabled = false;
                checkBoxPDFMostraInstru.Checked = false;
                checkBoxPDFResponsavel.Enabled = false;
                checkBoxPDFResponsavel.Checked = false;
                checkBoxPDFImprime.Enabled = false;
                checkBoxPDFImprime.Checked = false;
            }

            // The Excel options follow the same rule, and the template path is cleared.
            // comboBoxExcelImprimir is only disabled, so its selection is kept.
            if (radioButtonExcel.Checked)
            {
                checkBoxExcelAbre.Enabled = true;
                checkBoxExcelConvertePDF.Enabled = true;
                comboBoxExcelImprimir.Enabled = true;
                textBoxModeloExcel.Enabled = true;
                buttonModeloExcel.Enabled = true;
            }
            else
            {
                checkBoxExcelAbre.Enabled = false;
                checkBoxExcelAbre.Checked = false;
                checkBoxExcelConvertePDF.Enabled = false;
                checkBoxExcelConvertePDF.Checked = false;
                comboBoxExcelImprimir.Enabled = false;
                textBoxModeloExcel.Enabled = false;
                textBoxModeloExcel.Text = "";
                buttonModeloExcel.Enabled = false;
            }
        }

        /// <summary>
        /// Função usada pelos forms de novas medidas para notificar o programa que existe modificação
        /// </summary>
        public void controlChanged(object sender, EventArgs e)
        {
            // Sets the flag that OnProcessExit checks before asking to save; only the save
            // handlers in this file set it back to false.
            controlModificado = true;
        }

        /// <summary>
        /// The new-entry buttons all pass 0 and true, while the grid double-click handlers pass the
        /// clicked row and false. The form gets this Form1, whose atualizaDataGrid methods and
        /// controlChanged are public, and ShowDialog blocks until it closes.
        /// </summary>
        private void buttonNovaMedidaGB_Click(object sender, EventArgs e)
        {
            FormMedidaLGI2000GB formMedida = new FormMedidaLGI2000GB(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonNovaMedidaLC_Click(object sender, EventArgs e)
        {
            FormMedidaLGI2000LC formMedida = new FormMedidaLGI2000LC(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonNovaMedidaIR_Click(object sender, EventArgs e)
        {
            FormMedidaLGI2000IR formMedida = new FormMedidaLGI2000IR(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonNovaMedidaTF_Click(object sender, EventArgs e)
        {
            FormMedidaLGI2000TF formMedida = new FormMedidaLGI2000TF(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonBELDALIXNova_Click(object sender, EventArgs e)
        {
            FormMedidaBELDALIX formMedida = new FormMedidaBELDALIX(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonHGI7000GBNova_Click(object sender, EventArgs e)
        {
            FormMedidaHGI7000GB formMedida = new FormMedidaHGI7000GB(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonHGI7000LCNova_Click(object sender, EventArgs e)
        {
            // HGI7000LC is the only form that also gets the three-phase checkbox state, which
            // matches the three extra SF columns that atualizaDataGridHGI7000LC adds when the box
            // is checked.
            FormMedidaHGI7000LC formMedida = new FormMedidaHGI7000LC(this, 0, true, checkBoxModTrif.Checked);
            formMedida.ShowDialog();
        }

        private void buttonHG371HPNova_Click(object sender, EventArgs e)
        {
            FormMedidaHG371HP formMedida = new FormMedidaHG371HP(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonHG371GBNova_Click(object sender, EventArgs e)
        {
            FormMedidaHG371GB formMedida = new FormMedidaHG371GB(this, 0, true);
            formMedida.ShowDialog();
        }

        private void buttonHG371TFNova_Click(object sender, EventArgs e)
        {
            FormMedidaHG371TF formMedida = new FormMedidaHG371TF(this, 0, true);
            formMedida.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the grid from configLGI2000GB.medidas in list order, so row index equals list
        /// index, which the double-click and move handlers rely on; an empty list leaves the grid
        /// with no rows.
        /// </summary>
        public void atualizaDataGridGB()
        {
            int i = 1;

            dataGridGB.Rows.Clear();

            foreach (ConfigMedidaGB confMedida in ensaio.configLGI2000GB.medidas)
                dataGridGB.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.r_min, confMedida.r_max, confMedida.instrucao });

            // With the selection cleared, SelectedCells is empty, so a second Acima/Abaixo press
            // does nothing until the user selects a cell again.
            dataGridGB.ClearSelection();
        }

        public void atualizaDataGridLC()
        {
            int i = 1;

            dataGridLC.Rows.Clear();

            foreach (ConfigMedidaLC confMedida in ensaio.configLGI2000LC.medidas)
                dataGridLC.Rows.Add(new Object[] { i++, confMedida.inicio, LCMetodo.toString[confMedida.metodo], LCLocal.toString[confMedida.local], LCPolaridade.toString[confMedida.polaridade],
                    confMedida.tempo1, confMedida.tempo2, confMedida.i_min, confMedida.i_max, confMedida.instrucao});

            dataGridLC.ClearSelection();
        }

        public void atualizaDataGridIR()
        {
            int i = 1;
            string tipo, r_max;

            dataGridIR.Rows.Clear();

            foreach (ConfigMedidaIR confMedida in ensaio.configLGI2000IR.medidas)
            {
                // Only 0 and 1 have their own labels; any other tipo value, such as 2 or 5, gets
                // the third label.
                if (confMedida.tipo == 0)
                    tipo = "Fase/Neutro para gabinete";
                else if (confMedida.tipo == 1)
                    tipo = "Fase/Neutro para parte aplicada";
                else
                    tipo = "Parte aplicadaF para gabinete";

                // The bound is inclusive: 100000000 is shown as a number and 100000001 becomes Não
                // há.
                if (confMedida.r_max <= 100000000)
                    r_max = confMedida.r_max.ToString();
                else
                    r_max = "Não há";

                dataGridIR.Rows.Add(new Object[] { i++, confMedida.inicio, tipo, confMedida.tempo, confMedida.r_min, r_max, confMedida.instrucao });
            }

            dataGridIR.ClearSelection();
        }

        public void atualizaDataGridTF()
        {
            int i = 1;

            dataGridTF.Rows.Clear();

            // The headers of columns 4, 7 and 8 follow the control mode: 1 means current, any
            // other value means power. The per-row branch below runs the same test, so headers and
            // values always match.
            if (ensaio.configLGI2000TF.formaControle == 1)
            {
                dataGridTF.Columns[8].HeaderText = "Corrente máxima (A)";
                dataGridTF.Columns[7].HeaderText = "Corrente mínima (A)";
                dataGridTF.Columns[4].HeaderText = "Limite corrente (A)";
            }
            else
            {
                dataGridTF.Columns[8].HeaderText = "Potência máxima (VA)";
                dataGridTF.Columns[7].HeaderText = "Potência mínima (VA)";
                dataGridTF.Columns[4].HeaderText = "Limite potência (VA)";

            }

            foreach (ConfigMedidaTF confMedida in ensaio.configLGI2000TF.medidas)
            {
                // Only positions 7 and 8 differ between the branches (i_min/i_max or p_min/p_max).
                // Position 4 holds limite_pi in both, under whichever limit header was set above.
                if(ensaio.configLGI2000TF.formaControle == 1)
                    dataGridTF.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.limite_v, confMedida.limite_pi, confMedida.v_min, confMedida.v_max, confMedida.i_min, confMedida.i_max, confMedida.instrucao });
                else
                    dataGridTF.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.limite_v, confMedida.limite_pi, confMedida.v_min, confMedida.v_max, confMedida.p_min, confMedida.p_max, confMedida.instrucao });
            }

            dataGridTF.ClearSelection();
        }

        public void atualizaDataGridBELDALIX()
        {
            int i = 1;

            dataGridBELDALIX.Rows.Clear();

            // A frequency of 0 or below is shown as CC; a positive value such as 60 is shown as
            // 60.
            foreach (ConfigMedidaBELDALIX confMedida in ensaio.configBELDALIX.medidas)
                dataGridBELDALIX.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.v, confMedida.vI, confMedida.vF, confMedida.tempoS, confMedida.tempoD, confMedida.imin, confMedida.imax, confMedida.freq > 0 ? confMedida.freq.ToString() : "CC", confMedida.instrucao });

            dataGridBELDALIX.ClearSelection();
        }

        /// <summary>
        /// Same pattern as the other grids: clear the rows, add one numbered row per entry of
        /// configHGI7000GB.medidas, clear the selection.
        /// </summary>
        public void atualizaDataGridHGI7000GB()
        {
            int i = 1;

            dataGridHGI7000GB.Rows.Clear();

            foreach (ConfigMedidaHGI7000GB confMedida in ensaio.configHGI7000GB.medidas)
                dataGridHGI7000GB.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.i, confMedida.rmin, confMedida.rmax, confMedida.freq, confMedida.instrucao });

            dataGridHGI7000GB.ClearSelection();
        }

        /// <summary>
        /// Keeps the user's place across a rebuild: saves the current cell and scroll position,
        /// clears the rows, sets 21 or 18 columns depending on the three-phase checkbox, refills
        /// from the list and puts the place back.
        /// </summary>
        public void atualizaDataGridHGI7000LC()
        {
            int i = 1;
            // Convert.ToInt32 turns each switch value into an index for these arrays, so 0 shows
            // the first label and 1 the second. DMT1 must be 0 to 2 and DMT2 0 or 1 to index their
            // tables.
            string[] textoAbertaFechada = { "Aberta", "Fechada" };
            string[] textoDiretaInvertida = { "Direta", "Invertida" };
            string[] textoDMT1 = { "T1", "Bdm1", "V110" };
            string[] textoDMT2 = { "T2", "Bdm2" };

            // -1 marks "no current cell". The restore below runs only for a row greater than zero
            // and column that still exist after the refill (Eliminar may have removed the row, the
            // three-phase switch the SF columns), so -1 and row 0 are left alone.
            int col = -1, row = -1;
            if (dataGridHGI7000LC.CurrentCell != null)
            {
                row = dataGridHGI7000LC.CurrentCell.RowIndex;
                col = dataGridHGI7000LC.CurrentCell.ColumnIndex;
            }
            
            // The first visible row is read before Rows.Clear, which discards the scroll position
            // along with the rows.
            int rowScroll = dataGridHGI7000LC.FirstDisplayedScrollingRowIndex;
            
            dataGridHGI7000LC.Rows.Clear();

            if (checkBoxModTrif.Checked)
            {
                // The SF1 to SF3 columns are added only when exactly the 18 base columns exist, so
                // repeated refreshes in three-phase mode do not add them again.
                if (dataGridHGI7000LC.ColumnCount == 18)
                {
                    DataGridViewTextBoxColumn colunaSF1 = new DataGridViewTextBoxColumn();
                    colunaSF1.HeaderText = "SF1";
                    colunaSF1.Width = 50;
                    dataGridHGI7000LC.Columns.Add(colunaSF1);

                    DataGridViewTextBoxColumn colunaSF2 = new DataGridViewTextBoxColumn();
                    colunaSF2.HeaderText = "SF2";
                    colunaSF2.Width = 50;
                    dataGridHGI7000LC.Columns.Add(colunaSF2);

                    DataGridViewTextBoxColumn colunaSF3 = new DataGridViewTextBoxColumn();
                    colunaSF3.HeaderText = "SF3";
                    colunaSF3.Width = 50;
                    dataGridHGI7000LC.Columns.Add(colunaSF3);
                }
            }
            else
                dataGridHGI7000LC.ColumnCount = 18;

            foreach (ConfigMedidaHGI7000LC confMedida in ensaio.configHGI7000LC.medidas)
            {
                // The three-phase row adds the SF1, SF2 and SF3 values at the end, in the same
                // order as the columns added above, giving 21 values for 21 columns.
                if (checkBoxModTrif.Checked)
                    dataGridHGI7000LC.Rows.Add(new Object[] { i++, confMedida.inicio, textoAbertaFechada[Convert.ToInt32(confMedida.S1)], textoDiretaInvertida[Convert.ToInt32(confMedida.S5)], textoAbertaFechada[Convert.ToInt32(confMedida.S7)], textoDiretaInvertida[Convert.ToInt32(confMedida.S9)], textoAbertaFechada[Convert.ToInt32(confMedida.S10)], textoAbertaFechada[Convert.ToInt32(confMedida.S12)], textoAbertaFechada[Convert.ToInt32(confMedida.S13)], textoDMT1[confMedida.DMT1], textoDMT2[confMedida.DMT2], confMedida.tempo1, confMedida.tempo2, confMedida.CAmin, confMedida.CAmax, confMedida.CCmin, confMedida.CCmax, confMedida.instrucao, textoAbertaFechada[Convert.ToInt32(confMedida.SF1)], textoAbertaFechada[Convert.ToInt32(confMedida.SF2)], textoAbertaFechada[Convert.ToInt32(confMedida.SF3)] });
                else
                    dataGridHGI7000LC.Rows.Add(new Object[] { i++, confMedida.inicio, textoAbertaFechada[Convert.ToInt32(confMedida.S1)], textoDiretaInvertida[Convert.ToInt32(confMedida.S5)], textoAbertaFechada[Convert.ToInt32(confMedida.S7)], textoDiretaInvertida[Convert.ToInt32(confMedida.S9)], textoAbertaFechada[Convert.ToInt32(confMedida.S10)], textoAbertaFechada[Convert.ToInt32(confMedida.S12)], textoAbertaFechada[Convert.ToInt32(confMedida.S13)], textoDMT1[confMedida.DMT1], textoDMT2[confMedida.DMT2], confMedida.tempo1, confMedida.tempo2, confMedida.CAmin, confMedida.CAmax, confMedida.CCmin, confMedida.CCmax, confMedida.instrucao });
            }

            dataGridHGI7000LC.ClearSelection();

            if(row > 0 && row < dataGridHGI7000LC.Rows.Count && col < dataGridHGI7000LC.ColumnCount)
                dataGridHGI7000LC.CurrentCell = dataGridHGI7000LC.Rows[row].Cells[col];
            
            // 0 is already the top after a refill, so only a positive saved offset is applied
            // again.
            if(rowScroll > 0)
                dataGridHGI7000LC.FirstDisplayedScrollingRowIndex = rowScroll;
        }

        /// <summary>
        /// Resistances are shown divided by 1000. r_max values up to 5000000 are shown that way, so
        /// 2000000 becomes 2000, and anything above that bound becomes Não há.
        /// </summary>
        public void atualizaDataGridHGI7000IR()
        {
            int i = 1;
            string r_max;

            dataGridHGI7000IR.Rows.Clear();

            foreach (ConfigMedidaHGI7000IR confMedida in ensaio.configHGI7000IR.medidas)
            {
                if (confMedida.r_max <= 5000000)
                {
                    r_max = (confMedida.r_max / 1000).ToString();
                }
                else
                    r_max = "Não há";

                dataGridHGI7000IR.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tensao, confMedida.tempo, confMedida.r_min / 1000, r_max, confMedida.instrucao });
            }

            dataGridHGI7000IR.ClearSelection();
        }

        /// <summary>
        /// One numbered row per entry of configHG371HP.medidas, with the values in the grid's
        /// column order.
        /// </summary>
        public void atualizaDataGridHG371HP()
        {
            int i = 1;

            dataGridHG371HP.Rows.Clear();

            foreach (ConfigMedidaHG371HP confMedida in ensaio.configHG371HP.medidas)
                dataGridHG371HP.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.vmin, confMedida.vmax, confMedida.imin, confMedida.imax, confMedida.instrucao });

            dataGridHG371HP.ClearSelection();
        }

        public void atualizaDataGridHG371GB()
        {
            int i = 1;

            dataGridHG371GB.Rows.Clear();

            foreach (ConfigMedidaHG371GB confMedida in ensaio.configHG371GB.medidas)
                dataGridHG371GB.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.i, confMedida.rmin, confMedida.rmax, confMedida.instrucao });

            dataGridHG371GB.ClearSelection();
        }

        public void atualizaDataGridHG371TF()
        {
            int i = 1;

            dataGridHG371TF.Rows.Clear();

            // Each row has 17 values, from the index to instrucao, which must match the column
            // layout of dataGridHG371TF.
            foreach (ConfigMedidaHG371TF confMedida in ensaio.configHG371TF.medidas)
                dataGridHG371TF.Rows.Add(new Object[] { i++, confMedida.inicio, confMedida.tempo, confMedida.tomada, confMedida.vLimite, confMedida.iLimite, confMedida.vMin, confMedida.vMax, confMedida.iMin, confMedida.iMax, confMedida.papMin, confMedida.papMax, confMedida.patMin, confMedida.patMax, confMedida.fpMin, confMedida.fpMax, confMedida.instrucao });

            dataGridHG371TF.ClearSelection();
        }

        /// <summary>
        /// A negative RowIndex means the header was double-clicked, so no form opens. Otherwise the
        /// row index is used as the position in the medidas list, which holds because each refresh
        /// adds rows in list order.
        /// </summary>
        private void dataGridGB_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaLGI2000GB formMedida = new FormMedidaLGI2000GB(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridLC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaLGI2000LC formMedida = new FormMedidaLGI2000LC(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridIR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaLGI2000IR formMedida = new FormMedidaLGI2000IR(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridTF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaLGI2000TF formMedida = new FormMedidaLGI2000TF(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridBELDALIX_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaBELDALIX formMedida = new FormMedidaBELDALIX(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridHGI7000GB_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaHGI7000GB formMedida = new FormMedidaHGI7000GB(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridHGI7000LC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The three-phase flag is passed again for editing, so an existing entry opens in the
            // same mode the grid is showing.
            FormMedidaHGI7000LC formMedida = new FormMedidaHGI7000LC(this, e.RowIndex, false, checkBoxModTrif.Checked);
            formMedida.ShowDialog();
        }

        private void dataGridHG371HP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaHG371HP formMedida = new FormMedidaHG371HP(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridHG371GB_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaHG371GB formMedida = new FormMedidaHG371GB(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        private void dataGridHG371TF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            FormMedidaHG371TF formMedida = new FormMedidaHG371TF(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        /// <summary>
        /// Moves the entry of the first selected cell up by swapping it with the entry before it in
        /// the list and then rebuilding the grid; row 0 and an empty selection do nothing.
        /// Selecting row 2 swaps entries 2 and 1.
        /// </summary>
        private void buttonAcimaGB_Click(object sender, EventArgs e)
        {
            if (dataGridGB.SelectedCells.Count > 0)
                if (dataGridGB.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaGB aux = ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex] = ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex - 1];
                    ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridGB();
                }
        }

        /// <summary>
        /// The guard excludes the last grid row, so the +1 index stays within the rows that were
        /// filled from the list.
        /// </summary>
        private void buttonAbaixoGB_Click(object sender, EventArgs e)
        {
            if (dataGridGB.SelectedCells.Count > 0)
                if (dataGridGB.SelectedCells[0].RowIndex < dataGridGB.Rows.Count - 1)
                {
                    ConfigMedidaGB aux = ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex] = ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex + 1];
                    ensaio.configLGI2000GB.medidas[dataGridGB.SelectedCells[0].RowIndex + 1] = aux;
                    atualizaDataGridGB();
                }
        }

        /// <summary>
        /// The LGI2000LC pair follows the GB pattern on configLGI2000LC.medidas; the rebuild fills
        /// the method, location and polarity columns again through their lookup tables.
        /// </summary>
        private void buttonAcimaLC_Click(object sender, EventArgs e)
        {
            if (dataGridLC.SelectedCells.Count > 0)
                if (dataGridLC.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaLC aux = ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex] = ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex - 1];
                    ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridLC();
                }
        }

        private void buttonAbaixoLC_Click(object sender, EventArgs e)
        {
            if (dataGridLC.SelectedCells.Count > 0)
                if (dataGridLC.SelectedCells[0].RowIndex < dataGridLC.Rows.Count - 1)
                {
                    ConfigMedidaLC aux = ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex] = ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex + 1];
                    ensaio.configLGI2000LC.medidas[dataGridLC.SelectedCells[0].RowIndex + 1] = aux;
                    atualizaDataGridLC();
                }
        }

        /// <summary>
        /// For the IR list, the rebuild after the swap recomputes the tipo labels and the Não há
        /// marker for each row.
        /// </summary>
        private void buttonAcimaIR_Click(object sender, EventArgs e)
        {
            if (dataGridIR.SelectedCells.Count > 0)
                if (dataGridIR.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaIR aux = ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex] = ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex - 1];
                    ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridIR();
                }
        }

        private void buttonAbaixoIR_Click(object sender, EventArgs e)
        {
            if (dataGridIR.SelectedCells.Count > 0)
                if (dataGridIR.SelectedCells[0].RowIndex < dataGridIR.Rows.Count - 1)
                {
                    ConfigMedidaIR aux = ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex] = ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex + 1];
                    ensaio.configLGI2000IR.medidas[dataGridIR.SelectedCells[0].RowIndex + 1] = aux;
                    atualizaDataGridIR();
                }
        }

        /// <summary>
        /// For the TF list, atualizaDataGridTF also sets the headers again from formaControle, so a
        /// move keeps the current or power labels in step with the values.
        /// </summary>
        private void buttonAcimaTF_Click(object sender, EventArgs e)
        {
            if (dataGridTF.SelectedCells.Count > 0)
                if (dataGridTF.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaTF aux = ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex] = ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex - 1];
                    ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridTF();
                }
        }

        private void buttonAbaixoTF_Click(object sender, EventArgs e)
        {
            if (dataGridTF.SelectedCells.Count > 0)
                if (dataGridTF.SelectedCells[0].RowIndex < dataGridTF.Rows.Count - 1)
                {
                    ConfigMedidaTF aux = ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex];
                    ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex] = ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex + 1];
                    ensaio.configLGI2000TF.medidas[dataGridTF.SelectedCells[0].RowIndex + 1] = aux;
                    atualizaDataGridTF();
                }
        }

        /// <summary>
        /// The BELDALIX pair swaps entries in configBELDALIX.medidas and rebuilds, turning any
        /// non-positive frequency into CC again.
        /// </summary>
        private void buttonBELDALIXAcima_Click(object sender, EventArgs e)
        {
            if (dataGridBELDALIX.SelectedCells.Count > 0)
                if (dataGridBELDALIX.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaBELDALIX aux = ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex];
                    ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex] = ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex - 1];
                    ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridBELDALIX();
                }
        }

        private void buttonBELDALIXAbaixo_Click(object sender, EventArgs e)
        {
            if (dataGridBELDALIX.SelectedCells.Count > 0)
                if (dataGridBELDALIX.SelectedCells[0].RowIndex < dataGridBELDALIX.Rows.Count - 1)
                {
                    ConfigMedidaBELDALIX aux = ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex];
                    ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex] = ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex + 1];
                    ensaio.configBELDALIX.medidas[dataGridBELDALIX.SelectedCells[0].RowIndex + 1] = aux;
                    atualizaDataGridBELDALIX();
                }
        }

        /// <summary>
        /// Swaps neighbouring entries in configHGI7000GB.medidas and refreshes that grid.
        /// </summary>
        private void buttonHGI7000GBAcima_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000GB.SelectedCells.Count > 0)
                if (dataGridHGI7000GB.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaHGI7000GB aux = ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex];
                    ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex] = ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex - 1];
                    ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridHGI7000GB();
                }
        }

        private void buttonHGI7000GBAbaixo_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000GB.SelectedCells.Count > 0)
                if (dataGridHGI7000GB.SelectedCells[0].RowIndex < dataGridHGI7000GB.Rows.Count - 1)
                {
                    ConfigMedidaHGI7000GB aux = ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex];
                    ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex] = ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex + 1];
                    ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.SelectedCells[0].RowIndex + 1] = aux;
                    atualizaDataGridHGI7000GB();
                }
        }

        /// <summary>
        /// Same swap on configHGI7000LC.medidas. The refresh below puts the current cell back on
        /// the same row index, so the cursor stays where it was while the moved entry now sits one
        /// row above it.
        /// </summary>
        private void buttonHGI7000LCAcima_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000LC.SelectedCells.Count > 0)
                if (dataGridHGI7000LC.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaHGI7000LC aux = ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex];
                    ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex] = ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex - 1];
                    ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridHGI7000LC();
                }
        }

        /// <summary>
        /// The refresh also restores the scroll offset, so moving an entry down a long list does
        /// not jump the view back to the top.
        /// </summary>
        private void buttonHGI7000LCAbaixo_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000LC.SelectedCells.Count > 0)
                if (dataGridHGI7000LC.SelectedCells[0].RowIndex < dataGridHGI7000LC.Rows.Count - 1)
                {
                    ConfigMedidaHGI7000LC aux = ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex];
                    ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex] = ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex + 1];
                    ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.SelectedCells[0].RowIndex + 1] = aux;
                    atualizaDataGridHGI7000LC();
                }
        }

        /// <summary>
        /// Swaps the selected HG371HP entry with the one above it and rebuilds dataGridHG371HP.
        /// </summary>
        private void buttonHG371HPAcima_Click(object sender, EventArgs e)
        {
            if (dataGridHG371HP.SelectedCells.Count > 0)
                if (dataGridHG371HP.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaHG371HP aux = ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex];
                    ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex] = ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex - 1];
                    ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex - 1] = aux;
                    atualizaDataGridHG371HP();
                }
        }


    }
}
