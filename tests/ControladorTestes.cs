/*
 * Drives the main Form1 end to end against a simulated tester, reached either in-process through
 * USB.USBLib or as a separate Testador.exe process over TCP. It then checks the window's fields,
 * the report text and the files written to disk. Each test creates an AmbienteControlador in a
 * using block, sets the simulated device's behaviour with Testador, registers a definition with
 * Ensaio and, where needed, changes configuration with Configura, all before opening the form.
 * Runs are started with Inicia, and AguardaFim waits for the end and returns the report.
 * Aguarda(() => false, n) is used as a plain pause.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CONTROLADOR;
using Xunit;
using static Testes.AmbienteControlador;

namespace Testes
{
    /// <summary>
    /// A janela principal do controlador com o testador simulado (USB.USBLib ou Testador.exe):
    /// ensaios de cada família, parada, retomada, início pelo equipamento, resultados gravados no
    /// testador e a configuração da validação.
    /// </summary>
    public class ControladorTestes
    {
        /// <summary>
        /// The testador value 116 matches the CODIGO given to the simulated device in the HG371
        /// tests, whose status text names it HG371+TF371. The ordem values run the steps as HP,
        /// then GB, then TF. The start-button test reuses this definition.
        /// </summary>
        const string HG371TF371 = "<geral><testador>116</testador></geral>"
            + "<ensaioHP><ordem>1</ordem><quant>1</quant><medidaHP><tempo>10</tempo><tensaoMinima>1200</tensaoMinima><tensaoMaxima>1300</tensaoMaxima><corrente>5</corrente></medidaHP></ensaioHP>"
            + "<ensaioGB><ordem>2</ordem><quant>1</quant><medidaGB><tempo>10</tempo><corrente>10</corrente><rMax>100</rMax></medidaGB></ensaioGB>"
            + "<ensaioTF><ordem>3</ordem><quant>1</quant><medidaTF><tempo>10</tempo><vmin>200</vmin><vmax>240</vmax><imax>5</imax><papmax>2000</papmax><patmax>2000</patmax><fpmax>1</fpmax></medidaTF></ensaioTF>";

        // IR por último: uma reprovação antes do TF abriria a pergunta (MessageBox) do ensaio funcional.
        const string LGI2000 = "<geral><testador>105</testador></geral>"
            + "<ensaioGB><ordem>1</ordem><quant>1</quant><medidaGB><tempo>10</tempo><r_max>100</r_max></medidaGB></ensaioGB>"
            + "<ensaioLC><ordem>2</ordem><quant>1</quant><medidaLC><tempo1>10</tempo1><i_max>500</i_max></medidaLC></ensaioLC>"
            + "<ensaioTF><ordem>3</ordem><quant>1</quant><medidaTF><tempo>10</tempo><v_min>200</v_min><v_max>240</v_max><p_max>2000</p_max></medidaTF></ensaioTF>"
            + "<ensaioIR><ordem>4</ordem><quant>1</quant><medidaIR><tempo>10</tempo><r_min>1000</r_min><r_max>6000000</r_max></medidaIR></ensaioIR>";

        /// <summary>
        /// Um ensaio completo pela janela: confere o veredito, os contadores e o relatório gravado,
        /// que devolve.
        /// </summary>
        static string ensaioCompleto(AmbienteControlador amb, string ensaio, string veredito)
        {
            // Registers the definition under the name "rotina" and starts it with identification
            // "ID-" plus the verdict, so the saved result file can be checked for that exact id.
            amb.Ensaio("rotina", ensaio);
            Form1 form = amb.AbreForm1();
            Inicia(form, "rotina", "ID-" + veredito);
            string relatorio = AguardaFim(form);

            Assert.Contains("Resultado final - " + veredito, relatorio);
            Assert.Equal("1", form.textBoxEnsaiosRealizados.Text);
            // One run and one verdict: with "REPROVADO", for example, the form must show 0
            // approved and 1 reproved.
            Assert.Equal(veredito == "APROVADO" ? "1" : "0", form.textBoxAprovados.Text);
            Assert.Equal(veredito == "APROVADO" ? "0" : "1", form.textBoxReprovados.Text);
            Assert.NotEqual("", form.textBoxDuracaoMedia.Text);
            // Substring(24) drops the 24-character prefix "Resultados gravados em: ", leaving the
            // path of the saved file.
            string linha = form.textoSaida.Lines.First(l => l.StartsWith("Resultados gravados em: "));
            Assert.Contains("ID-" + veredito, File.ReadAllText(linha.Substring(24)));
            // The start button must be enabled again once a run ends.
            Assert.True(form.btnInicia.Enabled);
            return relatorio;
        }

        [Fact]
        public void Ensaio_HGI7000_com_HP_GB_LC_IR_aprova()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // Cada passo começa aguardando o desbloqueio; a isolação, última, é medida depois dele.
                amb.Testador("DESBLOQUEIO", 2);
                string relatorio = ensaioCompleto(amb, HGI7000, "APROVADO");
                // The Medida1 result must appear after the isolation step starts, proving the last
                // step was measured. If that marker is absent, IndexOf gives -1 and Substring
                // throws, which also fails the test.
                Assert.Contains("Resultado Medida1", relatorio.Substring(relatorio.IndexOf("isolação - Iniciando")));
            }
        }

        [Fact]
        public void Ensaio_HG371_TF371_aprova()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                amb.Testador("CODIGO", 116);
                ensaioCompleto(amb, HG371TF371, "APROVADO");
            }
        }

        [Fact]
        public void Ensaio_LGI2000_com_isolacao_baixa_reprova()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                amb.Testador("CODIGO", 105);
                // The ISOLACAO value of 500 is below the r_min of 1000 in the definition, so the
                // last step, and with it the whole run, fails.
                amb.Testador("ISOLACAO", 500);
                ensaioCompleto(amb, LGI2000, "REPROVADO");
            }
        }

        /// <summary>Responde à instrução que ExecutaEnsaio abriu: Continuar ou Cancelar.</summary>
        static void respondeInstrucao(Form1 form, bool continua)
        {
            // Waits until the instruction window exists and is visible before clicking. Clearing
            // formInstrucao afterwards makes the next call wait for a new window instead of
            // finding this one again.
            Assert.True(Aguarda(() => form.formInstrucao != null && form.formInstrucao.Visible));
            (continua ? form.formInstrucao.btnContinuar : form.formInstrucao.btnCancelar).PerformClick();
            form.formInstrucao = null;
        }

        /// <summary>
        /// PARAR no início da medida (o passo fica sem veredito) e na última consulta (o passo
        /// termina medido); depois de cada um nenhuma janela do ensaio cancelado fica aberta e o
        /// ensaio seguinte começa do primeiro passo, esperando a instrução.
        /// </summary>
        [Fact]
        public void Stop_durante_medida_cancela_ensaio()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // The HP step has inicio False and an instruction, so every run first opens the
                // instruction window. The GB step with ordem 2 must never start after a stop,
                // which the "aterramento" check confirms.
                amb.Ensaio("rotina", "<geral><testador>104</testador></geral>"
                    + "<ensaioHP><ordem>1</ordem><quant>1</quant><medidaHP><inicio>False</inicio><instrucao>Conecte as garras</instrucao><tempo>10</tempo><tensao>1000</tensao><corrente>10</corrente></medidaHP></ensaioHP>"
                    + "<ensaioGB><ordem>2</ordem><quant>1</quant><medidaGB><tempo>10</tempo><corrente>10</corrente><rMax>100</rMax></medidaGB></ensaioGB>");
                Form1 form = amb.AbreForm1();
                Control valorHP = form.painelIndicadorHP.Controls["labelValor"];
                // First pass stops as soon as Stop is enabled; second pass waits until HP's value
                // label leaves "---".
                foreach (bool tardio in new[] { false, true })
                {
                    Inicia(form, "rotina", "PARA");
                    respondeInstrucao(form, true);
                    // o HP medindo; tardio: depois do valor parcial, durante a espera pela última consulta
                    Assert.True(Aguarda(() => form.btnStop.Enabled && (!tardio || valorHP.Text != "---")));
                    // Stop is clicked from the test thread, then the report is awaited as for a
                    // normal end.
                    form.btnStop.PerformClick();
                    string relatorio = AguardaFim(form);

                    // An early stop leaves the step unmeasured, while a late stop still records
                    // Medida1; the HP result label reads APROVADO only in the late case.
                    Assert.Contains(tardio ? "Resultado Medida1" : "Medida interrompida", relatorio);
                    Assert.EndsWith("ENSAIO CANCELADO\n", relatorio);
                    Assert.DoesNotContain("aterramento", relatorio);
                    Assert.Equal(tardio, form.painelIndicadorHP.Controls["labelResultado"].Text == "APROVADO");
                    // Allows up to 2000 ms for every instruction window of the cancelled run to
                    // close.
                    Assert.True(Aguarda(() => !Application.OpenForms.OfType<FormInstrucao>().Any(), 2000));
                    // Cancelled runs are not counted, and every start control must be usable again
                    // afterwards.
                    Assert.Equal(0, form.ensaiosRealizados);
                    Assert.True(form.Enabled && form.btnInicia.Enabled && form.comboBoxEnsaios.Enabled && !form.btnStop.Enabled);
                }

                // After the two cancels, a new run must begin from the first step. It shows the
                // instruction, and during a 500 ms pause no measurement may start before the
                // answer.
                Inicia(form, "rotina", "SEGUE");
                Assert.True(Aguarda(() => form.formInstrucao != null && form.formInstrucao.Visible));
                Aguarda(() => false, 500);
                Assert.DoesNotContain("Realizando Medida1", form.textoSaida.Text);
                respondeInstrucao(form, true);
                string segundo = AguardaFim(form);
                Assert.DoesNotContain("Medida interrompida", segundo);
                Assert.Contains("Resultado final - APROVADO", segundo);
            }
        }

        [Fact]
        public void Fechar_janela_durante_medida_cancela_ensaio()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                amb.Ensaio("rotina", HGI7000);
                Form1 form = amb.AbreForm1();
                Inicia(form, "rotina", "FECHA");
                Assert.True(Aguarda(() => form.btnStop.Enabled));
                // The assertions follow Close with no wait, so closing the window must itself
                // finish the cancel, clear ensaioExecutando and write "Medida interrompida", all
                // without reaching the GB step.
                form.Close();

                Assert.False(form.ensaioExecutando);
                Assert.Contains("Medida interrompida", form.textoSaida.Text);
                Assert.DoesNotContain("aterramento", form.textoSaida.Text);
            }
        }

        [Fact]
        public void Retoma_ensaio_interrompido_no_passo_salvo()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // GB runs first. IR is second with inicio False, so an instruction window stands
                // between the two steps and can be used to cancel after GB is done.
                amb.Ensaio("rotina", "<geral><testador>104</testador></geral>"
                    + "<ensaioGB><ordem>1</ordem><quant>1</quant><medidaGB><tempo>10</tempo><corrente>10</corrente><rMax>100</rMax></medidaGB></ensaioGB>"
                    + "<ensaioIR><ordem>2</ordem><quant>1</quant><medidaIR><inicio>False</inicio><tempo>10</tempo><tensao>500</tensao><r_min>1000</r_min><r_max>6000000</r_max></medidaIR></ensaioIR>");
                // The tester runs as a separate process, and the form connects to it only because
                // TCP is enabled in the configuration.
                Process testador = amb.IniciaTestadorTCP();
                amb.Configura(c => c.tcpHabilitada = true);
                Form1 form = amb.AbreForm1();
                // Waits until the model has been read over the network before starting.
                Assert.True(Aguarda(() => form.testadorModelo != 0));
                Inicia(form, "rotina", "RETOMA");
                respondeInstrucao(form, false); // o ensaio para antes do IR
                Assert.EndsWith("ENSAIO CANCELADO\n", AguardaFim(form));
                // A cancelled run must leave its partial file, named after the identification,
                // under resultados/parciais.
                string parcial = "resultados/parciais/RETOMA.parcial";
                Assert.True(File.Exists(parcial));
                form.Close();
                // The tester process is ended and awaited so the reopened controller starts with
                // no device present.
                testador.Kill();
                testador.WaitForExit();

                // O controlador aberto de novo, antes do testador, oferece a retomada quando o testador
                // conecta pela rede.
                bool? conectadoNaOferta = null;
                // This is a WinForms timer, so its Tick runs on the UI thread while the resume
                // question's modal loop is pumping. Polling every 50 ms, it records whether the
                // newest Form1 already had a device and a model when the question appeared, then
                // answers Yes.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form pergunta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Retomar ensaio");
                    if (pergunta == null) return;
                    timer.Stop();
                    Form1 novo = Application.OpenForms.OfType<Form1>().Last();
                    conectadoNaOferta = novo.comunicacao.dispositivoDisponivel() && novo.testadorModelo != 0;
                    pergunta.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick();
                };
                timer.Start();
                // The form opens before the tester process starts again, so the question must wait
                // for the TCP connection.
                form = amb.AbreForm1();
                amb.IniciaTestadorTCP();
                // The resumed run goes straight to the IR instruction, which is accepted.
                respondeInstrucao(form, true);
                timer.Dispose();
                Assert.True(conectadoNaOferta);
                string relatorio = AguardaFim(form);

                // GB is not repeated, IR runs, the saved identification is kept, and the partial
                // file is deleted once the run completes.
                Assert.DoesNotContain("aterramento", relatorio);
                Assert.Contains("isolação - Iniciando", relatorio);
                Assert.Contains("Identificação: RETOMA", relatorio);
                Assert.Contains("Resultado final - APROVADO", relatorio);
                Assert.False(File.Exists(parcial));
            }
        }

        [Fact]
        public void Inicio_recusado_sem_ensaio_ou_sem_testador()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            using (ConfirmaIdentificacao("NAO"))
            {
                // SEM_USB leaves the device undetected, which the status bar must show.
                amb.Testador("SEM_USB", 1);
                amb.Ensaio("rotina", HGI7000);
                Form1 form = amb.AbreForm1();
                Assert.Contains("não detectado", form.toolStripStatusLabel1.Text);

                // With nothing selected, Start only asks for a configuration. Once an entry is
                // selected, it reports the missing tester instead of starting.
                form.btnInicia.PerformClick();
                Assert.Contains("Selecione uma configuração de ensaio.", form.textoSaida.Text);
                form.comboBoxEnsaios.SelectedIndex = 0;
                form.btnInicia.PerformClick();
                Assert.Contains("Testador não detectado", form.textoSaida.Text);

                // A 300 ms pause confirms no run starts late.
                Aguarda(() => false, 300);
                Assert.False(form.ensaioExecutando);
                Assert.True(form.btnInicia.Enabled && form.comboBoxEnsaios.Enabled);
            }
        }

        [Fact]
        public void Conecta_por_TCP_ao_Testador_exe()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                amb.Testador("CODIGO", 116);
                amb.Testador("FIRMWARE", 123);
                amb.Testador("NUMSERIE", 4321);
                // Writes 944 zero bytes as space-separated "00" pairs, then passes that file to
                // the tester process as a full path.
                File.WriteAllText("memoria.txt", string.Join(" ", Enumerable.Repeat("00", 2 * 8 * 59)));
                amb.Testador("MEMORIA", Path.GetFullPath("memoria.txt"));
                amb.IniciaTestadorTCP();
                amb.Configura(c => c.tcpHabilitada = true);
                Form1 form = amb.AbreForm1();

                // Two entries in the results list mean the device memory was read over TCP. The
                // status text shows firmware 123 as 1.23 and code 116 as HG371+TF371.
                Assert.True(Aguarda(() => form.comboBoxResultados.Items.Count == 2));
                Assert.Equal(116, form.testadorModelo);
                Assert.Equal(123, form.testadorFirmware);
                Assert.Equal(4321, form.testadorNumSerie);
                Assert.Equal("Dispositivo WIFI conectado.HG371+TF371 ID: 4321 Firmware: 1.23", form.toolStripStatusLabel1.Text);
            }
        }

        [Fact]
        public void Botao_start_do_equipamento_inicia_ensaio()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                amb.Testador("CODIGO", 116);
                var testador = amb.IniciaTestadorTCP();
                // SOMENTE_EQUIP leaves the window's Start button disabled even with a definition
                // selected.
                amb.Configura(c => { c.tcpHabilitada = true; c.cfgInicio = CfgInicio.SOMENTE_EQUIP; });
                amb.Ensaio("rotina", HG371TF371);
                Form1 form = amb.AbreForm1();
                Assert.True(Aguarda(() => form.comunicacao.dispositivoDisponivel() && form.testadorModelo == 116));
                form.comboBoxEnsaios.SelectedIndex = 0;
                Assert.False(form.btnInicia.Enabled);

                ConfirmaIdentificacao("START");
                // A blank line written to the tester process's standard input stands for the
                // device's start button, and it starts the selected run.
                testador.StandardInput.WriteLine();
                string relatorio = AguardaFim(form);

                Assert.Contains("Identificação: START", relatorio);
                Assert.Contains("Resultado final - APROVADO", relatorio);
                Assert.False(form.btnInicia.Enabled);
            }
        }

        [Fact]
        public void Resultado_gravado_no_testador_vira_relatorio_TXT()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // Registro HGI7000 (firmware 1.37): um passo de HP, id SERIE-42, 1500 V e 1,234 mA, e
                // um de LC com 220 V nas três fases.
                byte[] registro = new byte[8 * 59];
                // Bytes are placed at fixed offsets in a zeroed buffer of 8 × 59 bytes. The
                // assertions below look for the values stored there in the generated TXT.
                registro[2] = registro[3] = 1;
                registro[6] = 1;
                registro[7] = 2;
                new byte[] { 0xDC, 0, 0xDC, 0, 0xDC, 0 }.CopyTo(registro, 10);
                registro[16] = 1;
                new byte[] { 15, 3, 24, 10, 30, 0 }.CopyTo(registro, 17);
                "REF00001SERIE-42            ".Select(c => (byte)c).ToArray().CopyTo(registro, 23);
                new byte[] { 0xDC, 0x05 }.CopyTo(registro, 52);
                new byte[] { 0xD2, 0x04 }.CopyTo(registro, 72);
                // The memory file holds two-digit uppercase hex bytes separated by spaces, the
                // same format used in the TCP test.
                File.WriteAllText("memoria.txt", string.Join(" ", registro.Select(b => b.ToString("X2"))));
                amb.Testador("MEMORIA", Path.GetFullPath("memoria.txt"));
                Form1 form = amb.AbreForm1();
                // The single record must appear as the entry "1/1".
                Assert.Equal(new object[] { "1/1" }, form.comboBoxResultados.Items.Cast<object>());

                // Selecting the entry is what turns the record into a TXT report and logs its
                // path.
                form.comboBoxResultados.SelectedIndex = 0;

                string linha = form.textoSaida.Lines.First(l => l.Contains(" gravado em: "));
                // Adding 13 skips the text " gravado em: " to reach the file path, which must lie
                // under resultados.
                string arquivo = linha.Substring(linha.IndexOf(" gravado em: ") + 13);
                Assert.StartsWith("resultados", arquivo);
                string txt = File.ReadAllText(arquivo);
                Assert.Contains("SERIE-42", txt);
                Assert.Contains("15/03/2024", txt);
                Assert.Contains("1500", txt);
                Assert.Contains("Tensão de alimentação: 220V 220V 220V", txt);
                Assert.DoesNotContain("Configurações", txt); // sem ensaio escolhido, só o que o registro tem

                // LGI2000 com firmware 1.03 (103): as partes do registro vêm com 60 bytes.
                byte[] lgi = File.ReadAllLines(Path.Combine(Raiz, "stubs", "Testador", "memoria", "LGI2000.mem"))
                    .SelectMany(l => l.Split('#')[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Select(b => Convert.ToByte(b, 16)).ToArray();
                // The bytes come from the .mem file, with anything after '#' on a line ignored.
                // They are written back in the same hex format with eight zero bytes appended.
                File.WriteAllText("memoria.txt", string.Join(" ", lgi.Concat(new byte[8]).Select(b => b.ToString("X2"))));
                // A new form is opened after changing the code and firmware, so the record is read
                // with those values.
                amb.Testador("CODIGO", 105);
                amb.Testador("FIRMWARE", 103);
                form = amb.AbreForm1();
                form.comboBoxResultados.SelectedIndex = 0;
                linha = form.textoSaida.Lines.First(l => l.Contains(" gravado em: "));
                txt = File.ReadAllText(linha.Substring(linha.IndexOf(" gravado em: ") + 13));
                Assert.Contains("EQ-00077", txt);
                Assert.Contains("20/04/2024", txt);
            }
        }

        [Fact]
        public void Configuracao_da_validacao_gravada_em_cfg_valida_e_lida_de_volta()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            using (FormValidacao formValidacao = new FormValidacao())
            {
                // The form is shown so its controls are live. Pressing OK writes the settings to
                // the cfg file.
                formValidacao.Show();
                formValidacao.checkBoxHabilitada.Checked = true;
                formValidacao.textBoxServidor.Text = "127.0.0.1";
                formValidacao.textBoxBD.Text = "auditoria";
                formValidacao.textBoxAdm.Text = "admin";
                formValidacao.textBoxConfiguradores.Text = "ana,rui";
                formValidacao.btnOK.PerformClick();
                // Resets the static Validacao state so carrega must restore every value from the
                // file.
                Validacao.habilitada = false;
                Validacao.servidor = Validacao.bd = Validacao.adm = "";
                Validacao.configuradores.Clear();
                try
                {
                    Validacao.carrega();
                    Assert.True(Validacao.habilitada);
                    Assert.Equal("127.0.0.1", Validacao.servidor);
                    Assert.Equal("auditoria", Validacao.bd);
                    Assert.Equal("admin", Validacao.adm);
                    Assert.Equal(new[] { "ana", "rui" }, Validacao.configuradores);

                    // Sem SQL Server aqui o relatório falha (a mensagem de erro é fechada) e não deixa o arquivo aberto.
                    Timer timer = new Timer { Interval = 200 };
                    // Closes every modal form every 200 ms, so the error message geraRelatorio
                    // shows cannot block the test.
                    timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.Close(); };
                    timer.Start();
                    Validacao.geraRelatorio();
                    timer.Dispose();
                    // Opening with FileShare.None throws if the CSV is still held open by
                    // geraRelatorio.
                    File.Open("relatorio_validacao.csv", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
                }
                finally
                {
                    Validacao.habilitada = false; // sem SQL Server nos outros testes
                }
            }
        }
    }
}
