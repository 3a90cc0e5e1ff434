/*
 * Clones the measurement configuration selected in one of three device grids (BELDALIX, HGI7000GB,
 * HGI7000IR) and opens the equipment selection dialog for a new test. Each clone handler reads the
 * current grid row, asks for confirmation, passes the matching entry of the ensaio list to Clonar
 * on a new object, inserts that object right after the source and redraws the grid. Dispose
 * releases the designer components before the base form.
 */
using System;
using System.Windows.Forms;
namespace editor
{
	/// <summary>
	/// Zusammenfassung für Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        // clonar config medida beldaLix
       private void buttonClonarMedidaHGIHP_Click(object sender, EventArgs e)
        {
            // With no selected cell there is no source row, so nothing is cloned.
            if (dataGridBELDALIX.CurrentCell == null)
                return;
            // The dialog shows 1-based positions: with row index 0 selected, it asks to clone
            // measure 1 into position 2.
            DialogResult dr = MessageBox.Show("Clonar a medida " + (dataGridBELDALIX.CurrentCell.RowIndex + 1).ToString() + " colocando-a a posição " + (dataGridBELDALIX.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                ConfigMedidaBELDALIX clone = new ConfigMedidaBELDALIX();
                // The grid row index is used directly as the index into medidas, so grid rows and
                // list entries must stay in the same order.
                clone.Clonar(ensaio.configBELDALIX.medidas[dataGridBELDALIX.CurrentCell.RowIndex]);
                // Inserting at row index + 1 places the copy directly after its source and shifts
                // later entries down; for index 0 the copy lands at index 1.
                ensaio.configBELDALIX.medidas.Insert(dataGridBELDALIX.CurrentCell.RowIndex + 1, clone);
                // The grid is redrawn so it shows the inserted row.
                atualizaDataGridBELDALIX();
            }
        }

        // clonar config medida hgi7000GB
        private void buttonClonarMedidaHGIGB_Click(object sender, EventArgs e)
        {
            if (dataGridHGI7000GB.CurrentCell == null)
                return;
            DialogResult dr = MessageBox.Show("Clonar a medida " + (dataGridHGI7000GB.CurrentCell.RowIndex + 1).ToString() + " colocando-a a posição " + (dataGridHGI7000GB.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                ConfigMedidaHGI7000GB clone = new ConfigMedidaHGI7000GB();
                // Same order of steps as the BELDALIX handler, on the HGI7000GB list and grid.
                clone.Clonar(ensaio.configHGI7000GB.medidas[dataGridHGI7000GB.CurrentCell.RowIndex]);
                ensaio.configHGI7000GB.medidas.Insert(dataGridHGI7000GB.CurrentCell.RowIndex + 1, clone);
                atualizaDataGridHGI7000GB();
            }
        }

        // clonar config medida hgi7000IR
        private void buttonClonarMedidaHGIIR_Click(object sender, System.EventArgs e)
        {
            if (dataGridHGI7000IR.CurrentCell == null)
                return;
            DialogResult dr = MessageBox.Show("Clonar a medida " + (dataGridHGI7000IR.CurrentCell.RowIndex + 1).ToString() + " colocando-a a posição " + (dataGridHGI7000IR.CurrentCell.RowIndex + 2).ToString() + "?", "Clonar medida?", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                ConfigMedidaHGI7000IR clone = new ConfigMedidaHGI7000IR();
                // Same order of steps, on the HGI7000IR list and grid.
                clone.Clonar(ensaio.configHGI7000IR.medidas[dataGridHGI7000IR.CurrentCell.RowIndex]);
                ensaio.configHGI7000IR.medidas.Insert(dataGridHGI7000IR.CurrentCell.RowIndex + 1, clone);
                atualizaDataGridHGI7000IR();
            }
        }

        // abrir formulario para novo ensaio
        private void novoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSelecEquip formSelecEquip = new FormSelecEquip(this);
            // ShowDialog blocks until the selection form closes; that form receives this Form1
            // instance.
            formSelecEquip.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            formSelecEquip.Dispose();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components may be null, so it is checked before disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
