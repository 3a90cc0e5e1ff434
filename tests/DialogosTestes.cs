/*
 * Runs Form1 with the in-process simulated tester and answers the windows ExecutaEnsaio opens
 * during a run: instruction, redo and final data. Responde starts a WinForms timer that finds each
 * newly visible window of a type, records it, and clicks a chosen button on that window's own
 * thread after an optional preparation step. Each test disposes the timer in a using block and
 * then inspects the recorded windows. simulador reaches the tester object inside USB.USBLib by
 * reflection, so an answer can change the simulated device mid-run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CONTROLADOR;
using Xunit;
using static Testes.AmbienteControlador;

namespace Testes
{
    /// <summary>
    /// As janelas abertas por ExecutaEnsaio durante um ensaio pela janela principal e o testador
    /// simulado (USB.USBLib): instrução, refazer e dados finais, respondidas pelo teste.
    /// </summary>
    public class DialogosTestes
    {
        /// <summary>
        /// The {0} placeholder inside medidaHP is filled by string.Format with extra elements, such
        /// as inicio and instrucao, or with nothing.
        /// </summary>
        const string HP = "<ensaioHP><ordem>1</ordem><quant>1</quant><medidaHP><tempo>10</tempo><tensao>1000</tensao><corrente>10</corrente>{0}</medidaHP></ensaioHP>";
        const string GB = "<ensaioGB><ordem>1</ordem><quant>1</quant><medidaGB><tempo>10</tempo><corrente>10</corrente><rMax>100</rMax></medidaGB></ensaioGB>";

        /// <summary>
        /// Um timer responde cada janela T que abrir (pela thread dela, que para FormRefazer e
        /// FormFinal é a do ensaio): prepara e clica o botão. respondidas guarda as janelas
        /// respondidas.
        /// </summary>
        static Timer Responde<T>(List<T> respondidas, Func<T, Button> botao, Action<T> prepara = null) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // Only windows that have a handle, are visible and have not been answered yet are
                // taken, and they are copied to a list before the loop.
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.IsHandleCreated && f.Visible && !respondidas.Contains(f)).ToList())
                {
                    // The window is recorded before BeginInvoke, so a later tick cannot answer it
                    // twice while the click is still pending.
                    respondidas.Add(form);
                    form.BeginInvoke((Action)(() =>
                    {
                        if (prepara != null) prepara(form);
                        botao(form).PerformClick();
                    }));
                }
            };
            timer.Start();
            return timer;
        }

        static string ensaioInstrucao(bool continua)
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                amb.Ensaio("rotina", "<geral><testador>104</testador></geral>" + string.Format(HP, "<inicio>False</inicio><instrucao>Conecte as garras</instrucao>"));
                Form1 form = amb.AbreForm1();
                List<FormInstrucao> instrucoes = new List<FormInstrucao>();
                bool paiDesabilitado = false;
                // The preparation records whether Form1 was disabled while the instruction was
                // open; Form1 must be enabled again after the run.
                using (Responde(instrucoes, f => continua ? f.btnContinuar : f.btnCancelar, f => paiDesabilitado = !form.Enabled))
                {
                    Inicia(form, "rotina", "ID1");
                    string relatorio = AguardaFim(form);
                    Assert.Single(instrucoes);
                    Assert.Equal("Ensaio de rigidez dielétrica - Medida 1", instrucoes[0].Text);
                    Assert.True(paiDesabilitado);
                    Assert.True(form.Enabled);
                    return relatorio;
                }
            }
        }

        [Fact]
        public void Instrucao_OK_segue_com_a_medida()
        {
            string relatorio = ensaioInstrucao(true);
            Assert.Contains("Realizando Medida1", relatorio);
            Assert.Contains("Resultado final - APROVADO", relatorio);
        }

        [Fact]
        public void Instrucao_cancelada_encerra_o_ensaio()
        {
            string relatorio = ensaioInstrucao(false);
            Assert.DoesNotContain("Realizando Medida1", relatorio);
            Assert.Contains("ENSAIO CANCELADO", relatorio);
        }

        /// <summary>O testador simulado que USB.USBLib usa, para mudar o dispositivo durante o ensaio.</summary>
        static Simulador.TestadorSimulado simulador(Form1 form)
        {
            // Reads the non-public instance field "testador" of the form's USB.USBLib object.
            return (Simulador.TestadorSimulado)typeof(USB.USBLib).GetField("testador", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.comunicacao.usb);
        }

        [Fact]
        public void Refazer_repete_a_medida_reprovada()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // An ATERRAMENTO of 500 exceeds the rMax of 100, so the first GB result fails. The
                // answer lowers it to 50 before clicking REFAZER, so the repeated measurement
                // passes and Medida1 appears twice.
                amb.Testador("ATERRAMENTO", 500);
                amb.Ensaio("rotina", "<geral><testador>104</testador><refazReprovadas>True</refazReprovadas></geral>" + GB);
                Form1 form = amb.AbreForm1();
                List<FormRefazer> perguntas = new List<FormRefazer>();
                // O operador corrige o aterramento e pede para refazer.
                using (Responde(perguntas, f => f.btn1, f => simulador(form).config.aterramento = 50))
                {
                    Inicia(form, "rotina", "ID2");
                    string relatorio = AguardaFim(form);
                    Assert.Single(perguntas);
                    Assert.Equal("REFAZER", perguntas[0].btn1.Text);
                    Assert.Equal(2, relatorio.Split('\n').Count(l => l.Contains("Resultado Medida1")));
                    Assert.Contains("500mR REPROVADO", relatorio);
                    Assert.Contains("Resultado final - APROVADO", relatorio);
                }
            }
        }

        [Fact]
        public void GB_aberto_reprovar_e_continuar_nao_pergunta_de_novo()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // With GB_ABERTO and reprovaGBAberto False, the run still asks once. Choosing btn2
                // records SUP as the failed value and ends the run as failed without asking again.
                amb.Testador("GB_ABERTO", 1);
                amb.Ensaio("rotina", "<geral><testador>104</testador><refazReprovadas>True</refazReprovadas><reprovaGBAberto>False</reprovaGBAberto></geral>" + GB);
                Form1 form = amb.AbreForm1();
                List<FormRefazer> perguntas = new List<FormRefazer>();
                using (Responde(perguntas, f => f.btn2))
                {
                    Inicia(form, "rotina", "ID3");
                    string relatorio = AguardaFim(form);
                    Assert.Single(perguntas);
                    Assert.Equal("REPROVAR E CONTINUAR", perguntas[0].btn2.Text);
                    Assert.Contains("SUP mR REPROVADO", relatorio);
                    Assert.Contains("Resultado final - REPROVADO", relatorio);
                }
            }
        }

        [Fact]
        public void Dados_finais_vao_para_o_relatorio()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // One enabled final field, "Lacre", is filled with L-777 before OK, and the saved
                // result file must contain it.
                amb.Configura(c => c.dadosDigitadosFinal.campos = new List<CampoDigitado> { new CampoDigitado { nome = "Lacre", habilitado = true } });
                amb.Ensaio("rotina", "<geral><testador>104</testador></geral>" + string.Format(HP, ""));
                Form1 form = amb.AbreForm1();
                List<FormFinal> finais = new List<FormFinal>();
                using (Responde(finais, f => f.btnOK, f => f.textBoxesCampos[0].Text = "L-777"))
                {
                    Inicia(form, "rotina", "ID4");
                    AguardaFim(form);
                    Assert.Single(finais);
                    string linha = form.textoSaida.Lines.First(l => l.StartsWith("Resultados gravados em: "));
                    Assert.Contains("L-777", File.ReadAllText(linha.Substring(24)));
                }
            }
        }

        /// <summary>
        /// Com os dados finais abertos, o arquivo parcial diz que a ordem 4 terminou: retomado
        /// (como depois de um controlador fechado à força), o ensaio vai direto ao veredito, aos
        /// dados finais e ao relatório.
        /// </summary>
        [Fact]
        public void Retoma_depois_do_ultimo_passo_da_ordem_vai_ao_veredito()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                amb.Configura(c => c.dadosDigitadosFinal.campos = new List<CampoDigitado> { new CampoDigitado { nome = "Lacre", habilitado = true } });
                // Replace moves the only step to ordem 4.
                amb.Ensaio("rotina", "<geral><testador>104</testador></geral>" + string.Format(HP, "").Replace("<ordem>1</ordem>", "<ordem>4</ordem>"));
                Form1 form = amb.AbreForm1();
                string parcial = "resultados/parciais/ID5.parcial";
                List<FormFinal> finais = new List<FormFinal>();
                // While the first final-data window is open, the partial file is copied, capturing
                // a run whose last step has finished.
                using (Responde(finais, f => f.btnOK, f => { if (finais.Count == 1) File.Copy(parcial, "copia.parcial"); }))
                {
                    Inicia(form, "rotina", "ID5");
                    AguardaFim(form);
                    // The finished run deleted the partial file, so the copy is moved back and
                    // resumed directly with retomaEnsaio.
                    File.Move("copia.parcial", parcial);
                    form.retomaEnsaio(parcial);
                    string relatorio = AguardaFim(form);

                    // Both the original and the resumed run open the final data. The resumed
                    // report measures nothing again and still ends approved, deleting the partial
                    // file.
                    Assert.Equal(2, finais.Count);
                    Assert.DoesNotContain("Realizando", relatorio);
                    Assert.Contains("Resultado final - APROVADO", relatorio);
                    Assert.False(File.Exists(parcial));
                }
            }
        }
    }
}
