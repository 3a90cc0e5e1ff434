/*
 * Round-trip tests for the editor's routine files. editorCom builds a Form1 for an equipment and
 * variant, steps are added to the routine's lists by reflection, the private save method writes a
 * temporary .ens, and a fresh Form1 loads it through the private load method. executa runs those
 * private methods under a timer that closes any modal window and fails the test, so an error
 * message cannot hang the run. descreve turns every field of every list into text, so one string
 * comparison covers the whole routine. Other tests read the saved XML directly, load one file over
 * another, and go through Arquivo > Novo.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using editor;
using Xunit;

namespace Testes
{
    /// <summary>
    /// The editor's .ens save and load (Form1.salvaEnsaioXML / carregarArquivoXML, as the menu
    /// items call them) for every layout family, and the tags every step shares.
    /// </summary>
    public class EditorTestes
    {
        /// <summary>
        /// Sets equipment and variant and only then calls defineLayout, so the order combos offer
        /// that family's tests; the dialog tests reuse it for the BELDALIX case.
        /// </summary>
        internal static Form1 editorCom(string equip, string variacao)
        {
            Form1 form1 = new Form1();
            form1.textBoxEquip.Text = equip;
            form1.textBoxEquipVar.Text = variacao;
            form1.defineLayout();
            return form1;
        }

        /// <summary>
        /// Runs Form1's private method; a MessageBox it opens (its error path) is closed by a timer
        /// and fails the test instead of blocking.
        /// </summary>
        static void executa(Form1 form1, string metodo, string arquivo)
        {
            bool mensagem = false;
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, and
            // Invoke below runs synchronously, so the tick can fire only inside a modal loop such
            // as a MessageBox's, which is exactly the case to catch.
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                // Copied to an array first because closing a form changes OpenForms during
                // enumeration; form1 itself is excluded, and only modal forms count.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f != form1 && f.Modal) { mensagem = true; f.Close(); }
            };
            timer.Start();
            // An exception thrown inside the method arrives wrapped in TargetInvocationException
            // and fails the test.
            typeof(Form1).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form1, new object[] { arquivo });
            // Disposing stops the timer, so it cannot touch the forms of a later step or test.
            timer.Dispose();
            Assert.False(mensagem, metodo + " mostrou uma mensagem de erro");
        }

        static Form1 salvaEAbre(Form1 form1)
        {
            // A GUID in "N" form gives each call its own file name, so tests running at the same
            // time never share a file.
            string arquivo = Path.Combine(Path.GetTempPath(), "editor_" + Guid.NewGuid().ToString("N") + ".ens");
            try
            {
                executa(form1, "salvaEnsaioXML", arquivo);
                // A new Form1, so everything compared after loading comes from the file and not
                // from the saving form.
                Form1 aberto = new Form1();
                executa(aberto, "carregarArquivoXML", arquivo);
                return aberto;
            }
            finally { File.Delete(arquivo); }
        }

        /// <summary>Gives every public field of a step a value that depends on s (0 or 1).</summary>
        static void preenche(object medida, int s)
        {
            // Only public instance fields are touched. With s = 0 an int becomes 1, a double 0.5,
            // a decimal 0.25, a bool true and a string its field name plus 0; with s = 1 they
            // become 0, 1.5, 1.25, false and name plus 1. The two steps differ in every field, so
            // a dropped or swapped step shows up. A byte[] keeps its array and gets element 2 set
            // to 200 or element 3 to 201, which needs an array of at least four bytes already
            // there.
            foreach (FieldInfo f in medida.GetType().GetFields())
            {
                if (f.FieldType == typeof(int)) f.SetValue(medida, 1 - s);
                else if (f.FieldType == typeof(double)) f.SetValue(medida, s + 0.5);
                else if (f.FieldType == typeof(decimal)) f.SetValue(medida, s + 0.25m);
                else if (f.FieldType == typeof(bool)) f.SetValue(medida, s == 0);
                else if (f.FieldType == typeof(string)) f.SetValue(medida, f.Name + s);
                else if (f.FieldType == typeof(byte[])) ((byte[])f.GetValue(medida))[s + 2] = (byte)(200 + s);
            }
        }

        /// <summary>Every field of every step of every list in the routine, as text.</summary>
        static string descreve(Ensaio ensaio)
        {
            StringBuilder sb = new StringBuilder();
            // Walks each public field of Ensaio; every one must hold an object with a medidas
            // field, since GetField returns null otherwise and the GetValue on it throws.
            foreach (FieldInfo config in typeof(Ensaio).GetFields())
            {
                object c = config.GetValue(ensaio);
                sb.Append(config.Name).Append(":");
                // The list's own settings first, with medidas excluded so its steps are written
                // once, below.
                foreach (FieldInfo f in c.GetType().GetFields().Where(f => f.Name != "medidas")) sb.Append(f.GetValue(c)).Append(";");
                foreach (object medida in (IList)c.GetType().GetField("medidas").GetValue(c))
                {
                    sb.Append(" [");
                    foreach (FieldInfo f in medida.GetType().GetFields())
                        sb.Append(f.Name).Append("=").Append(f.GetValue(medida) is byte[] b ? string.Join(",", b) : f.GetValue(medida)).Append(" ");
                    sb.Append("]");
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }

        static int[] ordens(Form1 form1)
        {
            // A combo with nothing selected gives -1, so slots left empty compare equal as -1.
            return new[] { form1.comboBoxOrdem1, form1.comboBoxOrdem2, form1.comboBoxOrdem3, form1.comboBoxOrdem4 }.Select(c => c.SelectedIndex).ToArray();
        }

        [Theory]
        [InlineData("HGI7000", "Padrão", "configBELDALIX configHGI7000GB configHGI7000LC")]
        [InlineData("HGI7000", "HGI7000T", "configBELDALIX configHGI7000GB configHGI7000LC configHGI7000IR")]
        [InlineData("HGI7000", "HGI7000F", "configBELDALIX configHGI7000GB configHGI7000LC configHGI7000IR")]
        [InlineData("HP7100", "Padrão", "configBELDALIX")]
        [InlineData("HP7100", "HP7100IR", "configBELDALIX configHGI7000IR")]
        [InlineData("HP7100", "HP7100CC", "configBELDALIX")]
        [InlineData("GBT7200", "Padrão", "configHGI7000GB")]
        [InlineData("LCT7300", "Padrão", "configHGI7000LC")]
        [InlineData("HG371", "Padrão", "configHG371HP configHG371GB")]
        [InlineData("HG371+TF371", "Padrão", "configHG371HP configHG371GB configHG371TF")]
        [InlineData("HGF148", "Padrão", "configHG371HP configHG371GB configHG371TF")]
        [InlineData("LGI2000", "Padrão", "configLGI2000GB configLGI2000LC configLGI2000IR configLGI2000TF")]
        [InlineData("LGI3000", "Padrão", "configLGI2000GB configLGI2000LC configLGI2000IR configLGI2000TF")]
        public void Rotina_salva_e_aberta_mostra_os_mesmos_passos_e_ordens(string equip, string variacao, string listas)
        {
            Form1 form1 = editorCom(equip, variacao);
            // Scanner on, and current control for the LGI2000 family, so the settings these
            // options add are saved and compared too; the loaded form must then show current
            // control selected.
            form1.checkBoxScanner.Checked = true;
            if (listas.Contains("configLGI2000TF")) form1.ensaio.configLGI2000TF.formaControle = 1;
            foreach (string lista in listas.Split(' '))
            {
                object config = typeof(Ensaio).GetField(lista).GetValue(form1.ensaio);
                IList medidas = (IList)config.GetType().GetField("medidas").GetValue(config);
                for (int s = 0; s < 2; s++)
                {
                    // The step type is the list's generic argument, so each list gets two new
                    // steps of its own type, filled with s = 0 and s = 1.
                    object medida = Activator.CreateInstance(medidas.GetType().GetGenericArguments()[0]);
                    preenche(medida, s);
                    medidas.Add(medida);
                }
            }
            // Every test the layout offers runs, in the reverse of the slot order.
            ComboBox[] usados = new[] { form1.comboBoxOrdem1, form1.comboBoxOrdem2, form1.comboBoxOrdem3, form1.comboBoxOrdem4 }.Where(c => c.Items.Count > 0).ToArray();
            // With three slots in use they get indexes 3, 2 and 1; index 0 is never chosen,
            // because it leaves a test not run and its steps out of the file.
            for (int i = 0; i < usados.Length; i++) usados[i].SelectedIndex = usados.Length - i;

            Form1 aberto = salvaEAbre(form1);

            // Equipment, variant, slot order and every field of every list must all survive the
            // round trip.
            Assert.Equal(equip, aberto.textBoxEquip.Text);
            Assert.Equal(variacao, aberto.textBoxEquipVar.Text);
            Assert.Equal(ordens(form1), ordens(aberto));
            Assert.Equal(descreve(form1.ensaio), descreve(aberto.ensaio));
            if (listas.Contains("configLGI2000TF")) Assert.True(((RadioButton)aberto.Controls.Find("radioButtonTFCorrente", true)[0]).Checked);
            form1.Dispose();
            aberto.Dispose();
        }

        [Fact]
        public void Padrao_seletivo_com_parte_aplicada_0_aberto_apos_outro_tipo_marca_0()
        {
            Form1 form1 = editorCom("LGI2000", "Padrão");
            string arquivoB = Path.Combine(Path.GetTempPath(), "editor_" + Guid.NewGuid().ToString("N") + ".ens");
            string arquivo0 = Path.Combine(Path.GetTempPath(), "editor_" + Guid.NewGuid().ToString("N") + ".ens");
            // The same routine saved twice, once with applied part B and once with 0.
            form1.radioButtonPAB.Checked = true;
            executa(form1, "salvaEnsaioXML", arquivoB);
            form1.radioButtonPA0.Checked = true;
            executa(form1, "salvaEnsaioXML", arquivo0);
            Form1 aberto = new Form1();
            // Both files load into one form, B first, so the form already has B selected when file
            // 0 loads.
            executa(aberto, "carregarArquivoXML", arquivoB);
            executa(aberto, "carregarArquivoXML", arquivo0);
            File.Delete(arquivoB);
            File.Delete(arquivo0);
            // Loading file 0 must select the 0 button itself instead of leaving the previous
            // choice.
            Assert.True(aberto.radioButtonPA0.Checked);
            form1.Dispose();
            aberto.Dispose();
        }

        [Fact]
        public void Passo_editado_e_salvo_guarda_instrucao_imagem_observacao_inicio_e_scanner()
        {
            Form1 form1 = editorCom("HP7100", "HP7100IR");
            form1.checkBoxScanner.Checked = true;
            // Index 1 makes IR run, so its step list goes into the file.
            form1.comboBoxOrdem2.SelectedIndex = 1;
            ConfigMedidaHGI7000IR medida = new ConfigMedidaHGI7000IR();
            medida.inicio = false;
            medida.instrucao = "Ligue o cabo";
            medida.imagem = "/tmp/cabo.png";
            medida.observacao = "Obs";
            medida.scanner = new byte[] { 0, 1, 0, 0, 0, 0, 9, 255 };
            form1.ensaio.configHGI7000IR.medidas.Add(medida);

            // The step goes through its dialog's controls unchanged.
            FormMedidaHGI7000IR dialogo = new FormMedidaHGI7000IR(form1, 0, false);
            dialogo.Show();
            ((Button)dialogo.Controls.Find("buttonOK", true)[0]).PerformClick();

            string arquivo = Path.Combine(Path.GetTempPath(), "editor_" + Guid.NewGuid().ToString("N") + ".ens");
            executa(form1, "salvaEnsaioXML", arquivo);
            XmlDocument doc = new XmlDocument();
            doc.Load(arquivo);
            // The step element sits under configEnsaio/ensaioIR; SelectSingleNode returns null if
            // that path changes, and the next assertion then fails.
            XmlNode m = doc.SelectSingleNode("/configEnsaio/ensaioIR/medidaIR");
            // The tags every step shares come first, in this order.
            Assert.Equal(new[] { "numero", "inicio", "instrucao", "imagem", "observacao", "scanner" },
                m.ChildNodes.Cast<XmlNode>().Take(6).Select(n => n.Name));
            // Scanner bytes are written as decimal numbers joined by commas, and the bool as
            // "False", the text Boolean.ToString gives.
            Assert.Equal("0,1,0,0,0,0,9,255", m["scanner"].InnerText);
            Assert.Equal("False", m["inicio"].InnerText);

            Form1 aberto = new Form1();
            executa(aberto, "carregarArquivoXML", arquivo);
            ConfigMedidaHGI7000IR lida = aberto.ensaio.configHGI7000IR.medidas.Single();
            Assert.False(lida.inicio);
            Assert.Equal("Ligue o cabo", lida.instrucao);
            Assert.Equal("/tmp/cabo.png", lida.imagem);
            Assert.Equal("Obs", lida.observacao);
            Assert.Equal(new byte[] { 0, 1, 0, 0, 0, 0, 9, 255 }, lida.scanner);

            // Saved again with IR not run and opened over the routine on screen: its step is gone.
            form1.comboBoxOrdem2.SelectedIndex = 0;
            executa(form1, "salvaEnsaioXML", arquivo);
            // Loading over a form that already holds the step replaces its list instead of adding
            // to it.
            executa(aberto, "carregarArquivoXML", arquivo);
            File.Delete(arquivo);
            Assert.Empty(aberto.ensaio.configHGI7000IR.medidas);

            // Arquivo > Novo and OK: the new routine has no file name, so Sim at exit asks for one.
            Timer timer = new Timer { Interval = 500 };
            // The timer presses button1 of any open FormSelecEquip, since the tick runs inside the
            // modal loop the Novo handler is waiting in.
            timer.Tick += (s, e) =>
            {
                foreach (FormSelecEquip f in Application.OpenForms.OfType<FormSelecEquip>().ToArray())
                    ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
            };
            timer.Start();
            // The handler is private and invoked directly, so null sender and arguments are
            // passed.
            typeof(Form1).GetMethod("novoToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aberto, new object[] { null, null });
            timer.Dispose();
            Assert.Null(aberto.nomeArquivoEditado);
            form1.Dispose();
            aberto.Dispose();
        }
    }
}
