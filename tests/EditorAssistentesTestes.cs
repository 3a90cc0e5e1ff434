using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using editor;
using Xunit;

namespace Testes
{
    /// <summary>
    /// The editor's configuration assistants, "Clonar grupo" and "Clonar medida", on a Form1 laid
    /// out for the model by its own defineLayout. The forms are shown modeless so their buttons
    /// can be pressed.
    /// </summary>
    public class EditorAssistentesTestes
    {
        /// <summary>The control named nome in f, or null when f has none.</summary>
        static T controle<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true).FirstOrDefault();
        }

        /// <summary>Sets the assistant's position of each order slot (1-based) and presses OK.</summary>
        static void confirma(Form1 form1, Form assistente, params int[] posicoes)
        {
            assistente.Show();
            for (int i = 0; i < posicoes.Length; i++)
                controle<ComboBox>(assistente, "comboBoxOrdem" + (i + 1)).SelectedIndex = posicoes[i];
            form1.controlModificado = false;
            controle<Button>(assistente, "buttonOK").PerformClick();
        }

        static int[] ordens(Form1 form1)
        {
            return new[] { form1.comboBoxOrdem1.SelectedIndex, form1.comboBoxOrdem2.SelectedIndex,
                form1.comboBoxOrdem3.SelectedIndex, form1.comboBoxOrdem4.SelectedIndex };
        }

        [Fact]
        public void AssistenteLGI2000_aplica_posicoes_e_fecha_lacunas()
        {
            Form1 form1 = EditorTestes.editorCom("LGI2000", "Padrão");
            // GB 2°, LC 1°, IR not run, TF 4°: TF closes up to 3°.
            confirma(form1, new FormLGI2000Assistente(form1), 2, 1, 0, 4);
            Assert.Equal(new[] { 2, 1, 0, 3 }, ordens(form1));
            Assert.True(form1.controlModificado);
        }

        [Fact]
        public void AssistenteHGI7000_troca_posicoes_pelos_handlers_dos_combos()
        {
            Form1 form1 = EditorTestes.editorCom("HGI7000", "HGI7000F");
            form1.comboBoxOrdem1.SelectedIndex = 1;
            form1.comboBoxOrdem2.SelectedIndex = 2;
            form1.comboBoxOrdem3.SelectedIndex = 3;
            form1.comboBoxOrdem4.SelectedIndex = 4;
            // HP 2° takes GB's place, GB then takes 1°, LC is dropped, IR moves to 3°.
            confirma(form1, new FormHGI7000Assistente(form1, false), 2, 1, 0, 3);
            Assert.Equal(new[] { 2, 1, 0, 3 }, ordens(form1));
        }

        [Fact]
        public void AssistenteHG371_com_TF_aplica_posicoes()
        {
            Form1 form1 = EditorTestes.editorCom("HG371+TF371", "Padrão");
            FormHG371Assistente assistente = new FormHG371Assistente(form1);
            Assert.Null(controle<ComboBox>(assistente, "comboBoxOrdem4"));
            confirma(form1, assistente, 0, 2, 1);
            Assert.Equal(new[] { 0, 2, 1 }, ordens(form1).Take(3));
        }

        static Form1 editorComQuatroLC()
        {
            Form1 form1 = EditorTestes.editorCom("HGI7000", "Padrão");
            for (int t = 1; t <= 4; t++)
            {
                ConfigMedidaHGI7000LC m = new ConfigMedidaHGI7000LC();
                m.tempo1 = t;
                form1.ensaio.configHGI7000LC.medidas.Add(m);
            }
            form1.controlModificado = false;
            return form1;
        }

        static void clonaGrupo(FormClonaMedidaLC f, int primeira, int ultima)
        {
            f.Show();
            controle<NumericUpDown>(f, "numericUpDownPrimeira").Value = primeira;
            controle<NumericUpDown>(f, "numericUpDownUltima").Value = ultima;
            controle<Button>(f, "buttonOK").PerformClick();
        }

        [Fact]
        public void ClonaGrupoLC_insere_clones_apos_o_grupo()
        {
            Form1 form1 = editorComQuatroLC();
            clonaGrupo(new FormClonaMedidaLC(form1), 2, 3);
            var medidas = form1.ensaio.configHGI7000LC.medidas;
            Assert.Equal(new[] { 1, 2, 3, 2, 3, 4 }, medidas.Select(m => m.tempo1));
            Assert.NotSame(medidas[1], medidas[3]);
            Assert.True(form1.controlModificado);
        }

        [Fact]
        public void ClonaGrupoLC_recusa_intervalo_invertido_ou_fora_da_lista()
        {
            Form1 form1 = editorComQuatroLC();
            FormClonaMedidaLC f = new FormClonaMedidaLC(form1);
            // Each refusal shows a modal warning; a timer closes it and counts it.
            int avisos = 0;
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToArray()) { avisos++; m.Close(); }
            };
            timer.Start();
            clonaGrupo(f, 3, 2);
            clonaGrupo(f, 4, 5);
            timer.Dispose();
            Assert.Equal(2, avisos);
            Assert.Equal(new[] { 1, 2, 3, 4 }, form1.ensaio.configHGI7000LC.medidas.Select(m => m.tempo1));
            Assert.False(form1.controlModificado);
            f.Close();
        }

        [Fact]
        public void Clonar_medida_em_aba_sem_medidas_nao_faz_nada()
        {
            // A new LGI2000 routine's GB, LC, IR and TF buttons, and the HGI7000/LCT7300 LC one.
            Form1 form1 = EditorTestes.editorCom("LGI2000", "Padrão");
            foreach (string botao in new[] { "buttonClonarMedidaLGIGB", "buttonClonarMedidaLGILC", "buttonClonarMedidaLGIIR", "buttonClonarMedidaLGITF", "buttonClonarMedida" })
                typeof(Form1).GetMethod(botao + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form1, new object[] { null, EventArgs.Empty });
        }
    }
}
