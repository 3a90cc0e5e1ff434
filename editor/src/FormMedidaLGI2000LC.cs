/*
 * Edits one leakage-current measurement config (ConfigMedidaLC) in a dialog. The constructor
 * either creates a fresh config or takes the entry at index from
 * form1.ensaio.configLGI2000LC.medidas, then copies its fields into the radio buttons and
 * spinners. OK copies the controls back, appends the config if it is new, marks form1 as modified
 * and refreshes its grid. Eliminar removes the entry at index instead. The method and local
 * handlers keep the two radio groups paired: Direto and Alternativo go with Equipamento or Parte
 * aplicada, and the other methods go with the other locals.
 */
using System;
using System.Windows.Forms;

namespace editor
{
  public partial class FormMedidaLGI2000LC : Form
  {
    ConfigMedidaLC medida;
    int index;
    bool nova;
    Form1 form1;

    /// <summary>
    /// The constructor sets Checked on many radio buttons, and each change fires the CheckedChanged
    /// handlers; this flag stops those handlers from re-pairing the loaded method and local while
    /// the dialog is being filled.
    /// </summary>
    bool configInicialFinalizada = false;

    public FormMedidaLGI2000LC(Form1 _form1, int medidaIndex, bool _nova)
    {
      InitializeComponent();
      form1 = _form1;
      index = medidaIndex;
      nova = _nova;
      AcceptButton = buttonOK;
      if (nova) medida = new ConfigMedidaLC(); else medida = form1.ensaio.configLGI2000LC.medidas[index];
      // modelo LGI2000 não tem as opções de medida:
      if (string.Equals(form1.textBoxEquip.Text, "LGI2000"))
      {
        radioButtonNTL.Enabled = false;
        radioButtonNDTL.Enabled = false;
        radioButtonNLTD.Enabled = false;
        radioButtonNTD.Enabled = false;
        radioButtonPaciente.Enabled = false;
        radioButtonToque.Enabled = false;
        radioButtonTerra.Enabled = false;
        radioButtonAuxiliar.Enabled = false;
        radioButtonPacienteV110.Enabled = false;
        // Raising the minimum to 1 keeps Tempo1 off 0, the value that shows the "Manual" label.
        numericUpDownTempo1.Minimum = 1;
      }
      // Each button is checked only when the enum matches, and checking one unchecks the others in
      // its panel. The spinner values assigned below must lie within each spinner's range (Tempo2
      // ≥ 2, Imax 10–5000, Imin ≤ 4999), or NumericUpDown throws.
      radioButtonDireto.Checked = medida.metodo == LCMetodo.DIRETO;
      radioButtonAlternativo.Checked = medida.metodo == LCMetodo.ALTERNATIVO;
      radioButtonNTL.Checked = medida.metodo == LCMetodo.NLTL;
      radioButtonNLTD.Checked = medida.metodo == LCMetodo.NLTD;
      radioButtonNDTL.Checked = medida.metodo == LCMetodo.NDTL;
      radioButtonNTD.Checked = medida.metodo == LCMetodo.NDTD;
      radioButtonEquipamento.Checked = medida.local == LCLocal.EQUIPAMENTO;
      radioButtonParteAplicada.Checked = medida.local == LCLocal.PARTE_APLICADA;
      radioButtonTerra.Checked = medida.local == LCLocal.TERRA;
      radioButtonToque.Checked = medida.local == LCLocal.TOQUE;
      radioButtonPaciente.Checked = medida.local == LCLocal.PACIENTE;
      radioButtonAuxiliar.Checked = medida.local == LCLocal.AUXILIAR;
      radioButtonPacienteV110.Checked = medida.local == LCLocal.PACIENTEV110;
      radioButtonPolAmbas.Checked = medida.polaridade == LCPolaridade.AMBAS;
      radioButtonPolDir.Checked = medida.polaridade == LCPolaridade.DIRETA;
      radioButtonPolInv.Checked = medida.polaridade == LCPolaridade.INVERTIDA;
      numericUpDownTempo1.Value = medida.tempo1;
      numericUpDownTempo2.Value = medida.tempo2;
      numericUpDownImax.Value = medida.i_max;
      numericUpDownImin.Value = medida.i_min;
      medida.preencheControles(controlInstrucaoImagemObs1, checkBoxInicioAuto, form1.checkBoxScanner.Checked);
      if (nova) {
        buttonEliminar.Visible = false;
        Text = "Nova medida LC - corrente de fuga";
      } else {
        // The title shows a 1-based number, so index 0 gives "Medida LC/1".
        Text = "Medida LC/" + (medidaIndex + 1) + " - corrente de fuga";
      }
      CenterToScreen();
      // Set last, so the pairing handlers act only on changes the user makes.
      configInicialFinalizada = true;
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // The final else is the fallback, so with nothing checked this saves metodo NDTD and local PACIENTEV110.
      if (radioButtonDireto.Checked) medida.metodo = LCMetodo.DIRETO; else
      if (radioButtonAlternativo.Checked) medida.metodo = LCMetodo.ALTERNATIVO; else
      if (radioButtonNTL.Checked) medida.metodo = LCMetodo.NLTL; else
      if (radioButtonNLTD.Checked) medida.metodo = LCMetodo.NLTD; else
      if (radioButtonNDTL.Checked) medida.metodo = LCMetodo.NDTL; else
      medida.metodo = LCMetodo.NDTD;
      if (radioButtonEquipamento.Checked) medida.local = LCLocal.EQUIPAMENTO; else
      if (radioButtonParteAplicada.Checked) medida.local = LCLocal.PARTE_APLICADA; else
      if (radioButtonTerra.Checked) medida.local = LCLocal.TERRA; else
      if (radioButtonToque.Checked) medida.local = LCLocal.TOQUE; else
      if (radioButtonPaciente.Checked) medida.local = LCLocal.PACIENTE; else
      if (radioButtonAuxiliar.Checked) medida.local = LCLocal.AUXILIAR; else
      medida.local = LCLocal.PACIENTEV110;
      if (radioButtonPolAmbas.Checked) medida.polaridade = LCPolaridade.AMBAS; else
      if (radioButtonPolDir.Checked) medida.polaridade = LCPolaridade.DIRETA; else
      medida.polaridade = LCPolaridade.INVERTIDA;
      // None of the spinners set DecimalPlaces, so the int cast keeps the whole value.
      medida.tempo1 = (int)numericUpDownTempo1.Value;
      medida.tempo2 = (int)numericUpDownTempo2.Value;
      medida.i_max = (int)numericUpDownImax.Value;
      medida.i_min = (int)numericUpDownImin.Value;
      medida.extraiControles(controlInstrucaoImagemObs1, checkBoxInicioAuto);
      if (nova)
      {
        // Only a new config is appended here; an existing entry is written through medida, which
        // came from the list.
        form1.ensaio.configLGI2000LC.medidas.Add(medida);
      }
      form1.controlModificado = true;
      form1.atualizaDataGridLC();
      Close();
    }

