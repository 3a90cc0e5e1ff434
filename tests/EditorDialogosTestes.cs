/*
 * Each test builds a Form1, opens one measurement dialog against it with a step index and a
 * new-step flag, shows it, sets its controls by name and presses OK or Eliminar. It then checks
 * both the step list in form1.ensaio and the row Form1 put in the matching grid. preenche,
 * pressiona and novaMedida find controls with a recursive Controls.Find, so a renamed or
 * duplicated control fails at Single instead of silently skipping a value. The dialog is always
 * shown first, because Button.PerformClick raises Click only when the button can be selected, and
 * that needs a visible form. Expected values use the same literal types as the fields (0.5m for
 * decimal, 0.5 for double), since a boxed double never equals a boxed decimal.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using editor;
using Xunit;

namespace Testes
{
    /// <summary>
    /// The editor's eight measurement dialogs of the FormMedida base and its HP dialog (BELDALIX),
    /// opened as Form1 opens them (index 0 and true from "Nova medida", the row and false from a
    /// double click), shown modeless so their buttons can be pressed.
    /// </summary>
    public class EditorDialogosTestes
    {
        /// <summary>Sets the named controls of f: numbers, combo indexes or check states.</summary>
        static void preenche(Form f, params object[] nomesValores)
        {
            // Arguments come in name, value pairs; an odd count throws at nomesValores[i + 1].
            for (int i = 0; i < nomesValores.Length; i += 2)
            {
                // The recursive search reaches controls inside nested containers; Single throws
                // when no control, or more than one, has the name.
                Control c = f.Controls.Find((string)nomesValores[i], true).Single();
                // v stays boxed, so a combo value must be an int for the unboxing cast, and any
                // control that is neither numeric nor combo is cast to CheckBox, so any other kind
                // of control throws InvalidCastException.
                object v = nomesValores[i + 1];
                // Convert.ToDecimal takes the int and double literals the tests pass, e.g. 12.25
                // becomes 12.25m; a value outside the control's Minimum..Maximum throws
                // ArgumentOutOfRangeException and fails the test.
                if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(v);
                else if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)v;
                else ((CheckBox)c).Checked = (bool)v;
            }
        }

        /// <summary>
        /// Finds the button by name anywhere in the form; PerformClick runs its Click handlers
        /// synchronously, so the dialog's effect is in place when this returns.
        /// </summary>
        static void pressiona(Form f, string botao)
        {
            ((Button)f.Controls.Find(botao, true).Single()).PerformClick();
        }

        /// <summary>
        /// Shows a dialog opened for a new step (no Eliminar), sets its controls with the start
        /// mode off, presses OK and checks that form1 is marked modified.
        /// </summary>
        static void novaMedida(Form1 form1, Form dialogo, params object[] nomesValores)
        {
            dialogo.Show();
            // A dialog opened with the new-step flag takes a title starting with "Nova medida ";
            // the edit test checks the other title form.
            Assert.StartsWith("Nova medida ", dialogo.Text);
            // For a new step there is nothing to delete, so Eliminar must be hidden.
            Assert.False(dialogo.Controls.Find("buttonEliminar", true).Single().Visible);
            // Start mode is switched off before the caller's pairs, so every new step saves inicio
            // false (the false in each grid row) unless a caller sets the box again.
            preenche(dialogo, "checkBoxInicioAuto", false);
            preenche(dialogo, nomesValores);
            // Cleared so the assertion after OK proves the OK handler itself marks the editor
            // modified.
            form1.controlModificado = false;
            pressiona(dialogo, "buttonOK");
            Assert.True(form1.controlModificado);
        }

        /// <summary>The cell values of the grid's only row.</summary>
        static object[] linha(Form1 form1, string grade)
        {
            // Grids are read by field name through reflection, whether the field is public or not;
            // a wrong name makes GetField return null and GetValue throw.
            DataGridView g = (DataGridView)typeof(Form1).GetField(grade, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form1);
            // Single demands exactly one row, the one step each new-step test adds; values come
            // back in column order, starting with the step number and inicio.
            return g.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        [Fact]
        public void LGI2000GB_OK_adiciona_medida()
        {
            Form1 form1 = new Form1();
            novaMedida(form1, new FormMedidaLGI2000GB(form1, 0, true), "numericUpDownTempo", 7, "numericUpDownRmax", 250, "numericUpDownRmin", 20);
            ConfigMedidaGB m = form1.ensaio.configLGI2000GB.medidas.Single();
            Assert.Equal(new object[] { false, 7, 250, 20 }, new object[] { m.inicio, m.tempo, m.r_max, m.r_min });
            // Row order: number 1, inicio false, tempo 7, then Rmin 20 before Rmax 250, although
            // the dialog's pairs set Rmax first, then an empty text cell.
            Assert.Equal(new object[] { 1, false, 7, 20, 250, "" }, linha(form1, "dataGridGB"));
        }

        [Fact]
        public void LGI2000IR_OK_sem_limite_maximo_grava_nao_ha()
        {
            Form1 form1 = new Form1();
            // With checkBoxNaoHa checked the Rmax control is never set, yet the step saves r_max
            // as 100000001 and the grid shows "Não há" in that column; comboBoxTipo index 2 is
            // saved as 2 while the grid shows its text.
            novaMedida(form1, new FormMedidaLGI2000IR(form1, 0, true), "comboBoxTipo", 2, "numericUpDownTempo", 30, "checkBoxNaoHa", true, "numericUpDownRmin", 2000);
            ConfigMedidaIR m = form1.ensaio.configLGI2000IR.medidas.Single();
            Assert.Equal(new[] { 2, 30, 100000001, 2000 }, new[] { m.tipo, m.tempo, m.r_max, m.r_min });
            Assert.Equal(new object[] { 1, false, "Parte aplicadaF para gabinete", 30, 2000, "Não há", "" }, linha(form1, "dataGridIR"));
        }

        [Fact]
        public void LGI2000TF_OK_com_controle_de_corrente_grava_correntes()
        {
            Form1 form1 = new Form1();
            // Set before the dialog is constructed, so the dialog opens in the current-control
            // form and its Imin and Imax values reach both the step and the grid.
            form1.ensaio.configLGI2000TF.formaControle = 1;
            novaMedida(form1, new FormMedidaLGI2000TF(form1, 0, true), "numericUpDownTempo", 8, "numericUpDownLimiteV", 230, "numericUpDownLimitePI", 15,
                "numericUpDownVmin", 200, "numericUpDownVmax", 240, "numericUpDownImin", 0.5, "numericUpDownImax", 12.25);
            ConfigMedidaTF m = form1.ensaio.configLGI2000TF.medidas.Single();
            // These limit fields compare against double literals, 0.5 and 12.25, not decimals.
            Assert.Equal(new object[] { 8, 230, 15, 200, 240, 0.5, 12.25 }, new object[] { m.tempo, m.limite_v, m.limite_pi, m.v_min, m.v_max, m.i_min, m.i_max });
            Assert.Equal(new object[] { 1, false, 8, 230, 15, 200, 240, 0.5, 12.25, "" }, linha(form1, "dataGridTF"));
        }

        [Fact]
        public void HGI7000GB_OK_adiciona_medida()
        {
            Form1 form1 = new Form1();
            // comboBoxFreq index 1 is not saved as 1: the step's freq becomes 50, and the grid
            // shows 50 after tempo, current, Rmin and Rmax.
            novaMedida(form1, new FormMedidaHGI7000GB(form1, 0, true), "numericUpDownCorrente", 25.5, "numericUpDownRmax", 150, "numericUpDownRmin", 10,
                "numericUpDownTempo", 60, "comboBoxFreq", 1);
            ConfigMedidaHGI7000GB m = form1.ensaio.configHGI7000GB.medidas.Single();
            Assert.Equal(new object[] { 25.5, 150, 10, 60, 50 }, new object[] { m.i, m.rmax, m.rmin, m.tempo, m.freq });
            Assert.Equal(new object[] { 1, false, 60, 25.5, 10, 150, 50, "" }, linha(form1, "dataGridHGI7000GB"));
        }

        [Fact]
        public void HGI7000LC_OK_com_modulo_trifasico_grava_chaves_SF()
        {
            Form1 form1 = new Form1();
            // The three-phase module is on in the editor and passed as true to the dialog, so the
            // SF keys take part in what is saved.
            form1.checkBoxModTrif.Checked = true;
            novaMedida(form1, new FormMedidaHGI7000LC(form1, 0, true, true), "comboBoxS1", 1, "comboBoxS5", 1, "comboBoxDMT1", 2, "comboBoxDMT2", 1,
                "numericUpDownTempo1", 4, "numericUpDownTempo2", 20, "numericUpDownCAmin", 5, "numericUpDownCAmax", 700,
                "numericUpDownCCmin", 6, "numericUpDownCCmax", 800, "comboBoxSF2", 0);
            ConfigMedidaHGI7000LC m = form1.ensaio.configHGI7000LC.medidas.Single();
            // S1 and S5 at combo index 1 save true and S7, left alone, saves false; SF2 at index 0
            // saves false while SF1 and SF3 stay true.
            Assert.Equal(new[] { true, true, false, true, false, true }, new[] { m.S1, m.S5, m.S7, m.SF1, m.SF2, m.SF3 });
            Assert.Equal(new[] { 2, 1, 4, 20, 5, 700, 6, 800 }, new[] { m.DMT1, m.DMT2, m.tempo1, m.tempo2, m.CAmin, m.CAmax, m.CCmin, m.CCmax });
            // True keys show as "Fechada" and false as "Aberta"; with the module on the row has 21
            // cells, and the SF1 to SF3 texts are the last three.
            Assert.Equal(new object[] { 1, false, "Fechada", "Invertida", "Aberta", "Direta", "Aberta", "Aberta", "Aberta", "V110", "Bdm2",
                4, 20, 5, 700, 6, 800, "", "Fechada", "Aberta", "Fechada" }, linha(form1, "dataGridHGI7000LC"));
        }

        [Fact]
        public void HG371HP_OK_adiciona_medida()
        {
            Form1 form1 = new Form1();
            novaMedida(form1, new FormMedidaHG371HP(form1, 0, true), "numericUpDownTempo", 3, "numericUpDownVmin", 1200, "numericUpDownVmax", 1800,
                "numericUpDownImin", 0.5, "numericUpDownImax", 7.25);
            ConfigMedidaHG371HP m = form1.ensaio.configHG371HP.medidas.Single();
            // The HP current limits are decimal fields, hence 0.5m and 7.25m; tempo and the
            // voltages compare as ints.
            Assert.Equal(new object[] { 3, 1200, 1800, 0.5m, 7.25m }, new object[] { m.tempo, m.vmin, m.vmax, m.imin, m.imax });
            Assert.Equal(new object[] { 1, false, 3, 1200, 1800, 0.5m, 7.25m, "" }, linha(form1, "dataGridHG371HP"));
        }

        [Fact]
        public void HG371GB_OK_adiciona_medida()
        {
            Form1 form1 = new Form1();
            novaMedida(form1, new FormMedidaHG371GB(form1, 0, true), "numericUpDownCorrente", 12.5, "numericUpDownRmax", 80, "numericUpDownRmin", 5, "numericUpDownTempo", 10);
            ConfigMedidaHG371GB m = form1.ensaio.configHG371GB.medidas.Single();
            Assert.Equal(new object[] { 12.5, 80, 5, 10 }, new object[] { m.i, m.rmax, m.rmin, m.tempo });
            Assert.Equal(new object[] { 1, false, 10, 12.5, 5, 80, "" }, linha(form1, "dataGridHG371GB"));
        }

        [Fact]
        public void HG371TF_OK_adiciona_medida()
        {
            Form1 form1 = new Form1();
            novaMedida(form1, new FormMedidaHG371TF(form1, 0, true), "numericUpDownTomada", 2, "numericUpDownTempo", 9, "numericUpDownVLimite", 230,
                "numericUpDownILimite", 10.5, "numericUpDownVmin", 200, "numericUpDownVmax", 245, "numericUpDownImin", 0.1, "numericUpDownImax", 8.5,
                "numericUpDownPapMin", 10, "numericUpDownPapMax", 2000, "numericUpDownPatMin", 5, "numericUpDownPatMax", 1800,
                "numericUpDownFpMin", 0.8, "numericUpDownFpMax", 1);
            ConfigMedidaHG371TF m = form1.ensaio.configHG371TF.medidas.Single();
            // One array serves both checks: Skip(2) drops the step number and inicio, and Take(14)
            // drops the trailing empty cell, leaving the 14 fields in grid order, tempo before
            // tomada; fpMax is 1m because the field is decimal.
            object[] esperado = { 1, false, 9, 2, 230, 10.5m, 200, 245, 0.1m, 8.5m, 10, 2000, 5, 1800, 0.8m, 1m, "" };
            Assert.Equal(esperado.Skip(2).Take(14), new object[] { m.tempo, m.tomada, m.vLimite, m.iLimite, m.vMin, m.vMax, m.iMin, m.iMax,
                m.papMin, m.papMax, m.patMin, m.patMax, m.fpMin, m.fpMax });
            Assert.Equal(esperado, linha(form1, "dataGridHG371TF"));
        }

        [Fact]
        public void OK_em_medida_editada_altera_no_lugar()
        {
            Form1 form1 = new Form1();
            ConfigMedidaHG371GB editada = new ConfigMedidaHG371GB();
            form1.ensaio.configHG371GB.medidas.Add(new ConfigMedidaHG371GB());
            form1.ensaio.configHG371GB.medidas.Add(editada);
            // Two steps exist and the dialog opens on index 1 without the new-step flag, so it
            // edits the second one.
            FormMedidaHG371GB dialogo = new FormMedidaHG371GB(form1, 1, false);
            dialogo.Show();
            // The title numbers the step from one: index 1 shows as GB/2.
            Assert.Equal("Medida GB/2 - continuidade de aterramento", dialogo.Text);
            preenche(dialogo, "numericUpDownTempo", 42);
            pressiona(dialogo, "buttonOK");
            // OK in edit mode changes the existing object: the count stays 2, the same instance
            // stays at index 1 and it now holds tempo 42.
            Assert.Equal(2, form1.ensaio.configHG371GB.medidas.Count);
            Assert.Same(editada, form1.ensaio.configHG371GB.medidas[1]);
            Assert.Equal(42, editada.tempo);
        }

        [Fact]
        public void Eliminar_remove_a_ultima_medida_com_a_celula_atual_nela_e_o_modulo_trifasico_sai_com_ela_numa_coluna_SF()
        {
            Form1 form1 = new Form1();
            ConfigMedidaHGI7000LC primeira = new ConfigMedidaHGI7000LC();
            form1.ensaio.configHGI7000LC.medidas.Add(primeira);
            form1.ensaio.configHGI7000LC.medidas.Add(new ConfigMedidaHGI7000LC());
            // Builds the two grid rows from the two steps, so a current cell can be placed on row
            // 1.
            form1.atualizaDataGridHGI7000LC();
            // As after a double click on the second row: the LC grid's refresh puts its current
            // cell back, and that row no longer exists.
            DataGridView grade = (DataGridView)typeof(Form1).GetField("dataGridHGI7000LC", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form1);
            grade.CurrentCell = grade.Rows[1].Cells[2];
            // Index 1 without the new-step flag and with the module off.
            FormMedidaHGI7000LC dialogo = new FormMedidaHGI7000LC(form1, 1, false, false);
            dialogo.Show();
            form1.controlModificado = false;
            // Eliminar removes the step at the dialog's index and refreshes the grid while the
            // current cell still points at row 1; the test passes only if that refresh does not
            // throw.
            pressiona(dialogo, "buttonEliminar");
            // The first step survives, and the remaining row is numbered 1.
            Assert.Same(primeira, form1.ensaio.configHGI7000LC.medidas.Single());
            Assert.Equal(1, (int)linha(form1, "dataGridHGI7000LC")[0]);
            Assert.True(form1.controlModificado);

            // The same refresh when turning the three-phase module off drops the SF columns the current cell is in.
            form1.ensaio.configHGI7000LC.medidas.Add(new ConfigMedidaHGI7000LC());
            form1.checkBoxModTrif.Checked = true;
            // Column 19 is one of the three SF columns, which exist only while the module is on.
            grade.CurrentCell = grade.Rows[1].Cells[19];
            form1.checkBoxModTrif.Checked = false;
            // 21 columns with the module on, minus the three SF columns.
            Assert.Equal(18, grade.ColumnCount);
        }

        [Fact]
        public void BELDALIX_medida_CC_sem_placa_CC_abre_e_continua_CC()
        {
            // HGI7000 Padrão is the layout without the CC board named in the test; freq 0 is the
            // CC case.
            Form1 form1 = EditorTestes.editorCom("HGI7000", "Padrão");
            ConfigMedidaBELDALIX medida = new ConfigMedidaBELDALIX();
            medida.freq = 0;
            form1.ensaio.configBELDALIX.medidas.Add(medida);
            FormMedidaBELDALIX dialogo = new FormMedidaBELDALIX(form1, 0, false);
            dialogo.Show();
            pressiona(dialogo, "buttonOK");
            // OK with nothing changed must leave freq at 0.
            Assert.Equal(0, medida.freq);
        }
    }
}
