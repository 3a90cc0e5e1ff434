/*
 * Round-trip tests between the editor and the controller. Each test fills an editor Form1 for one
 * piece of equipment, saves the routine to a temporary file through the editor's private
 * salvaEnsaioXML, and reads it back with CONTROLADOR's ConfigEnsaio. Reflection is needed twice:
 * once to call the private save method, and once, through campo, to reach private controls of
 * Form1. The assertions then check that step counts, test order, each step's fields and the
 * general and result options come through unchanged, including decimals that the editor saves and
 * the controller reads back as doubles.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CONTROLADOR;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Rotinas gravadas pelo próprio salvaEnsaioXML do editor e lidas pelo ConfigEnsaio do controlador.
    /// </summary>
    public class ConfigEnsaioTestes
    {
        /// <summary>
        /// Reads an instance field of any visibility by name. If the name does not exist, GetField
        /// returns null and the call fails with a NullReferenceException; a wrong T fails at the
        /// cast.
        /// </summary>
        static T campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Monta no editor a rotina do equipamento (como FormSelecEquip), deixa o teste preencher as
        /// medidas e as ordens, grava com salvaEnsaioXML e lê com ConfigEnsaio.
        /// </summary>
        static ConfigEnsaio salvaELe(string equip, string variacao, Action<editor.Form1> preenche)
        {
            // A fresh Guid name keeps each call's file separate from any other file in the temp
            // folder.
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".ens");
            editor.Form1 f = new editor.Form1();
            try
            {
                f.textBoxEquip.Text = equip;
                f.textBoxEquipVar.Text = variacao;
                // Runs after both equipment texts are set and before preenche, so preenche works
                // on the layout built for that equipment and variant.
                f.defineLayout();
                preenche(f);
                typeof(editor.Form1).GetMethod("salvaEnsaioXML", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { arquivo });
                // Cleared after saving, so the form is disposed with no pending modification.
                f.controlModificado = false;
                // The return value is built before the finally block runs, so the file still
                // exists while the constructor reads it.
                return new ConfigEnsaio(arquivo);
            }
            finally
            {
                f.Dispose();
                File.Delete(arquivo);
            }
        }

        [Fact]
        public void HGI7000_com_IR_gravado_pelo_editor_e_lido()
        {
            ConfigEnsaio e = salvaELe("HGI7000", "HGI7000F", f =>
            {
                // A default-constructed step goes first, so the filled step lands at index 1 and
                // the default inicio of the first step can be checked as true.
                f.ensaio.configBELDALIX.medidas.Add(new editor.ConfigMedidaBELDALIX());
                var hp = new editor.ConfigMedidaBELDALIX { v = 1500, vI = 300, vF = 200, tempo = 3, tempoS = 2, tempoD = 1, freq = 50, imax = 2.5m, imin = 0.5m };
                hp.inicio = false; hp.instrucao = "Conecte o cabo"; hp.observacao = "Fase"; hp.scanner[7] = 3;
                f.ensaio.configBELDALIX.medidas.Add(hp);
                f.ensaio.configHGI7000GB.medidas.Add(new editor.ConfigMedidaHGI7000GB { i = 25.5, rmax = 100, rmin = 5, tempo = 4, freq = 60 });
                f.ensaio.configHGI7000LC.medidas.Add(new editor.ConfigMedidaHGI7000LC { S5 = true, SF2 = false, DMT1 = 2, tempo2 = 7, CAmax = 500, CCmin = 3 });
                var ir = new editor.ConfigMedidaHGI7000IR { tensao = 1000, tempo = 6, r_max = 5000001, r_min = 2000 };
                ir.scanner[0] = 9;
                f.ensaio.configHGI7000IR.medidas.Add(ir);
                // Each order box's selected index is what the controller reads as that test's
                // order; a test with no order set, like TF here, reads back as 0.
                f.comboBoxOrdem1.SelectedIndex = 2; //HP
                f.comboBoxOrdem2.SelectedIndex = 1; //GB
                f.comboBoxOrdem3.SelectedIndex = 4; //LC
                f.comboBoxOrdem4.SelectedIndex = 3; //IR
                f.checkBoxModTrif.Checked = true;
            });

            Assert.Equal(104, e.testador);
            Assert.Equal(new[] { 2, 1, 4, 3, 0 }, new[] { e.ordemHP, e.ordemGB, e.ordemLC, e.ordemIR, e.ordemTF });
            // The counts follow what was added: two HP steps, one each of GB, LC and IR, and none
            // of TF.
            Assert.Equal(new[] { 2, 1, 1, 1, 0 }, new[] { e.configHP.num_medidas, e.configGB.num_medidas, e.configLC.num_medidas, e.configIR.num_medidas, e.configTF.num_medidas });
            MedidaHP hpl = e.configHP.medidas[1];
            Assert.Equal(new[] { 1500, 300, 200, 3, 2, 1, 50 }, new[] { hpl.v, hpl.vI, hpl.vF, hpl.tempo, hpl.tempoS, hpl.tempoD, hpl.freq });
            // The decimal 2.5m saved by the editor is read back as the double 2.5.
            Assert.Equal(2.5, hpl.iMax);
            Assert.Equal(0.5, hpl.iMin);
            Assert.False(hpl.inicio);
            Assert.Equal("Conecte o cabo", hpl.instrucao);
            Assert.Equal("Fase", hpl.observacao);
            // Setting scanner[7] gives an eight-entry byte array in which every other entry is
            // still 0.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 3 }, hpl.scanner);
            Assert.True(e.configHP.medidas[0].inicio);
            Assert.Equal(25.5, e.configGB.medidas[0].i);
            Assert.Equal(new[] { 100, 5, 4, 60 }, new[] { e.configGB.medidas[0].r_max, e.configGB.medidas[0].r_min, e.configGB.medidas[0].tempo, e.configGB.medidas[0].freq });
            MedidaLC lc = e.configLC.medidas[0];
            Assert.True(lc.S5 && !lc.SF2 && e.configLC.temModTrif);
            Assert.Equal(new[] { 2, 7, 500, 3 }, new[] { lc.DMT1, lc.tempo2, lc.CAmax, lc.CCmin });
            MedidaIR irl = e.configIR.medidas[0];
            Assert.Equal(1000, irl.tensao);
            // r_max and r_min come back as uint, hence the u suffix, and 5000001 passes through
            // unchanged.
            Assert.Equal(5000001u, irl.r_max);
            Assert.Equal(2000u, irl.r_min);
            Assert.Equal(9, irl.scanner[0]);
        }

        [Fact]
        public void HG371_TF371_gravado_pelo_editor_e_lido()
        {
            ConfigEnsaio e = salvaELe("HG371+TF371", "Padrão", f =>
            {
                f.ensaio.configHG371HP.medidas.Add(new editor.ConfigMedidaHG371HP { tempo = 60, vmin = 1200, vmax = 1300, imax = 5.5m, imin = 0.2m });
                // A GB step is added but GB gets no order, and its count is asserted as 0 below,
                // so a step of an unordered test is not read.
                f.ensaio.configHG371GB.medidas.Add(new editor.ConfigMedidaHG371GB());
                f.ensaio.configHG371TF.medidas.Add(new editor.ConfigMedidaHG371TF
                {
                    tomada = 2, vLimite = 250, iLimite = 10.5m, tempo = 8, vMin = 200, vMax = 240, iMin = 0.1m, iMax = 8.5m,
                    papMin = 10, papMax = 2000, patMin = 5, patMax = 1800, fpMin = 0.8m, fpMax = 1m
                });
                f.comboBoxOrdem1.SelectedIndex = 1; //HP
                f.comboBoxOrdem3.SelectedIndex = 2; //TF; GB não realiza
            });

            Assert.Equal(116, e.testador);
            Assert.Equal(new[] { 1, 0, 2, 0, 0 }, new[] { e.ordemHP, e.ordemGB, e.ordemTF, e.ordemLC, e.ordemIR });
            Assert.Equal(new[] { 1, 0, 1 }, new[] { e.configHP.num_medidas, e.configGB.num_medidas, e.configTF.num_medidas });
            MedidaHP hp = e.configHP.medidas[0];
            Assert.Equal(new[] { 60, 1200, 1300 }, new[] { hp.tempo, hp.vMin, hp.vMax });
            Assert.Equal(5.5, hp.iMax);
            MedidaTF tf = e.configTF.medidas[0];
            Assert.Equal(new[] { 2, 250, 8, 10, 2000, 5, 1800 }, new[] { tf.tomada, tf.limite_v, tf.tempo, tf.pap_min, tf.pap_max, tf.pat_min, tf.pat_max });
            // Mixing int and double literals makes new[] a double[], so the integer fields are
            // compared as doubles: v_min 200 as 200.0, and fpMax 1m as 1.0.
            Assert.Equal(new[] { 10.5, 200, 240, 0.1, 8.5, 0.8, 1 }, new[] { tf.limite_pi, tf.v_min, tf.v_max, tf.i_min, tf.i_max, tf.fp_min, tf.fp_max });
        }

        [Fact]
        public void LGI2000_gravado_pelo_editor_e_lido_com_opcoes_gerais_e_de_resultados()
        {
            ConfigEnsaio e = salvaELe("LGI2000", "Padrão", f =>
            {
                f.ensaio.configLGI2000GB.medidas.Add(new editor.ConfigMedidaGB { tempo = 4, r_max = 200, r_min = 10 });
                f.ensaio.configLGI2000LC.medidas.Add(new editor.ConfigMedidaLC());
                f.ensaio.configLGI2000LC.medidas.Add(new editor.ConfigMedidaLC { metodo = 4, local = 6, polaridade = 2, tempo1 = 2, tempo2 = 9, i_max = 500, i_min = 1 });
                // An r_max of 100000 is below the 100000000 that the IR dialog treats as no limit,
                // so it is an ordinary limit.
                f.ensaio.configLGI2000IR.medidas.Add(new editor.ConfigMedidaIR { tipo = 1, tempo = 7, r_max = 100000, r_min = 2000 });
                // This selects current mode, yet the step also sets p_max and p_min, and both the
                // power and the current limits are read back.
                f.ensaio.configLGI2000TF.formaControle = 1;
                f.ensaio.configLGI2000TF.medidas.Add(new editor.ConfigMedidaTF { tempo = 12, v_max = 240, v_min = 200, i_max = 2.5, i_min = 0.5, p_max = 600, p_min = 50, limite_pi = 3, limite_v = 250 });
                f.comboBoxOrdem1.SelectedIndex = 4; //GB
                f.comboBoxOrdem2.SelectedIndex = 3; //LC
                f.comboBoxOrdem3.SelectedIndex = 2; //IR
                f.comboBoxOrdem4.SelectedIndex = 1; //TF
                // Checked below as the string "BF" in equipSobTestePA.
                f.radioButtonPABF.Checked = true;
                // These controls are private in Form1, so campo fetches them by field name, while
                // textArquivoResultados and textDiretorioResultados are reached directly.
                campo<TextBox>(f, "textBoxTipo").Text = "Monitor";
                campo<TextBox>(f, "textBoxReferencia").Text = "REF-9";
                campo<CheckBox>(f, "checkBoxRefazerReprovadas").Checked = true;
                campo<RadioButton>(f, "radioButtonCSVUnico").Checked = true;
                f.textArquivoResultados.Text = "todos.csv";
                f.textDiretorioResultados.Text = "saida";
                campo<CheckBox>(f, "checkBoxTipoNome").Checked = true;
            });

            Assert.Equal(105, e.testador);
            Assert.Equal(new[] { 4, 3, 2, 1, 0 }, new[] { e.ordemGB, e.ordemLC, e.ordemIR, e.ordemTF, e.ordemHP });
            Assert.Equal(new[] { 1, 2, 1, 1, 0 }, new[] { e.configGB.num_medidas, e.configLC.num_medidas, e.configIR.num_medidas, e.configTF.num_medidas, e.configHP.num_medidas });
            Assert.Equal(new[] { 4, 200, 10 }, new[] { e.configGB.medidas[0].tempo, e.configGB.medidas[0].r_max, e.configGB.medidas[0].r_min });
            MedidaLC lc = e.configLC.medidas[1];
            Assert.Equal(new[] { 4, 6, 2, 2, 9, 500, 1 }, new[] { lc.metodo, lc.local, lc.polaridade, lc.tempo1, lc.tempo2, lc.i_max, lc.i_min });
            Assert.Equal(1, e.configIR.medidas[0].tipo);
            Assert.Equal(100000u, e.configIR.medidas[0].r_max);
            MedidaTF tf = e.configTF.medidas[0];
            Assert.Equal(1, e.configTF.formaControle);
            Assert.Equal(new[] { 12, 600, 50, 250 }, new[] { tf.tempo, tf.p_max, tf.p_min, tf.limite_v });
            Assert.Equal(new[] { 240, 200, 2.5, 0.5, 3 }, new[] { tf.v_max, tf.v_min, tf.i_max, tf.i_min, tf.limite_pi });

            Assert.Equal("Monitor", e.tipo);
            Assert.Equal("BF", e.equipSobTestePA);
            Assert.True(e.opcaoRefazerReprovadas);
            Assert.Equal("REF-9", e.gravacaoResultados.referencia);
            Assert.Equal(TipoOpcaoGravacao.CSV_UNICO, e.gravacaoResultados.opcaoGravacao);
            Assert.Equal("todos.csv", e.gravacaoResultados.arquivoResultados);
            Assert.Equal("saida", e.gravacaoResultados.diretorioResultados);
            Assert.True(e.gravacaoResultados.tipoNome);
        }
    }
}