    private void buttonEliminar_Click(object sender, EventArgs e)
    {
      // This button is hidden for a new config, so index always points at an existing list entry.
      form1.ensaio.configLGI2000LC.medidas.RemoveAt(index);
      form1.atualizaDataGridLC();
      form1.controlModificado = true;
      Close();
    }

    /// <summary>
    /// For example, switching from Direto to NTL while Equipamento is checked moves the local to
    /// Terra. That change then fires the local handler, which sees Terra with a non-Direto method
    /// and changes nothing, so the two handlers do not loop.
    /// </summary>
    private void radioButtonMetodo_CheckedChanged(object sender, EventArgs e)
    {
      if (!configInicialFinalizada) return;
      if (radioButtonDireto.Checked || radioButtonAlternativo.Checked) { 
        if (!radioButtonEquipamento.Checked && !radioButtonParteAplicada.Checked)
        {
          radioButtonEquipamento.Checked = true;
        }
      } else 
      {
        if (radioButtonEquipamento.Checked || radioButtonParteAplicada.Checked)
        {
          radioButtonTerra.Checked = true;
        }
      }
    }

    /// <summary>
    /// For example, picking Toque while Direto is checked switches the method to NTL.
    /// </summary>
    private void radioButtonLocal_CheckedChanged(object sender, EventArgs e)
    {
      if (!configInicialFinalizada) return;
      if (radioButtonEquipamento.Checked || radioButtonParteAplicada.Checked)
      {
        if (!radioButtonDireto.Checked && !radioButtonAlternativo.Checked)
        {
          radioButtonDireto.Checked = true;
        }
      } else
      {
        if (radioButtonDireto.Checked || radioButtonAlternativo.Checked)
        {
          radioButtonNTL.Checked = true;
        }
      }
    }

    private void numericUpDownTempo1_ValueChanged(object sender, EventArgs e)
    {
      // The label sits over the spinner and marks 0 as manual timing.
      if (numericUpDownTempo1.Value == 0) labelT1Manual.Visible = true; else labelT1Manual.Visible = false;
    }

    private void radioButtonPolDirInv_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton r = (RadioButton)sender;
      // This handler does not check configInicialFinalizada, so the message also appears when the
      // constructor loads a saved Direta or Invertida polarity.
      if (r.Checked && string.Equals(form1.textBoxEquip.Text, "LGI2000")) MessageBox.Show("No LGI2000 as polaridades direta e invertida só funcionam em firmwares a partir da versão 1.14. Os firmwares anteriores realizam medidas somente na opção ambas");
    }
  }
}
