/*
 * Event handlers and helpers for the main editor form that act on the loaded test (ensaio). They
 * reorder and clone entries in its measurement lists, and redraw the matching grid after each
 * change. They also set up which tabs and order selectors appear for the equipment named in
 * textBoxEquip and textBoxEquipVar, and keep the four order combo boxes consistent with one
 * another. defineLayout rebuilds the selector items and the tab set from scratch, so the order
 * handlers, verificaComboboxOrdem and procuraOrdemLivre work on whatever ranks it put in. Every
 * list edit changes the measurement list first and then calls the matching atualizaDataGrid
 * method, so grid row i is treated as measurement i throughout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace editor
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Swaps the selected HP measurement with the one after it, using the first selected cell's
        /// row as the list index. The last row is left alone because it has no successor. Example:
        /// with row 1 selected in a four-row grid, entries 1 and 2 trade places and the grid is
        /// redrawn.
        /// </summary>
        private void buttonHG371HPAbaixo_Click(object sender, EventArgs e)
        {
            if (dataGridHG371HP.SelectedCells.Count > 0)
            {
                if (dataGridHG371HP.SelectedCells[0].RowIndex < dataGridHG371HP.Rows.Count - 1)
                {
                    ConfigMedidaHG371HP temp = ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex];
                    ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex] =
                        ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex + 1];
                    ensaio.configHG371HP.medidas[dataGridHG371HP.SelectedCells[0].RowIndex + 1] = temp;
                    atualizaDataGridHG371HP();
                }
            }
        }

        /// <summary>
        /// Moves the selected GB measurement up one place by swapping it with its predecessor. Row
        /// 0 is skipped because nothing is above it, and nothing happens when no cell is selected.
        /// </summary>
        private void buttonHG371GBAcima_Click(object sender, EventArgs e)
        {
            if (dataGridHG371GB.SelectedCells.Count > 0)
            {
                if (dataGridHG371GB.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaHG371GB temp = ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex];
                    ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex] =
                        ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex - 1];
                    ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex - 1] = temp;
                    atualizaDataGridHG371GB();
                }
            }
        }

        /// <summary>
        /// Mirror of the up handler: it swaps with the next entry, bounded by Rows.Count - 1. The
        /// grid's row count must therefore match the number of measurements, or the swap would
        /// index past the end of the list.
        /// </summary>
        private void buttonHG371GBAbaixo_Click(object sender, EventArgs e)
        {
            if (dataGridHG371GB.SelectedCells.Count > 0)
            {
                if (dataGridHG371GB.SelectedCells[0].RowIndex < dataGridHG371GB.Rows.Count - 1)
                {
                    ConfigMedidaHG371GB temp = ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex];
                    ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex] =
                        ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex + 1];
                    ensaio.configHG371GB.medidas[dataGridHG371GB.SelectedCells[0].RowIndex + 1] = temp;
                    atualizaDataGridHG371GB();
                }
            }
        }

        /// <summary>
        /// Same one-step swap for the TF list of the HG371 test; the first row cannot move up.
        /// </summary>
        private void buttonHG371TFAcima_Click(object sender, EventArgs e)
        {
            if (dataGridHG371TF.SelectedCells.Count > 0)
            {
                if (dataGridHG371TF.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaHG371TF temp = ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex];
                    ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex] =
                        ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex - 1];
                    ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex - 1] = temp;
                    atualizaDataGridHG371TF();
                }
            }
        }

        /// <summary>
        /// Moves the selected TF entry down; the bound comes from the grid's row count, so the grid
        /// must be in step with the list.
        /// </summary>
        private void buttonHG371TFAbaixo_Click(object sender, EventArgs e)
        {
            if (dataGridHG371TF.SelectedCells.Count > 0)
            {
                if (dataGridHG371TF.SelectedCells[0].RowIndex < dataGridHG371TF.Rows.Count - 1)
                {
                    ConfigMedidaHG371TF temp = ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex];
                    ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex] =
                        ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex + 1];
                    ensaio.configHG371TF.medidas[dataGridHG371TF.SelectedCells[0].RowIndex + 1] = temp;
                    atualizaDataGridHG371TF();
                }
            }
        }


        /// <summary>
        /// Maps the power radio button to control mode 0 and any other state to 1. It then resets
        /// the limits of every TF measurement to the same defaults (current 0 to 10, power 0 to
        /// 1000), whichever mode was chosen. Limits edited under the previous mode are therefore
        /// discarded before the grid is redrawn.
        /// </summary>
        private void radioButtonTFPotencia_Corrente_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTFPotencia.Checked)
            {
                ensaio.configLGI2000TF.formaControle = 0;
            }
            else
            {
                ensaio.configLGI2000TF.formaControle = 1;
            }
            foreach (ConfigMedidaTF m in ensaio.configLGI2000TF.medidas)
            {
                m.i_min = 0.0;
                m.i_max = 10.0;
                m.p_min = 0;
                m.p_max = 1000;
            }
            atualizaDataGridTF();
        }

        /// <summary>
        /// Chooses the assistant dialog from the equipment name. LGI2000 and LGI3000 share one
        /// assistant, and HGI7000 and LCT7300 share another that receives false and true
        /// respectively. Every other name falls through to the HG371 assistant; among the names for
        /// which defineLayout shows this button, those are the HG371 family. Each dialog is shown
        /// modally and receives this form.
        /// </summary>
        private void buttonAssistente_Click(object sender, EventArgs e)
        {
            if (String.Equals(textBoxEquip.Text, "LGI2000") || String.Equals(textBoxEquip.Text, "LGI3000"))
            {
                FormLGI2000Assistente f = new FormLGI2000Assistente(this);
                f.ShowDialog();
            }
            else if (String.Equals(textBoxEquip.Text, "HGI7000"))
            {
                FormHGI7000Assistente f = new FormHGI7000Assistente(this, false);
                f.ShowDialog();
            }
            else if (String.Equals(textBoxEquip.Text, "LCT7300"))
            {
                FormHGI7000Assistente f = new FormHGI7000Assistente(this, true);
                f.ShowDialog();
            }
            else
            {
                FormHG371Assistente f = new FormHG371Assistente(this);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps ranks unique: when this selector takes a rank other than 0 (the "Não realiza"
        /// entry that defineLayout puts first), any other selector holding the same rank is reset
        /// to 0. Picking 0 clears nothing, and a reset cannot cascade because each of these
        /// handlers returns at once on index 0. Example: selectors at 1, 2, 0, 0 with the first
        /// changed to 2 leave the second at 0.
        /// </summary>
        private void comboBoxOrdem1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOrdem1.SelectedIndex == 0) return;
            if (comboBoxOrdem1.SelectedIndex == comboBoxOrdem2.SelectedIndex) comboBoxOrdem2.SelectedIndex = 0;
            if (comboBoxOrdem1.SelectedIndex == comboBoxOrdem3.SelectedIndex) comboBoxOrdem3.SelectedIndex = 0;
            if (comboBoxOrdem1.SelectedIndex == comboBoxOrdem4.SelectedIndex)
                comboBoxOrdem4.SelectedIndex = 0;
        }

        /// <summary>
        /// Same uniqueness rule as the first selector, checked against selectors 1, 3 and 4.
        /// </summary>
        private void comboBoxOrdem2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOrdem2.SelectedIndex == 0) return;
            if (comboBoxOrdem2.SelectedIndex == comboBoxOrdem1.SelectedIndex) comboBoxOrdem1.SelectedIndex = 0;
            if (comboBoxOrdem2.SelectedIndex == comboBoxOrdem3.SelectedIndex) comboBoxOrdem3.SelectedIndex = 0;
            if (comboBoxOrdem2.SelectedIndex == comboBoxOrdem4.SelectedIndex)
                comboBoxOrdem4.SelectedIndex = 0;
        }

        /// <summary>
        /// Same uniqueness rule, checked against selectors 1, 2 and 4.
        /// </summary>
        private void comboBoxOrdem3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOrdem3.SelectedIndex == 0) return;
            if (comboBoxOrdem3.SelectedIndex == comboBoxOrdem1.SelectedIndex) comboBoxOrdem1.SelectedIndex = 0;
            if (comboBoxOrdem3.SelectedIndex == comboBoxOrdem2.SelectedIndex) comboBoxOrdem2.SelectedIndex = 0;
            if (comboBoxOrdem3.SelectedIndex == comboBoxOrdem4.SelectedIndex)
                comboBoxOrdem4.SelectedIndex = 0;
        }

        /// <summary>
        /// Same uniqueness rule, checked against selectors 1, 2 and 3.
        /// </summary>
        private void comboBoxOrdem4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOrdem4.SelectedIndex == 0) return;
            if (comboBoxOrdem4.SelectedIndex == comboBoxOrdem1.SelectedIndex) comboBoxOrdem1.SelectedIndex = 0;
            if (comboBoxOrdem4.SelectedIndex == comboBoxOrdem2.SelectedIndex) comboBoxOrdem2.SelectedIndex = 0;
            if (comboBoxOrdem4.SelectedIndex == comboBoxOrdem3.SelectedIndex)
                comboBoxOrdem3.SelectedIndex = 0;
        }

        /// <summary>
        /// Closes gaps in the chosen ranks so they run 1, 2, 3 without skipping. On each pass, the
        /// first rank that is used while the rank below it is unused moves down by one in every
        /// selector, and the loop repeats until no gap remains. Example: selectors at 0, 3, 0, 4
        /// become 0, 2, 0, 4, then 0, 1, 0, 4, then 0, 1, 0, 3, then 0, 1, 0, 2. Each pass lowers
        /// at least one index and raises none, so the loop ends.
        /// </summary>
        public void verificaComboboxOrdem()
        {
            Boolean teste = true;
            while (teste)
            {
                // teste1 to teste4 record whether rank 1 to 4 is held by any selector. They are
                // recomputed on every pass because the previous pass changed the selections.
                Boolean teste1 = (comboBoxOrdem1.SelectedIndex == 1 ||
                                  comboBoxOrdem2.SelectedIndex == 1 ||
                                  comboBoxOrdem3.SelectedIndex == 1 || comboBoxOrdem4.SelectedIndex == 1);
                Boolean teste2 = (comboBoxOrdem1.SelectedIndex == 2 ||
                                  comboBoxOrdem2.SelectedIndex == 2 ||
                                  comboBoxOrdem3.SelectedIndex == 2 || comboBoxOrdem4.SelectedIndex == 2);
                Boolean teste3 = (comboBoxOrdem1.SelectedIndex == 3 ||
                                  comboBoxOrdem2.SelectedIndex == 3 ||
                                  comboBoxOrdem3.SelectedIndex == 3 || comboBoxOrdem4.SelectedIndex == 3);
                Boolean teste4 = (comboBoxOrdem1.SelectedIndex == 4 ||
                                  comboBoxOrdem2.SelectedIndex == 4 ||
                                  comboBoxOrdem3.SelectedIndex == 4 || comboBoxOrdem4.SelectedIndex == 4);

                // The checks run from the lowest rank up, so a gap at rank 1 is closed before gaps
                // at ranks 2 or 3 are looked at.
                if (teste2 && !teste1)
                {
                    teste = true;
                    if (comboBoxOrdem1.SelectedIndex == 2) comboBoxOrdem1.SelectedIndex = 1;
                    if (comboBoxOrdem2.SelectedIndex == 2) comboBoxOrdem2.SelectedIndex = 1;
                    if (comboBoxOrdem3.SelectedIndex == 2) comboBoxOrdem3.SelectedIndex = 1;
                    if (comboBoxOrdem4.SelectedIndex == 2) comboBoxOrdem4.SelectedIndex = 1;
                }
                else if (teste3 && !teste2)
                {
                    teste = true;
                    if (comboBoxOrdem1.SelectedIndex == 3) comboBoxOrdem1.SelectedIndex = 2;
                    if (comboBoxOrdem2.SelectedIndex == 3) comboBoxOrdem2.SelectedIndex = 2;
                    if (comboBoxOrdem3.SelectedIndex == 3) comboBoxOrdem3.SelectedIndex = 2;
                    if (comboBoxOrdem4.SelectedIndex == 3) comboBoxOrdem4.SelectedIndex = 2;
                }
                else if (teste4 && !teste3)
                {
                    teste = true;
                    if (comboBoxOrdem1.SelectedIndex == 4) comboBoxOrdem1.SelectedIndex = 3;
                    if (comboBoxOrdem2.SelectedIndex == 4) comboBoxOrdem2.SelectedIndex = 3;
                    if (comboBoxOrdem3.SelectedIndex == 4) comboBoxOrdem3.SelectedIndex = 3;
                    if (comboBoxOrdem4.SelectedIndex == 4) comboBoxOrdem4.SelectedIndex = 3;
                }
                else
                {
                    teste = false;
                }
            }
        }

        /// <summary>
        /// Records the index the opened selector held before the user picks from its list. The
        /// value goes into a single field shared by every selector that uses this handler, and the
        /// sender must be a ComboBox or the cast throws.
        /// </summary>
        private void comboBoxOrdem_DropDown(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            comboBoxOrdemIndexUltimo = combo.SelectedIndex;
        }

        /// <summary>
        /// Returns the lowest rank from 1 to 4 that no selector holds, or 0 when all four are
        /// taken. Example: selectors at 1, 0, 2, 0 give 3. The scan goes up to 4 even when
        /// defineLayout offered fewer ranks, so the result can be a rank some selectors have no
        /// item for.
        /// </summary>
        private int procuraOrdemLivre()
        {
            for (int i = 1; i <= 4; i++)
            {
                if (comboBoxOrdem1.SelectedIndex == i) continue;
                if (comboBoxOrdem2.SelectedIndex == i) continue;
                if (comboBoxOrdem3.SelectedIndex == i) continue;
                if (comboBoxOrdem4.SelectedIndex == i) continue;
                return i;
            }
            return 0;
        }

        private void radioButtonTestador_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }
        /// <summary>
        /// Rebuilds the order selectors and tab pages for the current equipment. Everything
        /// equipment-specific is first hidden, emptied or removed. Each matching branch then adds
        /// its tabs back in display order, names the tests on the labels, and fills the selectors
        /// with "Não realiza" followed by one rank per test. Which test a selector stands for
        /// depends on the equipment: selector 1 is HP for HGI7000 but GB for LGI2000.
        /// </summary>
        public void defineLayout()
        {
            labelOrdem2.Visible = false;
            labelOrdem3.Visible = false;
            labelOrdem4.Visible = false;
            comboBoxOrdem2.Visible = false;
            comboBoxOrdem3.Visible = false;
            comboBoxOrdem4.Visible = false;
            // Clearing the items also clears the selection, so a selector that no branch refills
            // is left with nothing selected.
            comboBoxOrdem1.Items.Clear();
            comboBoxOrdem2.Items.Clear();
            comboBoxOrdem3.Items.Clear();
            comboBoxOrdem4.Items.Clear();


            buttonAssistente.Visible = false;

            groupBox2.Visible = false;
            groupBox3.Visible = false;
            groupBox4.Visible = false;

            // Removing a page that is not in the tab control has no effect, so this reset works
            // whatever the previous layout was.
            tabControl1.Controls.Remove(tabPageBELDALIX);
            tabControl1.Controls.Remove(tabPageHGI7000GB);
            tabControl1.Controls.Remove(tabPageHGI7000LC);
            tabControl1.Controls.Remove(tabPageHGI7000IR);

            tabControl1.Controls.Remove(tabLGI2000GB);
            tabControl1.Controls.Remove(tabLGI2000LC);
            tabControl1.Controls.Remove(tabLGI2000IR);
            tabControl1.Controls.Remove(tabLGI2000TF);

            tabControl1.Controls.Remove(tabPageHG371HP);
            tabControl1.Controls.Remove(tabPageHG371GB);
            tabControl1.Controls.Remove(tabPageHG371TF);


            // These variant flags are computed for every equipment, but only the HGI7000 and
            // HP7100 code reads them.
            pci_at500 = String.Equals(textBoxEquipVar.Text, "HGI7000T") || String.Equals(textBoxEquipVar.Text, "HP7100T");
            pci_cc_com_ir = String.Equals(textBoxEquipVar.Text, "HGI7000F") || String.Equals(textBoxEquipVar.Text, "HP7100IR");
            pci_cc_sem_ir = String.Equals(textBoxEquipVar.Text, "HGI7000N") || String.Equals(textBoxEquipVar.Text, "HP7100CC");  

            // HGI7000 offers HP, GB and LC with ranks up to 3°, all starting at "Não realiza". The
            // variants flagged pci_at500 or pci_cc_com_ir add the IR test and a 4° rank to every
            // selector.
            if (String.Equals(textBoxEquip.Text, "HGI7000"))
            {
                buttonAssistente.Visible = true;
                groupBoxOrdem.Visible = true;
                labelOrdem2.Visible = true;
                labelOrdem3.Visible = true;
                comboBoxOrdem2.Visible = true;
                comboBoxOrdem3.Visible = true;

                tabControl1.Controls.Add(tabPageBELDALIX);
                tabControl1.Controls.Add(tabPageHGI7000GB);
                tabControl1.Controls.Add(tabPageHGI7000LC);
                labelOrdem1.Text = "Rigidez dielétrica - HP";
                labelOrdem2.Text = "Resistência de aterramento - GB";
                labelOrdem3.Text = "Corrente de fuga - LC";
                comboBoxOrdem1.Items.Add("Não realiza");
                comboBoxOrdem1.Items.Add("1°");
                comboBoxOrdem1.Items.Add("2°");
                comboBoxOrdem1.Items.Add("3°");
                comboBoxOrdem2.Items.Add("Não realiza");
                comboBoxOrdem2.Items.Add("1°");
                comboBoxOrdem2.Items.Add("2°");
                comboBoxOrdem2.Items.Add("3°");
                comboBoxOrdem3.Items.Add("Não realiza");
                comboBoxOrdem3.Items.Add("1°");
                comboBoxOrdem3.Items.Add("2°");
                comboBoxOrdem3.Items.Add("3°");
                // The chained assignment sets the third selector first, then the second, then the
                // first, all to 0.
                comboBoxOrdem1.SelectedIndex = comboBoxOrdem2.SelectedIndex = comboBoxOrdem3.SelectedIndex = 0;
                if (pci_at500 || pci_cc_com_ir)
                {
                    labelOrdem4.Visible = true;
                    comboBoxOrdem4.Visible = true;
                    tabControl1.Controls.Add(tabPageHGI7000IR);
                    labelOrdem4.Text = "Resistência de isolamento - IR";
                    // The 4° entries are appended after the selections were set, which leaves
                    // those selections at 0.
                    comboBoxOrdem1.Items.Add("4°");
                    comboBoxOrdem2.Items.Add("4°");
                    comboBoxOrdem3.Items.Add("4°");
                    comboBoxOrdem4.Items.Add("Não realiza");
                    comboBoxOrdem4.Items.Add("1°");
                    comboBoxOrdem4.Items.Add("2°");
                    comboBoxOrdem4.Items.Add("3°");
                    comboBoxOrdem4.Items.Add("4°");
                    comboBoxOrdem4.SelectedIndex = 0;
                }
            }

            // A standard HP7100, or one flagged pci_cc_sem_ir, runs only the HP test. The order
            // panel is hidden and selector 1 gets just two items with "1°" preselected, so HP is
            // scheduled as the first test.
            if (String.Equals(textBoxEquip.Text, "HP7100") && (String.Equals(textBoxEquipVar.Text, "Padrão") || pci_cc_sem_ir))
            {
                groupBoxOrdem.Visible = false;
                tabControl1.Controls.Add(tabPageBELDALIX);
                comboBoxOrdem1.Items.Add("Não realiza");
                comboBoxOrdem1.Items.Add("1°");
                comboBoxOrdem1.SelectedIndex = 1;
            }

            // GBT7200 follows the same single-test pattern, using selector 2 for GB.
            if (String.Equals(textBoxEquip.Text, "GBT7200"))
            {
                groupBoxOrdem.Visible = false;
                tabControl1.Controls.Add(tabPageHGI7000GB);
                comboBoxOrdem2.Items.Add("Não realiza");
                comboBoxOrdem2.Items.Add("1°");
                comboBoxOrdem2.SelectedIndex = 1;
            }

            // LCT7300 uses selector 3 for LC the same way, and is the only single-test equipment
            // that shows the assistant button.
            if (String.Equals(textBoxEquip.Text, "LCT7300"))
            {
                buttonAssistente.Visible = true;
                groupBoxOrdem.Visible = false;
                tabControl1.Controls.Add(tabPageHGI7000LC);
                comboBoxOrdem3.Items.Add("Não realiza");
                comboBoxOrdem3.Items.Add("1°");
                comboBoxOrdem3.SelectedIndex = 1;
            }

            // The HG371 family gets HP and GB with ranks up to 2°. HG371+TF371 and HGF148 add the
            // TF test and extend the first two selectors with a 3° rank.
            if (String.Equals(textBoxEquip.Text, "HG371") || String.Equals(textBoxEquip.Text, "HG371+TF371") ||
                String.Equals(textBoxEquip.Text, "HGF148"))
            {
                buttonAssistente.Visible = true;
                groupBoxOrdem.Visible = true;

                labelOrdem2.Visible = true;
                comboBoxOrdem2.Visible = true;

                tabControl1.Controls.Add(tabPageHG371HP);
                tabControl1.Controls.Add(tabPageHG371GB);

                labelOrdem1.Text = "Tensão suportável - HP";
                labelOrdem2.Text = "Continuidade de aterramento - GB";


                comboBoxOrdem1.Items.Add("Não realiza");
                comboBoxOrdem1.Items.Add("1°");
                comboBoxOrdem1.Items.Add("2°");
                comboBoxOrdem2.Items.Add("Não realiza");
                comboBoxOrdem2.Items.Add("1°");
                comboBoxOrdem2.Items.Add("2°");
                comboBoxOrdem1.SelectedIndex = comboBoxOrdem2.SelectedIndex = 0;


                if (String.Equals(textBoxEquip.Text, "HG371+TF371") || String.Equals(textBoxEquip.Text, "HGF148"))
                {
                    labelOrdem3.Visible = true;
                    comboBoxOrdem3.Visible = true;
                    tabControl1.Controls.Add(tabPageHG371TF);
                    labelOrdem3.Text = "Teste funcional - TF";
                    comboBoxOrdem1.Items.Add("3°");
                    comboBoxOrdem2.Items.Add("3°");
                    comboBoxOrdem3.Items.Add("Não realiza");
                    comboBoxOrdem3.Items.Add("1°");
                    comboBoxOrdem3.Items.Add("2°");
                    comboBoxOrdem3.Items.Add("3°");
                    comboBoxOrdem3.SelectedIndex = 0;

                }
            }

            // LGI2000 and LGI3000 use all four selectors (GB, LC, IR, TF) with ranks up to 4°.
            // They are the only equipment for which groupBox2 to groupBox4 are shown.
            if (String.Equals(textBoxEquip.Text, "LGI2000") || String.Equals(textBoxEquip.Text, "LGI3000"))
            {
                groupBoxOrdem.Visible = true;
                labelOrdem2.Visible = true;
                labelOrdem3.Visible = true;
                labelOrdem4.Visible = true;
                comboBoxOrdem2.Visible = true;
                comboBoxOrdem3.Visible = true;
                comboBoxOrdem4.Visible = true;
                buttonAssistente.Visible = true;
                groupBox2.Visible = true;
                groupBox3.Visible = true;
                groupBox4.Visible = true;
                tabControl1.Controls.Add(tabLGI2000GB);
                tabControl1.Controls.Add(tabLGI2000LC);
                tabControl1.Controls.Add(tabLGI2000IR);
                tabControl1.Controls.Add(tabLGI2000TF);
                labelOrdem1.Text = "Resistência de aterramento - GB";
                labelOrdem2.Text = "Corrente de fuga - LC";
                labelOrdem3.Text = "Resistência de isolamento - IR";
                labelOrdem4.Text = "Teste funcional - TF";
                comboBoxOrdem1.Items.Add("Não realiza");
                comboBoxOrdem1.Items.Add("1°");
                comboBoxOrdem1.Items.Add("2°");
                comboBoxOrdem1.Items.Add("3°");
                comboBoxOrdem1.Items.Add("4°");
                comboBoxOrdem2.Items.Add("Não realiza");
                comboBoxOrdem2.Items.Add("1°");
                comboBoxOrdem2.Items.Add("2°");
                comboBoxOrdem2.Items.Add("3°");
                comboBoxOrdem2.Items.Add("4°");
                comboBoxOrdem3.Items.Add("Não realiza");
                comboBoxOrdem3.Items.Add("1°");
                comboBoxOrdem3.Items.Add("2°");
                comboBoxOrdem3.Items.Add("3°");
                comboBoxOrdem3.Items.Add("4°");
                comboBoxOrdem4.Items.Add("Não realiza");
                comboBoxOrdem4.Items.Add("1°");
                comboBoxOrdem4.Items.Add("2°");
                comboBoxOrdem4.Items.Add("3°");
                comboBoxOrdem4.Items.Add("4°");
                comboBoxOrdem1.SelectedIndex = comboBoxOrdem2.SelectedIndex = comboBoxOrdem3.SelectedIndex = comboBoxOrdem4.SelectedIndex =
                0;
            }

            // HP7100 variants flagged pci_at500 or pci_cc_com_ir pair the HP page with the IR
            // page, so selector 2 stands for IR rather than GB here. HP7100 variants that match
            // neither HP7100 branch get no tabs and no selector items.
            if (String.Equals(textBoxEquip.Text, "HP7100") && (pci_at500 || pci_cc_com_ir))
            {
                groupBoxOrdem.Visible = true;
                labelOrdem2.Visible = true;
                comboBoxOrdem2.Visible = true;

                tabControl1.Controls.Add(tabPageBELDALIX);
                tabControl1.Controls.Add(tabPageHGI7000IR);
                labelOrdem1.Text = "Rigidez dielétrica - HP";
                labelOrdem2.Text = "Resistência de isolamento - IR";
                comboBoxOrdem1.Items.Add("Não realiza");
                comboBoxOrdem1.Items.Add("1°");
                comboBoxOrdem1.Items.Add("2°");
                comboBoxOrdem2.Items.Add("Não realiza");
                comboBoxOrdem2.Items.Add("1°");
                comboBoxOrdem2.Items.Add("2°");
                comboBoxOrdem1.SelectedIndex = comboBoxOrdem2.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Lets the user pick an .xlsx template, starting in the "modelos excel" folder beside the
        /// executable. The path text box changes only when the dialog returns OK, so cancelling
        /// keeps the previous choice.
        /// </summary>
        private void buttonModeloExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Modelo Excel|*.xlsx";
            open.Title = "Carregar";
            open.InitialDirectory = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath),
                "modelos excel");
            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxModeloExcel.Text = open.FileName;
            }
        }

        /// <summary>
        /// Opening the workbook and converting it to PDF exclude each other: checking one unchecks
        /// the other. Unchecking does nothing, so the two handlers cannot keep toggling each other.
        /// </summary>
        private void checkBoxExcelAbre_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxExcelAbre.Checked) checkBoxExcelConvertePDF.Checked = false;
        }

        private void checkBoxExcelConvertePDF_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxExcelConvertePDF.Checked) checkBoxExcelAbre.Checked = false;
        }

        /// <summary>
        /// Opens the LC group cloning dialog modally, passing this form.
        /// </summary>
        private void buttonClonarGrupo_Click(object sender, EventArgs e)
        {
            FormClonaMedidaLC formClonaMedida = new FormClonaMedidaLC(this);
            formClonaMedida.ShowDialog();
        }

        /// <summary>
        /// Opens the IR measurement dialog with index 0 and true. A double-clicked row opens the
        /// same dialog with that row's index and false.
        /// </summary>
        private void buttonNovaMedidaHGI7000IR_Click(object sender, EventArgs e)
        {
            FormMedidaHGI7000IR formMedida = new FormMedidaHGI7000IR(this, 0, true);
            formMedida.ShowDialog();
        }

        /// <summary>
        /// Same one-step up swap as the HG371 handlers, applied to the IR list of the HGI7000 test.
        /// </summary>
        private void buttonAcimaHGI7000IR_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000IR.SelectedCells.Count > 0)
            {
                if (dataGridHGI7000IR.SelectedCells[0].RowIndex > 0)
                {
                    ConfigMedidaHGI7000IR temp = ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex];
                    ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex] =
                        ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex - 1];
                    ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex - 1] = temp;
                    atualizaDataGridHGI7000IR();
                }
            }
        }

        /// <summary>
        /// Down swap for the HGI7000 IR list; the last grid row has no successor and is skipped.
        /// </summary>
        private void buttonAbaixoHGI7000IR_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000IR.SelectedCells.Count > 0)
            {
                if (dataGridHGI7000IR.SelectedCells[0].RowIndex < dataGridHGI7000IR.Rows.Count - 1)
                {
                    ConfigMedidaHGI7000IR temp = ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex];
                    ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex] =
                        ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex + 1];
                    ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.SelectedCells[0].RowIndex + 1] = temp;
                    atualizaDataGridHGI7000IR();
                }
            }
        }

        /// <summary>
        /// A double-click on the header row gives RowIndex -1, which is ignored so that only data
        /// rows open the editor.
        /// </summary>
        private void dataGridHGI7000IR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            FormMedidaHGI7000IR formMedida = new FormMedidaHGI7000IR(this, e.RowIndex, false);
            formMedida.ShowDialog();
        }

        /// <summary>
        /// After a Yes/No confirmation, duplicates the measurement under the current cell and
        /// inserts the copy right after it. The message counts from 1: with the cursor on row index
        /// 2, it asks to clone measurement 3 into position 4. The copy is a new object filled by
        /// Clonar from the source, and later entries shift down by one.
        /// </summary>
        private void buttonClonarMedida_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000LC.CurrentCell == null)
                return;
            DialogResult dialogResult = MessageBox.Show("Clonar a medida " + (dataGridHGI7000LC.CurrentCell.RowIndex + 1).ToString() +
                " colocando-a a posição " + (dataGridHGI7000LC.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?",
                MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                ConfigMedidaHGI7000LC clone = new ConfigMedidaHGI7000LC();
                clone.Clonar(ensaio.configHGI7000LC.medidas[dataGridHGI7000LC.CurrentCell.RowIndex]);
                ensaio.configHGI7000LC.medidas.Insert(dataGridHGI7000LC.CurrentCell.RowIndex + 1, clone);
                atualizaDataGridHGI7000LC();
            }
        }

        /// <summary>
        /// Only redraws the HGI7000 LC grid; the measurement list itself is not changed here.
        /// </summary>
        private void checkBoxModTrif_CheckedChanged(object sender, EventArgs e)
        {
            atualizaDataGridHGI7000LC();
        }

        /// <summary>
        /// Same confirm, clone and insert-after flow as the HGI7000 LC handler, for the LGI2000 LC
        /// list and grid.
        /// </summary>
        private void buttonClonarMedidaLGILC_Click(object sender, EventArgs e)
        {
            if (dataGridLC.CurrentCell == null)
                return;
            DialogResult dialogResult = MessageBox.Show("Clonar a medida " + (dataGridLC.CurrentCell.RowIndex + 1).ToString() +
                " colocando-a a posição " + (dataGridLC.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?",
                MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                ConfigMedidaLC clone = new ConfigMedidaLC();
                clone.Clonar(ensaio.configLGI2000LC.medidas[dataGridLC.CurrentCell.RowIndex]);
                ensaio.configLGI2000LC.medidas.Insert(dataGridLC.CurrentCell.RowIndex + 1, clone);
                atualizaDataGridLC();
            }
        }

        /// <summary>
        /// Same clone flow for the LGI2000 IR list; nothing happens without a current cell.
        /// </summary>
        private void buttonClonarMedidaLGIIR_Click(object sender, EventArgs e)
        {
            if (dataGridIR.CurrentCell == null)
                return;
            DialogResult dialogResult = MessageBox.Show("Clonar a medida " + (dataGridIR.CurrentCell.RowIndex + 1).ToString() +
                " colocando-a a posição " + (dataGridIR.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?",
                MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                ConfigMedidaIR clone = new ConfigMedidaIR();
                clone.Clonar(ensaio.configLGI2000IR.medidas[dataGridIR.CurrentCell.RowIndex]);
                ensaio.configLGI2000IR.medidas.Insert(dataGridIR.CurrentCell.RowIndex + 1, clone);
                atualizaDataGridIR();
            }
        }

        /// <summary>
        /// Same clone flow for the LGI2000 TF list, inserting the copy just below its source.
        /// </summary>
        private void buttonClonarMedidaLGITF_Click(object sender, EventArgs e)
        {
            if (dataGridTF.CurrentCell == null)
                return;
            DialogResult dialogResult = MessageBox.Show("Clonar a medida " + (dataGridTF.CurrentCell.RowIndex + 1).ToString() +
                " colocando-a a posição " + (dataGridTF.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?",
                MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                ConfigMedidaTF clone = new ConfigMedidaTF();
                clone.Clonar(ensaio.configLGI2000TF.medidas[dataGridTF.CurrentCell.RowIndex]);
                ensaio.configLGI2000TF.medidas.Insert(dataGridTF.CurrentCell.RowIndex + 1, clone);
                atualizaDataGridTF();
            }
        }

        /// <summary>
        /// Same clone flow for the LGI2000 GB list, followed by a redraw of its grid.
        /// </summary>
        private void buttonClonarMedidaLGIGB_Click(object sender, EventArgs e)
        {
            if (dataGridGB.CurrentCell == null)
                return;
            DialogResult dialogResult = MessageBox.Show("Clonar a medida " + (dataGridGB.CurrentCell.RowIndex + 1).ToString() +
                " colocando-a a posição " + (dataGridGB.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?",
                MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                ConfigMedidaGB clone = new ConfigMedidaGB();
                clone.Clonar(ensaio.configLGI2000GB.medidas[dataGridGB.CurrentCell.RowIndex]);
                ensaio.configLGI2000GB.medidas.Insert(dataGridGB.CurrentCell.RowIndex + 1, clone);
                atualizaDataGridGB();
            }
        }
    }
}
