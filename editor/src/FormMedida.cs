using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Base of the measurement dialogs FormMedidaLGI2000GB/IR/TF, FormMedidaHGI7000GB/LC and
    /// FormMedidaHG371HP/GB/TF: which step is edited, the start-mode check box and instruction
    /// control, the title, OK and Eliminar. Each dialog copies only its own fields between the step
    /// and its controls.
    /// </summary>
    public class FormMedida : Form
    {
        protected Form1 form1;
        protected int index;
        protected bool nova;
        private IList medidas;
        private Action atualizaGrid;
        private ConfigMedida medida;
        private ControlInstrucaoImagemObs controleInstrucao;
        private CheckBox inicioAuto;

        /// <summary>
        /// Returns a fresh step when _nova is set, otherwise the step at medidaIndex of _medidas.
        /// A fresh step reaches the list only on OK, so closing the dialog any other way leaves
        /// the list unchanged.
        /// </summary>
        protected T abreMedida<T>(Form1 _form1, int medidaIndex, bool _nova, List<T> _medidas, Action _atualizaGrid) where T : ConfigMedida, new()
        {
            form1 = _form1;
            index = medidaIndex;
            nova = _nova;
            medidas = _medidas;
            atualizaGrid = _atualizaGrid;
            if (nova) return new T();
            return _medidas[index];
        }

        /// <summary>
        /// Fills the shared controls from the step and sets the title as the other measurement
        /// dialogs do: "Nova medida GB - ..." for a new step, whose Eliminar is hidden, or
        /// "Medida GB/2 - ..." for the step at index 1.
        /// </summary>
        protected void mostraComuns(ConfigMedida _medida, ControlInstrucaoImagemObs _controleInstrucao, CheckBox _inicioAuto,
            Button buttonOK, Button buttonEliminar, string sigla, string nome)
        {
            medida = _medida;
            controleInstrucao = _controleInstrucao;
            inicioAuto = _inicioAuto;
            AcceptButton = buttonOK;
            medida.preencheControles(controleInstrucao, inicioAuto, form1.checkBoxScanner.Checked);
            if (nova)
            {
                buttonEliminar.Visible = false;
                Text = "Nova medida " + sigla + " - " + nome;
            }
            else
            {
                Text = "Medida " + sigla + "/" + (index + 1) + " - " + nome;
            }
            CenterToScreen();
        }

        /// <summary>
        /// The end of OK, after the dialog has copied its own fields: an edited step is already
        /// in the list, so only a new one is added.
        /// </summary>
        protected void gravaMedida()
        {
            medida.extraiControles(controleInstrucao, inicioAuto);
            if (nova) medidas.Add(medida);
            form1.controlModificado = true;
            atualizaGrid();
            Close();
        }

        /// <summary>
        /// Eliminar is hidden for a new step, so index always names an existing entry here.
        /// </summary>
        protected void buttonEliminar_Click(object sender, EventArgs e)
        {
            medidas.RemoveAt(index);
            atualizaGrid();
            form1.controlModificado = true;
            Close();
        }
    }
}
