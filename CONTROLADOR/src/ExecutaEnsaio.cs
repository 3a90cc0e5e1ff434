using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Serilog;

namespace CONTROLADOR
{
    /// <summary>
    /// Holds the state of one run. The configuration is taken from pai.ensaio when the object is
    /// built, so later changes to pai.ensaio do not affect a run already created. The methods block
    /// with Thread.Sleep and spin on pai flags while the operator or the tester responds, and touch
    /// controls only through invoke calls.
    /// </summary>
    class ExecutaEnsaio
    {
        /// <summary>
        /// Parent form. Supplies the communication object, the indicator panels, the buttons, the
        /// counters and the flags that this class reads and clears.
        /// </summary>
        private Form1 pai;
        /// <summary>
        /// Configuration captured at construction. Apart from the run itself, only the resume path
        /// and the folder-retry path in gravaResultadoEnsaio write to it (the inicio flag of one
        /// measurement and the results directory).
        /// </summary>
        private ConfigEnsaio ensaio;
        /// <summary>
        /// The result being filled. Every Executa method writes its measurements here,
        /// gravaEnsaioParcial serialises it, and the final grade in Inicia is read back from it.
        /// </summary>
        private Resultado resultado;
        /// <summary>
        /// Output box for the report. It is written only through escreve queued with BeginInvoke,
        /// so lines appear in the order they are queued.
        /// </summary>
        private RichTextBox textoSaida;
        /// <summary>
        /// The unlock-wait window last opened by abreFormAguardaDesbloqueio(true). Calling it with
        /// false closes this same instance.
        /// </summary>
        private FormAguardaDesbloqueio formAguardaDesbloqueio;
        /// <summary>
        /// Set only by the resume constructor. Each Executa method clears it once it has taken
        /// parcialMedidasFinalizadas as its starting index, so only the first test type reached on
        /// resume starts part-way through.
        /// </summary>
        private bool parcialRetomando; //utilizado quando o ensaio foi interrompido e será retomado
        /// <summary>
        /// Index of the next measurement still to run in the current test type. It is reset to 0
        /// when a type starts fresh and raised after each completed measurement before the partial
        /// file is saved.
        /// </summary>
        private int parcialMedidasFinalizadas;
        /// <summary>
        /// Order slot (1 to 4) in progress. On resume, executaEnsaioOrdem skips every slot below
        /// this value.
        /// </summary>
        private int parcialOrdemExecutando;
        /// <summary>
        /// Path of the partial XML file. The resume constructor sets it to the file chosen by the
        /// operator, and every gravaEnsaioParcial call reassigns it from the result id or the start
        /// time.
        /// </summary>
        private string parcialArquivo;
        /// <summary>
        /// Each branch of executaEnsaioOrdem repeats its Executa method while this is true. Inicia
        /// clears it before the first slot.
        /// </summary>
        public Boolean reiniciaMedida; //utilizado nas medidas refazer

        /// <summary>
        /// Serilog logger for start, finish, per-measurement progress and the coded communication
        /// errors.
        /// </summary>
        private ILogger log;

        /// <summary>
        /// Indexed directly by pai.comunicacao.codErroRecebido. Index 3 is the value this class
        /// sets itself when the operator interrupts a measurement, and index 0 is the code the
        /// ground bond path treats as an open circuit.
        /// </summary>
        private string[] msgsErro = { "Erro durante a medida - Cabos desconectados",
                                       "Erro durante a medida - Falha interna",
                                       "Erro durante a medida - Falha no ajuste de corrente",
                                     "Medida interrompida",
                                     "Erro durante a medida - Sobrecorrente",
                                     "Erro durante a medida - Alimentação fora do intervalo",
                                     "Erro durante a medida - Tensão fora do intervalo",
                                     "Erro durante a medida - Falha no ajuste de tensão",
                                     "Erro durante a medida - Tensão acima do limite (Vlim)",
                                     "Erro durante a medida - Corrente acima do limite (Ilim)",
                                     " ",
                                     "Os ensaios não estão habilitados no equipamento"};

        /// <summary>
        /// Signature of escreve. Used with textoSaida.BeginInvoke so report lines are written on
        /// the control's thread.
        /// </summary>
        private delegate void EscreveDelegate(String texto, System.Drawing.Color cor);
        /// <summary>
        /// Signature of abreFormInstrucao, invoked through pai.BeginInvoke so the instruction form
        /// is created on the form's thread.
        /// </summary>
        private delegate void AbreFormInstrucaoDelegate(Form1 pai, String titulo, String instrucao, String imagem);

        /// <summary>
        /// Signature of abreFormAguardaDesbloqueio. The Boolean chooses between opening and closing
        /// the window.
        /// </summary>
        private delegate void AbreFormAguardaDesbloqueioDelegate(Boolean abre);

        /// <summary>
        /// Constructor for a fresh run. It zeroes the resume counters and leaves resultado unset,
        /// because Inicia builds it.
        /// </summary>
        public ExecutaEnsaio(Form1 _pai)
        {
            pai = _pai;
            ensaio = pai.ensaio;
            textoSaida = pai.textoSaida;
            parcialMedidasFinalizadas = 0;
            parcialOrdemExecutando = 0;
            parcialRetomando = false;
            log = Serilog.Log.ForContext<Comunicacao>();
        }

        /// <summary>
        /// Constructor for resuming. It only stores the partial file path; carregaEnsaioParcial,
        /// called from Inicia, fills resultado and the order and index counters from that file.
        /// </summary>
        public ExecutaEnsaio(Form1 _pai, String arquivoEnsaioParcial)
        {
            pai = _pai;
            ensaio = pai.ensaio;
            textoSaida = pai.textoSaida;
            parcialRetomando = true;
            parcialArquivo = arquivoEnsaioParcial;
            log = Serilog.Log.ForContext<Comunicacao>();
        }



        /// <summary>
        /// Sends a two-byte query (the Testador.T3581 address followed by 'a') and waits using
        /// argument 1. Any answer other than TipoResposta.SEM_RESPOSTA counts as connected, so an
        /// error reply still returns true.
        /// </summary>
        private Boolean verificaLGI2000Conectado()
        {
            int resposta;

            //verifica se o LGI2000 está com os cabos conectados e ligado no CA
            pai.comunicacao.pacoteEnviar[0] = Testador.T3581;
            pai.comunicacao.pacoteEnviar[1] = (byte)'a';
            // The reply classification comes from solicitaRespostaEquipamento. Only the no-answer
            // case is told apart here.
            resposta = pai.comunicacao.solicitaRespostaEquipamento(1);
            if (resposta == TipoResposta.SEM_RESPOSTA) return false; else return true;
        }

        /// <summary>
        /// Starts or aborts a run. If cancelaEnsaio is already set on entry, it only restores the
        /// buttons and clears the flag, and no measurement runs. Otherwise it runs every order
        /// slot, grades the run, updates the statistics and writes the output. The UI is restored
        /// on every exit path: tester not found, cancellation during the run, or normal end.
        /// </summary>
        public void Inicia()
        {            
            // Handles a cancellation requested before the run began. Nothing is logged and no
            // partial file is touched.
            if (pai.cancelaEnsaio)
            {
                Utils.SynchronizedInvoke(pai.btnInicia, () => { pai.btnInicia.Enabled = true; }); //libera ID                
                Utils.SynchronizedInvoke(pai.comboBoxEnsaios, () => { pai.comboBoxEnsaios.Enabled = true; }); //libera a troca de configuração
                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });
                pai.cancelaEnsaio = false;
            }
            else
            {
                // Local copies taken right after the counters change, so the lambdas given to
                // SynchronizedInvoke show those values rather than reading pai later.
                int ensaiosRealizadosLocal;
                int ensaiosAprovadosLocal;
                int ensaiosReprovadosLocal;

                // Cleared again on each of the three exits of this method: the tester check
                // failing, a cancellation, or normal completion.
                pai.ensaioExecutando = true;

                Boolean lgi2000conectado;
                String txt;
                EscreveDelegate delegado = new EscreveDelegate(escreve);

                if (!parcialRetomando)
                { //cria o arquivo com o resultado, somente se não estiver retomando um ensaio
                    // A fresh run builds a new Resultado from the form and the configuration, then
                    // copies the identification and operator that the form collected before the
                    // start.
                    resultado = new Resultado(pai, ensaio);
                    resultado.id = pai.idPreenchido;
                    resultado.operador = pai.operadorPreenchido;
                }
                else
                {
                    // On resume, resultado is replaced by the saved one and the order and index
                    // counters are restored. The header below then prints the identification
                    // stored in the file.
                    carregaEnsaioParcial();
                }

                log.Information("Ensaio iniciado");
                // Records the start together with the identification and the configuration file
                // name through Validacao.InsereBD.
                Validacao.InsereBD("ENSAIO-INICIO", "Ensaio iniciado. Indentificação: <" + resultado.id + ">. Configuração: " + ensaio.arquivo);



                //imprime no resultado o cabeçalho
                if (ensaio.testador == Testador.T3581)
                {
                    // Up to three connection attempts. For example, attempts 1 and 2 get no answer
                    // and attempt 3 also fails: the counter reaches 3, the loop breaks and the
                    // failure branch runs. If attempt 2 answers, the while condition ends the loop
                    // early.
                    int tentativasLGI2000;
                    tentativasLGI2000 = 0;
                    do
                    {
                        lgi2000conectado = verificaLGI2000Conectado();
                        tentativasLGI2000++;
                        if (tentativasLGI2000 == 3) break;
                    } while (!lgi2000conectado);
                    if (!lgi2000conectado)
                    {
                        // Shown from this worker thread with a plain MessageBox. The run stops
                        // before any header line or partial file is written, even though resultado
                        // has already been created and the start already logged.
                        MessageBox.Show("O LGI2000 não foi conectado ao computador.", "Ensaio cancelado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnInicia.Enabled = true; });
                        Utils.SynchronizedInvoke(pai.comboBoxEnsaios, () => { pai.comboBoxEnsaios.Enabled = true; });
                        Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });
                        pai.cancelaEnsaio = false;
                        pai.ensaioExecutando = false;
                        return;
                    }
                }






                // Header lines are queued one after another with BeginInvoke, so they appear in
                // this order ahead of every measurement line.
                textoSaida.BeginInvoke(delegado, "Relatório de ensaio", Color.Black);
                txt = "Arquivo de configuração: " + ensaio.arquivo;
                textoSaida.BeginInvoke(delegado, txt, Color.Black);
                // The date comes from resultado.data, the same value gravaEnsaioParcial uses to
                // name the file when there is no identification.
                txt = "Data e hora: " + resultado.data.ToString("dd/MM/yyyy HH:mm:ss");
                textoSaida.BeginInvoke(delegado, txt, Color.Black);
                txt = "Identificação: " + resultado.id;
                textoSaida.BeginInvoke(delegado, txt, Color.Black);
                txt = "Operador: " + resultado.operador;
                textoSaida.BeginInvoke(delegado, txt, Color.Black);


                //realiza a sequência de medidas conforme a sequencia definida em st.ordem.
                reiniciaMedida = false;
                // Each call runs whichever test type has that order number; a slot with no type
                // assigned does nothing. The calls still happen after a cancellation, but each one
                // returns at once because executaEnsaioOrdem checks cancelaEnsaio first.
                executaEnsaioOrdem(1);
                executaEnsaioOrdem(2);
                executaEnsaioOrdem(3);
                executaEnsaioOrdem(4);

                //solicita uma reinicialização dos relés ao final do ensaio
                if ((ensaio.testador == Testador.T3581) || (ensaio.testador == Testador.TR3581) || (ensaio.testador == 104) || (ensaio.testador == 108))
                {
                    // Short pause, then a relay reset for Testador.T3581, TR3581 and tester codes
                    // 104 and 108. A failed reset is only reported in red and does not change the
                    // result.
                    Thread.Sleep(100);
                    if (!pai.comunicacao.enviaResetReles(ensaio)) textoSaida.BeginInvoke(delegado, "Problema na reinicialização dos relés.", Color.Red);
                }

                //solicita para uma reinicialização das chaves do scanner na medida a partir da versão TESTADOR 1.3.7 e há scanner
                if (pai.testadorFirmware > 136 && ensaio.scanner)
                {
                    // A firmware value of 137 or above qualifies and 136 does not. As with the
                    // relay reset, a failure is only printed.
                    Thread.Sleep(100);
                    if (!pai.comunicacao.enviaResetScanner(ensaio)) textoSaida.BeginInvoke(delegado, "Problema na reinicialização das chaves do scanner.", Color.Red);
                }

                //Operador cancelou o ensaio com o botão stop ou fechou a janela
                if (pai.cancelaEnsaio == true)
                {
                    // The flag is cleared first so the next Inicia call is not taken as a
                    // cancellation. This branch skips grading, counters, the result file and the
                    // deletion of the partial file, so an unfinished run can still be resumed from
                    // disk.
                    pai.cancelaEnsaio = false;
                    Utils.SynchronizedInvoke(pai.btnInicia, () => { pai.btnInicia.Enabled = true; });                    
                    Utils.SynchronizedInvoke(pai.comboBoxEnsaios, () => { pai.comboBoxEnsaios.Enabled = true; });
                    Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });
                    textoSaida.BeginInvoke(delegado, "ENSAIO CANCELADO", Color.Black);
                    pai.ensaioExecutando = false;
                    if (pai.cfgInicio == CfgInicio.REMOTO)
                    {
                        pai.clipboardEnvia("#CONTROLADOR CANCELADO");
                    }

                    log.Information("Ensaio cancelado");
                    Validacao.InsereBD("CANCELAMENTO", "Ensaio cancelado");

                }

                //Fim dos ensaios
                else
                {
                    //---verifica o resultado final
                    resultado.resultadoFinal = true;
                    // The final grade is the AND of the test types with a nonzero order, and types
                    // with order 0 are ignored. Example: HP passes, GB has order 0 and IR fails,
                    // which gives false.
                    if (ensaio.ordemHP != 0) if (!resultado.resultadoHP.resultado) resultado.resultadoFinal = false;
                    if (ensaio.ordemGB != 0) if (!resultado.resultadoGB.resultado) resultado.resultadoFinal = false;
                    if (ensaio.ordemIR != 0) if (!resultado.resultadoIR.resultado) resultado.resultadoFinal = false;
                    if (ensaio.ordemLC != 0) if (!resultado.resultadoLC.resultado) resultado.resultadoFinal = false;
                    if (ensaio.ordemTF != 0) if (!resultado.resultadoTF.resultado) resultado.resultadoFinal = false;


                    //---Coloca a date e hora do fim do ensaio
                    resultado.dataFim = DateTime.Now;
                    // The duration counts from resultado.data. The cast truncates to whole
                    // seconds, so 95.8 s is recorded and shown as 95.
                    TimeSpan duracao = resultado.dataFim.Subtract(resultado.data);
                    int duracaoInt = (int)duracao.TotalSeconds;                        


                    txt = "Final: " + resultado.dataFim.ToString("dd/MM/yyyy HH:mm:ss");
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    txt = "Tempo de ensaio: " + duracaoInt.ToString() + " s";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    // Every finished run adds its duration to this list, and the average shown on
                    // the form is computed over all its entries.
                    pai.ensaiosDuracao.Add(duracaoInt);
                    //---Escreve o resultado final do ensaio
                    if (resultado.resultadoFinal)
                    {
                        // Only runs that reach this point change the approved or rejected
                        // counters; cancelled runs change neither.
                        textoSaida.BeginInvoke(delegado, "Resultado final - APROVADO", Color.Green);
                        pai.ensaiosAprovados++;

                    }
                    else
                    {
                        textoSaida.BeginInvoke(delegado, "Resultado final - REPROVADO", Color.Red);

                        pai.ensaiosReprovados++;
                    }

                    //---Envia pelo clipboard os resultados.
                    if (pai.cfgInicio == CfgInicio.REMOTO)
                    {
                        // In remote start mode the outcome is reported to the controlling program
                        // through the clipboard as a tagged text line.
                        if (resultado.resultadoFinal) { pai.clipboardEnvia("#CONTROLADOR FINAL APROVADO"); } else { pai.clipboardEnvia("#CONTROLADOR FINAL REPROVADO"); }

                    }

                    //---piscar a tela vermelha ou verde para avisar o operador
                    pai.indicadoresFinalizaEnsaio(resultado.resultadoFinal);

                    //---Incrementa ensaios realizados
                    pai.ensaiosRealizados++;
                    // ensaiosRealizados is raised only here, after the approved or rejected
                    // counter, so all three snapshots are consistent with each other.
                    ensaiosRealizadosLocal = pai.ensaiosRealizados;
                    ensaiosAprovadosLocal = pai.ensaiosAprovados;
                    ensaiosReprovadosLocal = pai.ensaiosReprovados;
                    Utils.SynchronizedInvoke(pai.textBoxEnsaiosRealizados, () => { pai.textBoxEnsaiosRealizados.Text = ensaiosRealizadosLocal.ToString(); });
                    Utils.SynchronizedInvoke(pai.textBoxEnsaiosRealizados, () => { pai.textBoxAprovados.Text = ensaiosAprovadosLocal.ToString(); });
                    Utils.SynchronizedInvoke(pai.textBoxEnsaiosRealizados, () => { pai.textBoxReprovados.Text = ensaiosReprovadosLocal.ToString(); });

                    //---atualiza duração média dos ensaios
                    Utils.SynchronizedInvoke(pai.textBoxDuracaoMedia, () => { pai.textBoxDuracaoMedia.Text = pai.ensaiosDuracao.Average().ToString("N0"); });

                    //Exibe janela para preencher dados finais, caso configurado
                    if (pai.config.dadosDigitadosFinal.habilitadoAlgum())
                    {
                        // Shown modally, so this thread waits until it closes. The form receives
                        // resultado and closes before the result file is written below.
                        FormFinal fmf = new FormFinal(pai, resultado);
                        fmf.ShowDialog();
                    }

                    //---Grava o arquivo de ensaio conforme a parametrização
                    gravaResultadoEnsaio();

                    //Apaga o ensaio parcial pois o ensaio encerrou normalmente
                    File.Delete(parcialArquivo);

                    //atualiza o id.ini
                    pai.grava_id(resultado.id, resultado.operador);

                    // The start button and configuration selector are released only after the
                    // result file is written, the partial file removed and the identification
                    // saved.
                    Utils.SynchronizedInvoke(pai.btnInicia, () => { pai.btnInicia.Enabled = true; }); //libera o ID
                    Utils.SynchronizedInvoke(pai.comboBoxEnsaios, () => { pai.comboBoxEnsaios.Enabled = true; }); //libera a troca de configuração
                    pai.ensaioExecutando = false;

                    log.Information("Ensaio finalizado");
                    // The end record distinguishes approved from rejected. No record of this kind
                    // is written on the cancel path.
                    if (resultado.resultadoFinal) Validacao.InsereBD("ENSAIO-FIM", "Ensaio finalizado. Resultado APROVADO"); else Validacao.InsereBD("ENSAIO-FIM", "Ensaio finalizado. Resultado REPROVADO");



                    //clicar em iniciar automático caso a opção esteja habilitada e a coleta de ID auto
                    if (pai.ensaio.opcaoAbrirIDAuto) Utils.SynchronizedInvoke(pai.btnInicia, () => { pai.btnInicia.PerformClick(); });

                }
            }
        }

        /// <summary>
        /// Runs the test type bound to one order slot. In a fresh run it records the slot, resets
        /// the index and saves the partial file before the test starts, so a crash before the first
        /// measurement resumes at this slot from measurement 0. On resume, earlier slots are
        /// skipped. The Executa method clears parcialRetomando, so later slots follow the fresh
        /// path. Example: saved slot 3 with index 2. Slots 1 and 2 return, slot 3 starts at
        /// measurement 2, and slot 4 writes a fresh partial record.
        /// </summary>
        public void executaEnsaioOrdem(int ordem)
        {
            // Once the run is cancelled, every remaining slot returns without touching the tester.
            if (pai.cancelaEnsaio) return;
            if (parcialRetomando)
            {
                // Equal or later slots continue. The saved slot resumes part-way through, and any
                // slot after it starts from its first measurement.
                if (ordem < parcialOrdemExecutando) return; //pula ensaios anteriores a retomada
            }
            else
            {
                // Saved before the test type begins, so the file on disk always names the slot now
                // running.
                parcialOrdemExecutando = ordem;
                parcialMedidasFinalizadas = 0;
                gravaEnsaioParcial();
            }
            // Only one type runs per slot. If two types share an order number, the first match in
            // this chain wins, checking HP, GB, LC, IR and then TF.
            if (ensaio.ordemHP == ordem)
            {
                // Runs at least once and repeats the whole test type from its start while
                // reiniciaMedida is true.
                do
                {
                    ExecutaEnsaioHP();
                } while (reiniciaMedida);
            }
            else if (ensaio.ordemGB == ordem)
            {
                do
                {
                    ExecutaEnsaioGB();
                } while (reiniciaMedida);
            }
            else if (ensaio.ordemLC == ordem)
            {
                do
                {
                    ExecutaEnsaioLC();
                } while (reiniciaMedida);
            }
            else if (ensaio.ordemIR == ordem)
            {
                do
                {
                    ExecutaEnsaioIR();
                } while (reiniciaMedida);
            }
            else if (ensaio.ordemTF == ordem)
            {
                do
                {
                    ExecutaEnsaioTF();
                } while (reiniciaMedida);
            }
        }

        /// <summary>
        /// Método utilizado para executar as medidas de alta potencial, está em um método separado para permitir executar várias vezes caso uma medida seja refeita
        /// </summary>
        public Boolean ExecutaEnsaioHP()
        {
            // contaMedida is the index that drives the loop. It advances only when a measurement
            // ends without error and no redo was chosen, so the same index can run many times. The
            // method returns true on every path, including cancellation.
            int contaMedida = 0;
            String txt;
            // Carries over between passes. When a measurement ends in error, the same index
            // repeats and the confirmation form is forced, because the check before sending
            // includes this flag.
            Boolean erroComunicacao = false;
            // Passed by reference to every solicitaRespostaHP call of this test type and not reset
            // between measurements in this method.
            UInt16 etapa = 0;
            String tipoEnsaio;
            // Tracks whether the unlock-wait window is open, so it is opened once per waiting
            // period rather than on every poll.
            Boolean habilitaBtnInstrucao = false;

            // Tester codes 51, 116 and 56 use one name for this test in the report, and every
            // other code uses the other.
            if ((ensaio.testador == 51) || (ensaio.testador == 116) || (ensaio.testador == 56))
                tipoEnsaio = "tensão suportável";
            else
                tipoEnsaio = "rigidez dielétrica";

            // Resume path. parcialMedidasFinalizadas is the index of the next measurement still to
            // do; after the last one of the test there is none, and the test only works out its
            // result. Clearing inicio makes the operator confirm before the equipment is driven again.
            if (parcialRetomando)
            { //Ensaio Parcial, mantém a medida em que parou, para retomar com a próxima
                contaMedida = parcialMedidasFinalizadas;
                parcialRetomando = false;
                if (contaMedida < ensaio.configHP.num_medidas) ensaio.configHP.medidas[contaMedida].inicio = false; //pois nao é inicio da configuração e sim de uma retomada
            }
            else
            {
                //Ensaio iniciando do zero, mantém a medida zerada
                parcialMedidasFinalizadas = 0;
            }

            // Delegates built once per call and reused for every measurement of this test type.
            EscreveDelegate delegado = new EscreveDelegate(escreve);
            AbreFormInstrucaoDelegate delegadoFormInstrucao = new AbreFormInstrucaoDelegate(abreFormInstrucao);
            AbreFormAguardaDesbloqueioDelegate delegadoAguardaDesbloqueio = new AbreFormAguardaDesbloqueioDelegate(abreFormAguardaDesbloqueio);

            txt = "Ensaio de " + tipoEnsaio + " - Iniciando";
            textoSaida.BeginInvoke(delegado, txt, Color.Black);

            // An index resumed at num_medidas skips the loop entirely, and the method only
            // computes the overall HP grade.
            while (contaMedida < ensaio.configHP.num_medidas)
            {
                // The remote message uses a 1-based number, so index 0 is announced as "HP 1".
                if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR HP " + (contaMedida + 1).ToString());
                log.Information("Medida HP" + Convert.ToString(contaMedida + 1) + " iniciada");
                txt = "\tMedida";
                txt += Convert.ToString(contaMedida + 1);
                if (!string.IsNullOrEmpty(ensaio.configHP.medidas[contaMedida].observacao)) txt = txt + " - " + ensaio.configHP.medidas[contaMedida].observacao;
                txt += ":";
                // Codes 104 and 112 print three voltage and time pairs, the current range and the
                // frequency. Every other tester prints the voltage range, the time and the current
                // range.
                if ((ensaio.testador == 104) || (ensaio.testador == 112))
                {
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].vI) + "V ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].tempoS) + "s / ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].v) + "V ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].tempo) + "s / ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].vF) + "V ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].tempoD) + "s / ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].iMin) + "mA a ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].iMax) + "mA /";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].freq) + "Hz";
                }
                else
                {
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].vMin) + "V a ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].vMax) + "V /";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].tempo) + "s /";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].iMin) + "mA a ";
                    txt = txt + Convert.ToString(ensaio.configHP.medidas[contaMedida].iMax) + "mA";
                }
                textoSaida.BeginInvoke(delegado, txt, Color.Black);

                //pede confirmação para iniciar a medida caso nao seja uma medida automática e não foi pedida uma confirmação
                if (!ensaio.configHP.medidas[contaMedida].inicio | erroComunicacao == true)
                {

                    // The instruction form is opened modeless on the form's thread. This thread
                    // then waits on continuaEnsaio, which it does not set itself, and keeps
                    // checking cancelaEnsaio. Cancelling here returns at once without grading this
                    // test type.
                    pai.BeginInvoke(delegadoFormInstrucao, pai, "Ensaio de " + tipoEnsaio + " - Medida " + Convert.ToString(contaMedida + 1), ensaio.configHP.medidas[contaMedida].instrucao, ensaio.configHP.medidas[contaMedida].imagem); //form modeless
                    // Checks the flag continuously with no pause until the operator confirms or
                    // cancels.
                    while (pai.continuaEnsaio == false) //aguarda o botao sinal ser pressionado
                    {
                        if (pai.cancelaEnsaio) { return true; }
                    }
                    // Reset so that the next confirmation waits for a new press instead of passing
                    // straight through.
                    pai.continuaEnsaio = false;


                }

                // Cleared after the confirmation step, so an error from the last pass only affects
                // whether the form is shown.
                erroComunicacao = false;
                Thread.Sleep(500);
                textoSaida.BeginInvoke(delegado, "\t\tRealizando Medida" + Convert.ToString(contaMedida + 1), Color.Black);

                // Switches the HP panel into measuring mode before the command is sent.
                pai.painelIndicadorHP.iniciaMedida(); //alterna a apresentação dos indicadores na tela

                //envia a medida e solicita a execução
                if (!pai.comunicacao.enviaMedidaHP(ensaio, contaMedida))
                { //verifica erro                        
                    // The send got no reply. The tester is pinged up to four times with 'a' and
                    // argument 3, one second apart. If any ping answers, erroComunicacao stays
                    // false and polling goes ahead as if the send had worked. Example: pings 1 and
                    // 2 are silent and ping 3 answers, so the loop breaks after about 2 s. Only
                    // four silent pings lead to code H01.
                    log.Error("Erro - Foi enviada uma medida HP mas não houve repsosta.");
                    //verifica testador se está conectado
                    int resposta = TipoResposta.SEM_RESPOSTA;
                    for (int i = 0; i < 4; i++)
                    {
                        pai.comunicacao.pacoteEnviar[0] = ensaio.testador;
                        pai.comunicacao.pacoteEnviar[1] = (byte)'a';
                        resposta = pai.comunicacao.solicitaRespostaEquipamento(3);
                        if (resposta != TipoResposta.SEM_RESPOSTA) break;
                        Thread.Sleep(1000);
                    }
                    // After the H01 path, ret keeps its ACK start value and the polling loop is
                    // skipped. No outcome branch matches, so the same index repeats with a
                    // confirmation.
                    if (resposta == TipoResposta.SEM_RESPOSTA)
                    {
                        MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: H01.");
                        log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: H01.");
                        txt = "\t\tConexão perdida.  Código: H01.";
                        textoSaida.BeginInvoke(delegado, txt, Color.Black);
                        erroComunicacao = true;
                    }
                }

                // The Stop button is enabled only for the polling window and disabled again as
                // soon as polling ends.
                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = true; });

                //aguarda resultado na variavel global de resposta
                resultado.resultadoHP.medidas[contaMedida] = new ResultadoMedidaHP();

                // A fresh result record was just created, so a repeated measurement overwrites the
                // earlier attempt. ret starts at ACK, so the first loop pass goes straight to the
                // pause and the poll.
                int ret = TipoResposta.ACK;
                if (!erroComunicacao)
                {
                    // Each pass checks for an interruption, refreshes the panel on partial
                    // readings, opens or closes the unlock window, pauses 400 ms and polls with
                    // argument 200. ACK, LEITURAS and AGUARDA_DESBLOQUEIO keep the loop going; any
                    // other answer ends it.
                    do
                    {
                        // An operator interruption sends a stop command, then marks the
                        // measurement as error code 3 so it is reported with msgsErro[3] and the
                        // same index is repeated.
                        if (pai.interrompeEnsaio)
                        {
                            //envia interrompimento da medida
                            if (!pai.comunicacao.interrompeMedida(ensaio))
                            {
                                MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: H02.");
                                log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: H02.");
                            }
                            pai.interrompeEnsaio = false;
                            ret = TipoResposta.ERRO; //coloca como erro
                            pai.comunicacao.codErroRecebido = 3; //medida interrompida
                            break;
                        }

                        // Partial readings are shown from resultado, which is passed into each
                        // solicitaRespostaHP poll.
                        if (ret == TipoResposta.LEITURAS)
                        {
                            pai.painelIndicadorHP.atualiza(resultado, contaMedida);
                        }
                        // The window opens on the first AGUARDA_DESBLOQUEIO answer and closes on
                        // the first answer of any other kind.
                        if (ret == TipoResposta.AGUARDA_DESBLOQUEIO)
                        {
                            if (!habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, true); //habilita o botão para instrução
                                habilitaBtnInstrucao = true;
                            }
                        }
                        else
                        {
                            if (habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão para instrução
                                habilitaBtnInstrucao = false;
                            }
                        }

                        Thread.Sleep(400);
                        //vai indicar:  1 - estou aguardando retorno, 2 - houve um erro 5 - resultado apurado e sem erros
                        ret = pai.comunicacao.solicitaRespostaHP(ensaio, resultado, contaMedida, ref etapa, 200);
                    } while ((ret == TipoResposta.ACK) | (ret == TipoResposta.LEITURAS) | (ret == TipoResposta.AGUARDA_DESBLOQUEIO));
                }

                // Closes the window if polling ended while it was still open, for example when an
                // interruption happened during the wait.
                if (habilitaBtnInstrucao) pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão na tela
                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });

                //Mostra resultado na caixa de texto
                if (ret == TipoResposta.RESULTADO_MEDIDA)
                { //sem erro
                    // Grading uses strict comparisons, so a current exactly equal to a limit
                    // passes. Example: iMin 0.5 and iMax 10 with i = 12 gives code 1; i = 0.3
                    // gives code 2; i = 10 gives code 0.
                    if (resultado.resultadoHP.medidas[contaMedida].i > ensaio.configHP.medidas[contaMedida].iMax) resultado.resultadoHP.medidas[contaMedida].resultado = 1; else if (resultado.resultadoHP.medidas[contaMedida].i < ensaio.configHP.medidas[contaMedida].iMin) resultado.resultadoHP.medidas[contaMedida].resultado = 2; else resultado.resultadoHP.medidas[contaMedida].resultado = 0;
                    txt = "\t\tResultado Medida";
                    txt += Convert.ToString(contaMedida + 1);
                    txt += ":";
                    txt += Convert.ToString(resultado.resultadoHP.medidas[contaMedida].v);
                    txt += "V ";
                    // A current above 35 is printed as SUP, and the line is shown in red even when
                    // the grade code is 0.
                    if (resultado.resultadoHP.medidas[contaMedida].i <= 35)
                        txt += Convert.ToString(resultado.resultadoHP.medidas[contaMedida].i);
                    else
                        txt += "SUP";
                    txt += "mA ";
                    // HPResultado.texto is indexed by the grade code set just above, which is 0, 1
                    // or 2.
                    txt += HPResultado.texto[resultado.resultadoHP.medidas[contaMedida].resultado];
                    if ((resultado.resultadoHP.medidas[contaMedida].i > 35.0) || (resultado.resultadoHP.medidas[contaMedida].resultado != 0))
                        textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    else
                        textoSaida.BeginInvoke(delegado, txt, Color.Green);
                    log.Information("Medida HP" + Convert.ToString(contaMedida + 1) + " finalizada");
                }
                // A device-reported error prints the matching message and sets erroComunicacao,
                // which repeats this index with a confirmation. In remote mode the code and text
                // are also sent through the clipboard.
                if (ret == TipoResposta.ERRO)
                { //erro
                    txt = "\t\t" + msgsErro[pai.comunicacao.codErroRecebido];
                    textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    erroComunicacao = true;
                    if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR ERRO-HP-" + pai.comunicacao.codErroRecebido.ToString() + " : " + msgsErro[pai.comunicacao.codErroRecebido]);

                }
                // Polling ran out without a final answer. The measurement is treated like a lost
                // connection and repeated.
                if (ret == TipoResposta.SEM_RESPOSTA)
                { //estorou o timeout
                    MessageBox.Show("Houve um problema na comunicação com o equipamento.  Código: H03.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: H03.");
                    txt = "\t\tConexão perdida. Código: H03.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    erroComunicacao = true;
                }

                // The redo prompt appears only for a graded failure with no error, and only when
                // the configuration enables redoing failed measurements. The form receives pai,
                // and the step below reads pai.medidaRefaz.
                if (resultado.resultadoHP.medidas[contaMedida].resultado != 0 && erroComunicacao == false && ensaio.opcaoRefazerReprovadas)
                {
                    FormRefazer formrefazer = new FormRefazer(pai);
                    formrefazer.ShowDialog();
                }

                // The panel shows the final value for this index whether it passed, failed or
                // ended in error.
                pai.painelIndicadorHP.finalizaMedida(resultado, contaMedida);





                // The index advances and the partial file is saved only when there was no error
                // and no redo. Otherwise the index stays and medidaRefaz is cleared. Example with
                // 3 measurements: number 2 fails and the operator redoes it, so the index stays at
                // 1. When it passes, the index becomes 2 and the file is saved with 2.
                if (!erroComunicacao && !pai.medidaRefaz)
                {
                    contaMedida++;
                    parcialMedidasFinalizadas = contaMedida; //se o ensaio parar, retoma com a próxima
                    gravaEnsaioParcial();
                }
                else
                {
                    pai.medidaRefaz = false;
                }


            }

            //coloca resultado do ensaio de alta potencial como TRUE e verifica se teve medida com FALSE para depois indicar o resultado final
            resultado.resultadoHP.resultado = true;
            // HP passes only if every measurement has code 0. This includes measurements finished
            // before a resume, whose values came from the partial file.
            for (contaMedida = 0; contaMedida < ensaio.configHP.num_medidas; contaMedida++) if (resultado.resultadoHP.medidas[contaMedida].resultado != 0) resultado.resultadoHP.resultado = false;

            return true;
        }





        /// <summary>
        /// Método utilizado para executar as medidas de ground bond test, está em um método separado para permitir executar várias vezes caso uma medida seja refeita
        /// </summary>
        public Boolean ExecutaEnsaioGB()
        {
            // Same loop structure as the HP test. The differences are the GB-specific display, the
            // immediate G01 on a failed send, and the handling of an open circuit.
            int contaMedida = 0;
            String txt;
            Boolean erroComunicacao = false;
            // Reset at the start of every pass. It is set only when an error is turned into a
            // forced failure.
            Boolean reprovacaoAceita;
            String tipoEnsaio;
            Boolean habilitaBtnInstrucao = false;

            // Tester codes 51, 116 and 56 use one name for this test, and every other code uses
            // the other.
            if ((ensaio.testador == 51) || (ensaio.testador == 116) || (ensaio.testador == 56))
                tipoEnsaio = "continuidade de aterramento";
            else
                tipoEnsaio = "resistência de aterramento";

            // Resume path, same rules as in the HP test: the operator has to confirm before the
            // first measurement.
            if (parcialRetomando)
            { //Ensaio Parcial, mantém a medida em que parou, para retomar com a próxima
                contaMedida = parcialMedidasFinalizadas;
                parcialRetomando = false;
                if (contaMedida < ensaio.configGB.num_medidas) ensaio.configGB.medidas[contaMedida].inicio = false; //pois nao é inicio da configuração e sim de uma retomada
            }
            else
            {
                //Ensaio iniciando do zero, mantém a medida zerada
                parcialMedidasFinalizadas = 0;
            }

            EscreveDelegate delegado = new EscreveDelegate(escreve);
            AbreFormInstrucaoDelegate delegadoFormInstrucao = new AbreFormInstrucaoDelegate(abreFormInstrucao);
            AbreFormAguardaDesbloqueioDelegate delegadoAguardaDesbloqueio = new AbreFormAguardaDesbloqueioDelegate(abreFormAguardaDesbloqueio);
            txt = "Ensaio de " + tipoEnsaio + " - Iniciando";
            textoSaida.BeginInvoke(delegado, txt, Color.Black);

            // A resumed index at or past num_medidas skips straight to the overall GB grade.
            while (contaMedida < ensaio.configGB.num_medidas)
            {
                if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR GB " + (contaMedida + 1).ToString());
                log.Information("Medida GB" + Convert.ToString(contaMedida + 1) + " iniciada");
                txt = "\tMedida";
                txt += Convert.ToString(contaMedida + 1);
                if (!string.IsNullOrEmpty(ensaio.configGB.medidas[contaMedida].observacao)) txt = txt + " - " + ensaio.configGB.medidas[contaMedida].observacao;
                txt += ":";
                // Three layouts: codes 104 and 103 add the frequency, codes 51, 116 and 56 show
                // current, time and resistance range, and any other tester shows only time and
                // resistance range.
                if ((ensaio.testador == 104) || (ensaio.testador == 103))
                {
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].i) + "A ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].tempo) + "s ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].r_min) + "mR a ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].r_max) + "mR ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].freq) + "Hz ";
                }
                else if ((ensaio.testador == 51) || (ensaio.testador == 116) || (ensaio.testador == 56))
                {
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].i) + "A ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].tempo) + "s ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].r_min) + "mR a ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].r_max) + "mR ";
                }
                else
                {
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].tempo) + "s ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].r_min) + "mR a ";
                    txt = txt + Convert.ToString(ensaio.configGB.medidas[contaMedida].r_max) + "mR ";
                }
                textoSaida.BeginInvoke(delegado, txt, Color.Black);

                //pede confirmação para iniciar a medida caso nao seja uma medida automática e não foi pedida uma confirmação
                if (!ensaio.configGB.medidas[contaMedida].inicio | erroComunicacao == true)
                {
                    // The relay reset runs only when the confirmation form is about to be shown.
                    // Automatic measurements that skip confirmation therefore also skip this
                    // reset.
                    if ((ensaio.testador == Testador.T3581) | (ensaio.testador == Testador.TR3581)) //reset só é válido para LGI2000 e LGI1800
                        if (!pai.comunicacao.enviaResetReles(ensaio)) textoSaida.BeginInvoke(delegado, "Problema na reinicialização dos relés.", Color.Red);
                    pai.BeginInvoke(delegadoFormInstrucao, pai, "Ensaio de " + tipoEnsaio + " - Medida " + Convert.ToString(contaMedida + 1), ensaio.configGB.medidas[contaMedida].instrucao, ensaio.configGB.medidas[contaMedida].imagem); //form modeless
                    while (pai.continuaEnsaio == false) //aguarda a instrução ser confirmada pelo operador, pode estar habilitado o botão para instrução
                    {
                        if (pai.cancelaEnsaio) { return true; }
                    }
                    // Reset so the next confirmation needs a fresh press.
                    pai.continuaEnsaio = false;

                }

                erroComunicacao = false;
                // Cleared per pass, so a forced failure accepted earlier does not suppress the
                // redo prompt for a later measurement.
                reprovacaoAceita = false;
                Thread.Sleep(500);
                textoSaida.BeginInvoke(delegado, "\t\tRealizando Medida" + Convert.ToString(contaMedida + 1), Color.Black);

                pai.painelIndicadorGB.iniciaMedida(); //alterna a apresentação dos indicadores na tela

                //envia a medida e solicita a execução
                if (!pai.comunicacao.enviaMedidaGB(ensaio, contaMedida))
                { //verifica erro
                    // Unlike the HP test, a failed send is reported as G01 right away without
                    // pinging the tester.
                    MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: G01.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: G01.");
                    txt = "\t\tConexão perdida.  Código: G01.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    erroComunicacao = true;
                }

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = true; });
                //aguarda resultado na variavel global de resposta
                resultado.resultadoGB.medidas[contaMedida] = new ResultadoMedidaGB();
                // ret starts at ACK so the first pass goes straight to the pause and the poll;
                // after a G01 failure it stays ACK and no outcome branch matches.
                int ret = TipoResposta.ACK;
                if (!erroComunicacao)
                {
                    // Polling works like the HP test: 400 ms between polls, argument 60, with the
                    // same three answers keeping the loop going.
                    do
                    {
                        // The interruption is recorded as error code 3, like the other test types.
                        if (pai.interrompeEnsaio)
                        {
                            //envia interrompimento da medida
                            if (!pai.comunicacao.interrompeMedida(ensaio))
                            {
                                MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: G02.");
                                log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: G02.");
                            }
                            pai.interrompeEnsaio = false;
                            ret = TipoResposta.ERRO; //coloca como erro
                            pai.comunicacao.codErroRecebido = 3; //medida interrompida
                            break;
                        }

                        if (ret == TipoResposta.LEITURAS)
                        {
                            pai.painelIndicadorGB.atualiza(resultado, contaMedida);
                        }
                        if (ret == TipoResposta.AGUARDA_DESBLOQUEIO)
                        {
                            if (!habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, true); //habilita o botão para instrução
                                habilitaBtnInstrucao = true;
                            }
                        }
                        else
                        {
                            if (habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão para instrução
                                habilitaBtnInstrucao = false;
                            }
                        }

                        Thread.Sleep(400);
                        //vai indicar:  1 - estou aguardando retorno, 2 - houve um erro 5 - resultado apurado e sem erros
                        ret = pai.comunicacao.solicitaRespostaGB(ensaio, resultado, contaMedida, 60);

                    } while ((ret == TipoResposta.ACK) | (ret == TipoResposta.LEITURAS) | (ret == TipoResposta.AGUARDA_DESBLOQUEIO));
                }

                // Closes the unlock window if polling ended while it was still open.
                if (habilitaBtnInstrucao) pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão na tela

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });

                //Mostra resultado na caixa de texto
                if (ret == TipoResposta.ERRO)
                { //erro
                    // With opcaoReprovaGbAberto off, only code 0 can be turned into a failure by
                    // the operator; other codes repeat the measurement. With it on, every error
                    // code, including code 3 from an interruption, becomes a forced failure.
                    txt = "\t\t" + msgsErro[pai.comunicacao.codErroRecebido];
                    textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    erroComunicacao = true;
                    if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR ERRO-GB-" + pai.comunicacao.codErroRecebido.ToString() + " : " + msgsErro[pai.comunicacao.codErroRecebido]);

                    //se reprovar aberto, força ensaio não executado
                    if (!ensaio.opcaoReprovaGbAberto)
                    {
                        // Code 0 opens a three-choice dialog: redo, fail and continue, or cancel
                        // the run.
                        if (pai.comunicacao.codErroRecebido == 0)
                        {
                            FormRefazer formrefazer2 = new FormRefazer(pai, "A medida não pôde ser feita. \r\nOs cabos não foram conectados ou não há continuidade no aterramento.", "REFAZER", "REPROVAR E CONTINUAR", "CANCELAR ENSAIO");
                            formrefazer2.ShowDialog();
                            // Cancelling returns at once. The grades for this test type are left
                            // unset, and Inicia then takes the cancel path.
                            if (pai.cancelaEnsaio) return true; //encerra o ensaio                        
                            // Choosing to fail and continue turns the error into a result. The
                            // resistance is set to 65535 and the current to 0, so grading sees a
                            // value above r_max; for example, r_max 100 gives code 1. Choosing
                            // redo leaves erroComunicacao true, so the index repeats with a
                            // confirmation.
                            if (!pai.medidaRefaz)
                            {
                                erroComunicacao = false;
                                ret = TipoResposta.RESULTADO_MEDIDA;
                                resultado.resultadoGB.medidas[contaMedida].r = 65535;
                                resultado.resultadoGB.medidas[contaMedida].i = 0;
                                // reprovacaoAceita stops the ordinary redo prompt below from asking again
                                // about a failure the operator has just accepted.
                                reprovacaoAceita = true; //ignora a não repetição depois do refazer
                            }
                        }
                    }
                    else //se está configurado como reprova aberto, ignora o erro
                    {                        
                        // With the option on, any error is turned into a forced failure without
                        // asking, using the same 65535 resistance and zero current.
                        erroComunicacao = false;
                        ret = TipoResposta.RESULTADO_MEDIDA;
                        resultado.resultadoGB.medidas[contaMedida].r = 65535;
                        resultado.resultadoGB.medidas[contaMedida].i = 0;
                        reprovacaoAceita = true; //ignora a não repetição depois do refazer
                    }

                }
                // Reached either by a real result or by a forced failure from the error branch
                // above, since that branch rewrites ret.
                if (ret == TipoResposta.RESULTADO_MEDIDA)
                { //sem erro
                    // Strict comparisons, so a value exactly on a limit passes. 65535 fails unless
                    // r_max is at least 65535.
                    if (resultado.resultadoGB.medidas[contaMedida].r > ensaio.configGB.medidas[contaMedida].r_max) resultado.resultadoGB.medidas[contaMedida].resultado = 1; else if (resultado.resultadoGB.medidas[contaMedida].r < ensaio.configGB.medidas[contaMedida].r_min) resultado.resultadoGB.medidas[contaMedida].resultado = 2; else resultado.resultadoGB.medidas[contaMedida].resultado = 0;
                    txt = "\t\tResultado Medida";
                    txt += Convert.ToString(contaMedida + 1);
                    txt += ":";
                    // Current is labelled mA for Testador.T3581 and A for every other tester.
                    txt += Convert.ToString(resultado.resultadoGB.medidas[contaMedida].i);
                    if (ensaio.testador == Testador.T3581)
                        txt += "mA ";
                    else
                        txt += "A ";
                    
                    // The 65535 marker is printed as SUP instead of a number.
                    if (resultado.resultadoGB.medidas[contaMedida].r != 65535) txt += Convert.ToString(resultado.resultadoGB.medidas[contaMedida].r); else txt += "SUP ";
                    txt += "mR ";
                    txt += GBResultado.texto[resultado.resultadoGB.medidas[contaMedida].resultado];
                    if (resultado.resultadoGB.medidas[contaMedida].resultado == 0)
                        textoSaida.BeginInvoke(delegado, txt, Color.Green);
                    else
                        textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    log.Information("Medida GB" + Convert.ToString(contaMedida + 1) + " finalizada");
                }
                // Polling ran out without a final answer, so the index repeats with a
                // confirmation.
                if (ret == TipoResposta.SEM_RESPOSTA)
                { //estorou o timeout
                    MessageBox.Show("Houve um problema na comunicação com o equipamento.  Código: G03.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: G03.");
                    txt = "\t\tConexão perdida. Código: G03.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    erroComunicacao = true;
                }

                // reprovacaoAceita skips this prompt for a forced open-circuit failure.
                if (resultado.resultadoGB.medidas[contaMedida].resultado != 0 && erroComunicacao == false && ensaio.opcaoRefazerReprovadas && !reprovacaoAceita)
                {
                    // Skipped when the failure was forced, so the operator is not asked twice
                    // about the same open circuit.
                    FormRefazer formrefazer = new FormRefazer(pai); //medida reprovada, pergunta se quer refazer
                    formrefazer.ShowDialog();
                }


                // The panel is finalised whatever the outcome, as in the other test types.
                pai.painelIndicadorGB.finalizaMedida(resultado, contaMedida);






                // Same advance rule as the HP test: an error or a redo keeps the index; otherwise
                // the next index is saved to the partial file.
                if (!erroComunicacao && !pai.medidaRefaz)
                {
                    contaMedida++;
                    parcialMedidasFinalizadas = contaMedida; //se o ensaio parar, retoma com a próxima
                    gravaEnsaioParcial();
                }
                else
                {
                    pai.medidaRefaz = false;
                }

            }
            //coloca resultado do ensaio de groudbond como TRUE e verifica se teve medida com FALSE para depois indicar o resultado final
            resultado.resultadoGB.resultado = true;
            // GB passes only if every measurement, resumed or not, has code 0. A forced
            // open-circuit failure counts against it.
            for (contaMedida = 0; contaMedida < ensaio.configGB.num_medidas; contaMedida++) if (resultado.resultadoGB.medidas[contaMedida].resultado != 0) resultado.resultadoGB.resultado = false;

            return true;
        }


        /// <summary>
        /// Método utilizado para executar as medidas de isolacao, está em um método separado para permitir executar várias vezes caso uma medida seja refeita
        /// </summary>
        public Boolean ExecutaEnsaioIR()
        {
            // Same loop structure as the HP test. This test has no test-name variants and no ping
            // on send failure.
            int contaMedida = 0;
            String txt;
            Boolean erroComunicacao = false;
            Boolean habilitaBtnInstrucao = false;

            if (parcialRetomando)
            { //Ensaio Parcial, mantém a medida em que parou, para retomar com a próxima
                // A resumed index at or past num_medidas skips straight to the overall IR grade.
                contaMedida = parcialMedidasFinalizadas;
                parcialRetomando = false;
                if (contaMedida < ensaio.configIR.num_medidas) ensaio.configIR.medidas[contaMedida].inicio = false; //pois nao é inicio da configuração e sim de uma retomada
            }
            else
            {
                //Ensaio iniciando do zero, mantém a medida zerada
                parcialMedidasFinalizadas = 0;
            }

            EscreveDelegate delegado = new EscreveDelegate(escreve);
            AbreFormInstrucaoDelegate delegadoFormInstrucao = new AbreFormInstrucaoDelegate(abreFormInstrucao);
            AbreFormAguardaDesbloqueioDelegate delegadoAguardaDesbloqueio = new AbreFormAguardaDesbloqueioDelegate(abreFormAguardaDesbloqueio);
            txt = "Ensaio de resistência de isolação - Iniciando";
            textoSaida.BeginInvoke(delegado, txt, Color.Black);

            // Runs once per configured measurement, with the same advance and repeat rule as the
            // other test types.
            while (contaMedida < ensaio.configIR.num_medidas)
            {
                if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR IR " + (contaMedida + 1).ToString());
                log.Information("Medida IR" + Convert.ToString(contaMedida + 1) + " iniciada");
                txt = "\tMedida";
                txt += Convert.ToString(contaMedida + 1);
                if (!string.IsNullOrEmpty(ensaio.configIR.medidas[contaMedida].observacao)) txt = txt + " - " + ensaio.configIR.medidas[contaMedida].observacao;
                txt += ":";
                if ((ensaio.testador == Testador.T3581) || (ensaio.testador == Testador.TR3581)) //somente o LGI2000/LGI1800 suporta acessório que define o calculo da isolacao FxSxN
                {
                    // Only these tester models print the measurement type. IRTipo values other
                    // than the two tested here print the third label.
                    if (ensaio.configIR.medidas[contaMedida].tipo == IRTipo.F_N_PARA_GAB) txt += " Fase-Neutro para gabinete / "; else if (ensaio.configIR.medidas[contaMedida].tipo == IRTipo.F_N_PARA_PA) txt += " Fase-Neutro para parte aplicada / "; else txt += " Parte aplicada tipo F para gabinete / ";
                }
                // The time is printed for every tester model.
                txt = txt + Convert.ToString(ensaio.configIR.medidas[contaMedida].tempo) + "s / ";
                // An r_max at or below Constantes.IR_RMAX_MAX is a real upper limit and prints a
                // range. A larger r_max means no upper limit, so only the minimum is printed;
                // grading below follows the same rule.
                if (ensaio.configIR.medidas[contaMedida].r_max <= Constantes.IR_RMAX_MAX) txt = txt + "resistência de " + Utils.RIR2string(ensaio.configIR.medidas[contaMedida].r_min) + " a " + Utils.RIR2string(ensaio.configIR.medidas[contaMedida].r_max); else txt = txt + "resistência acima de " + Utils.RIR2string(ensaio.configIR.medidas[contaMedida].r_min);
                // The test voltage is printed only for testers other than Testador.T3581 and
                // TR3581.
                if ((ensaio.testador != Testador.T3581) && (ensaio.testador != Testador.TR3581))
                    txt = txt + " / " + ensaio.configIR.medidas[contaMedida].tensao.ToString() + "V";

                textoSaida.BeginInvoke(delegado, txt, Color.Black);

                //pede confirmação para iniciar a medida caso nao seja uma medida automática e não foi pedida uma confirmação
                if (!ensaio.configIR.medidas[contaMedida].inicio | erroComunicacao == true)
                {
                    // The relay reset runs only when confirmation is requested, and a failure is
                    // only printed.
                    if ((ensaio.testador == Testador.T3581) | (ensaio.testador == Testador.TR3581)) //reset só é válido para LGI2000 e LGI1800
                        if (!pai.comunicacao.enviaResetReles(ensaio)) textoSaida.BeginInvoke(delegado, "Problema na reinicialização dos relés.", Color.Red);
                    pai.BeginInvoke(delegadoFormInstrucao, pai, "Ensaio de resistência de isolação - Medida " + Convert.ToString(contaMedida + 1), ensaio.configIR.medidas[contaMedida].instrucao, ensaio.configIR.medidas[contaMedida].imagem); //form modeless
                    while (pai.continuaEnsaio == false) //aguarda a instrução ser confirmada pelo operador, pode estar habilitado o botão para instrução
                    {
                        if (pai.cancelaEnsaio) { return true; }
                    }
                    // Reset so the next confirmation needs a new press.
                    pai.continuaEnsaio = false;

                }

                erroComunicacao = false;
                Thread.Sleep(500);
                textoSaida.BeginInvoke(delegado, "\t\tRealizando Medida" + Convert.ToString(contaMedida + 1), Color.Black);

                pai.painelIndicadorIR.iniciaMedida(); //alterna a apresentação dos indicadores na tela

                //envia a medida e solicita a execução
                if (!pai.comunicacao.enviaMedidaIR(ensaio, contaMedida))
                { //verifica erro
                    // A failed send is reported immediately as I01 and the same index repeats.
                    MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: I01.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: I01.");
                    txt = "\t\tConexão perdida.  Código: I01.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    erroComunicacao = true;
                }

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = true; });
                //aguarda resultado na variavel global de resposta
                resultado.resultadoIR.medidas[contaMedida] = new ResultadoMedidaIR();
                // ret starts at ACK so the first loop pass only pauses and polls.
                int ret = TipoResposta.ACK;
                if (!erroComunicacao)
                {
                    // Polls every 300 ms with argument 200. The same three answers keep it going
                    // as in the HP test.
                    do
                    {
                        // The interruption is recorded as error code 3 and repeated like any other
                        // device error.
                        if (pai.interrompeEnsaio)
                        {
                            //envia interrompimento da medida
                            if (!pai.comunicacao.interrompeMedida(ensaio))
                            {
                                MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: I02.");
                                log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: I02.");
                            }
                            pai.interrompeEnsaio = false;
                            ret = TipoResposta.ERRO; //coloca como erro
                            pai.comunicacao.codErroRecebido = 3; //medida interrompida                            
                            break;
                        }

                        if (ret == TipoResposta.LEITURAS)
                        {
                            pai.painelIndicadorIR.atualiza(resultado, contaMedida);
                        }

                        //habilita o botão para instrução
                        if (ret == TipoResposta.AGUARDA_DESBLOQUEIO)
                        {
                            if (!habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, true); //habilita o botão para instrução
                                habilitaBtnInstrucao = true;
                            }
                        }
                        else
                        {
                            if (habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão para instrução
                                habilitaBtnInstrucao = false;
                            }
                        }



                        Thread.Sleep(300);
                        //vai indicar:  1 - estou aguardando retorno, 2 - houve um erro 5 - resultado apurado e sem erros
                        ret = pai.comunicacao.solicitaRespostaIR(ensaio, resultado, contaMedida, 200);


                    } while ((ret == TipoResposta.ACK) | (ret == TipoResposta.LEITURAS) | (ret == TipoResposta.AGUARDA_DESBLOQUEIO));
                }

                if (habilitaBtnInstrucao) pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão na tela

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });

                //Mostra resultado na caixa de texto
                if (ret == TipoResposta.RESULTADO_MEDIDA)
                { //sem erro
                    // The grade starts at pass. A value below r_min gives 2. The upper check runs
                    // only with a real upper limit and, coming last, overrides code 2 if both
                    // limits are crossed. Example: r_max above IR_RMAX_MAX and r above r_min gives
                    // 0 however large r is.
                    resultado.resultadoIR.medidas[contaMedida].resultado = 0;
                    if (resultado.resultadoIR.medidas[contaMedida].r < ensaio.configIR.medidas[contaMedida].r_min) resultado.resultadoIR.medidas[contaMedida].resultado = 2;
                    if (ensaio.configIR.medidas[contaMedida].r_max <= Constantes.IR_RMAX_MAX) if (resultado.resultadoIR.medidas[contaMedida].r > ensaio.configIR.medidas[contaMedida].r_max) resultado.resultadoIR.medidas[contaMedida].resultado = 1;

                    txt = "\t\tResultado Medida";
                    txt += Convert.ToString(contaMedida + 1);
                    txt += ":";
                    // The resistance is formatted with Utils.RIR2string, the same helper used for
                    // the limits in the header line.
                    txt += Utils.RIR2string(resultado.resultadoIR.medidas[contaMedida].r);
                    // The measured voltage is added only for testers that also had the test
                    // voltage in the header line.
                    if ((ensaio.testador != Testador.T3581) && (ensaio.testador != Testador.TR3581))
                        txt = txt + " " + resultado.resultadoIR.medidas[contaMedida].v.ToString() + "V";
                    txt = txt + " " + IRResultado.texto[resultado.resultadoIR.medidas[contaMedida].resultado];

                    if (resultado.resultadoIR.medidas[contaMedida].resultado == 0)
                        textoSaida.BeginInvoke(delegado, txt, Color.Green);
                    else
                        textoSaida.BeginInvoke(delegado, txt, Color.Red);

                    log.Information("Medida IR" + Convert.ToString(contaMedida + 1) + " finalizada");
                }
                // A device error prints the coded message, repeats the index and, in remote mode,
                // reports it through the clipboard.
                if (ret == TipoResposta.ERRO)
                { //erro
                    txt = "\t\t" + msgsErro[pai.comunicacao.codErroRecebido];
                    textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    erroComunicacao = true;
                    if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR ERRO-IR-" + pai.comunicacao.codErroRecebido.ToString() + " : " + msgsErro[pai.comunicacao.codErroRecebido]);
                }
                // Polling ran out without a final answer, so the index repeats with a
                // confirmation.
                if (ret == TipoResposta.SEM_RESPOSTA)
                { //estorou o timeout
                    MessageBox.Show("Houve um problema na comunicação com o equipamento.  Código: I03.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento.  Código: I03.");
                    txt = "\t\tConexão perdida. Código: I03.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    erroComunicacao = true;
                }
                // The redo prompt follows the same conditions as in the HP test.
                if (resultado.resultadoIR.medidas[contaMedida].resultado != 0 && erroComunicacao == false && ensaio.opcaoRefazerReprovadas)
                {
                    FormRefazer formrefazer = new FormRefazer(pai);
                    formrefazer.ShowDialog();
                }


                pai.painelIndicadorIR.finalizaMedida(resultado, contaMedida);






                // Same advance rule: the index advances and is saved only after a clean result
                // without a redo.
                if (!erroComunicacao && !pai.medidaRefaz)
                {
                    contaMedida++;
                    parcialMedidasFinalizadas = contaMedida; //se o ensaio parar, retoma com a próxima
                    gravaEnsaioParcial();
                }
                else
                {
                    pai.medidaRefaz = false;
                }

            }
            //coloca resultado do ensaio de isolacao como TRUE e verifica se teve medida com FALSE para depois indicar o resultado final
            resultado.resultadoIR.resultado = true;
            // IR passes only if every measurement has code 0.
            for (contaMedida = 0; contaMedida < ensaio.configIR.num_medidas; contaMedida++) if (resultado.resultadoIR.medidas[contaMedida].resultado != 0) resultado.resultadoIR.resultado = false;

            return true;
        }




        /// <summary>
        /// Método utilizado para executar as medidas de Leakage Current, está em um método separado para permitir executar várias vezes caso uma medida seja refeita
        /// </summary>
        public Boolean ExecutaEnsaioLC()
        {
            // Same loop structure as the other test types. Testers other than Testador.T3581 and
            // TR3581 first need an accepted supply voltage, and they get a relay reset after the
            // last measurement.
            int contaMedida = 0;
            String txt;
            Boolean erroComunicacao = false;
            Boolean habilitaBtnInstrucao = false;

            if (parcialRetomando)
            { //Ensaio Parcial, mantém a medida em que parou, para retomar com a próxima
                // A resumed index at or past num_medidas skips the loop, but the supply check
                // below still runs first for the other testers.
                contaMedida = parcialMedidasFinalizadas;
                parcialRetomando = false;
                if (contaMedida < ensaio.configLC.num_medidas) ensaio.configLC.medidas[contaMedida].inicio = false; //pois nao é inicio da configuração e sim de uma retomada
            }
            else
            {
                //Ensaio iniciando do zero, mantém a medida zerada
                parcialMedidasFinalizadas = 0;
            }

            EscreveDelegate delegado = new EscreveDelegate(escreve);
            AbreFormInstrucaoDelegate delegadoFormInstrucao = new AbreFormInstrucaoDelegate(abreFormInstrucao);
            AbreFormAguardaDesbloqueioDelegate delegadoAguardaDesbloqueio = new AbreFormAguardaDesbloqueioDelegate(abreFormAguardaDesbloqueio);
            txt = "Ensaio de corrente de fuga - Iniciando";
            textoSaida.BeginInvoke(delegado, txt, Color.Black);

            if ((ensaio.testador != Testador.T3581) && (ensaio.testador != Testador.TR3581)) //LGI2000 e LGI1800 medem direto porem o AMP37XR requere uma medida prévia da tensão de alimentacao
            {
                // The supply limits are printed before the check. If leituraAlimentacaoLCT returns
                // false, the whole run is cancelled through pai.cancelaEnsaio: later slots return
                // at once and Inicia takes the cancel path.
                txt = "\tConfigurações: ";
                txt += " Vmin=";
                txt = txt + Convert.ToString(ensaio.configLC.valimMin) + "V";
                txt += " Vmax=";
                txt = txt + Convert.ToString(ensaio.configLC.valimMax) + "V";
                textoSaida.BeginInvoke(delegado, txt, Color.Black);
                if (!leituraAlimentacaoLCT())
                {
                    pai.cancelaEnsaio = true;
                    return true;
                }
            }


            // Runs once per configured measurement, with the same advance and repeat rule as the
            // other test types.
            while (contaMedida < ensaio.configLC.num_medidas)
            {
                if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR LC " + (contaMedida + 1).ToString());
                log.Information("Medida LC" + Convert.ToString(contaMedida + 1) + " iniciada");
                txt = "\tMedida";
                txt += Convert.ToString(contaMedida + 1);
                if (!string.IsNullOrEmpty(ensaio.configLC.medidas[contaMedida].observacao)) txt = txt + " - " + ensaio.configLC.medidas[contaMedida].observacao;
                txt += ":";

                if ((ensaio.testador == Testador.T3581) || (ensaio.testador == Testador.TR3581))
                {
                    // The method codes 0 to 4 each have their own label, and any other value
                    // prints the last label. The location codes 0, 1, 2, 3, 4 and 6 are named, and
                    // any other value prints the last location label. Polarity 0 means both, 1
                    // direct, and any other value inverted.
                    if (ensaio.configLC.medidas[contaMedida].metodo == 0) txt += " 62353 Método direto - "; else if (ensaio.configLC.medidas[contaMedida].metodo == 1) txt += " 62353 Método alternativo - "; else if (ensaio.configLC.medidas[contaMedida].metodo == 2) txt += " 60601 Neutro e terra desligados - "; else if (ensaio.configLC.medidas[contaMedida].metodo == 4) txt += " 60601 Neutro ligado e terra desligado - "; else if (ensaio.configLC.medidas[contaMedida].metodo == 3) txt += " 60601 Neutro desligado e terra ligado - "; else txt += " 60601 Neutro e terra ligados - ";
                    if (ensaio.configLC.medidas[contaMedida].local == 0) txt += "62353 Corrente de fuga pelo equipamento - "; else if (ensaio.configLC.medidas[contaMedida].local == 1) txt += "62353 Corrente de fuga pela parte aplicada - "; else if (ensaio.configLC.medidas[contaMedida].local == 4) txt += "60601 Corrente de fuga pelo paciente - "; else if (ensaio.configLC.medidas[contaMedida].local == 6) txt += "60601 Corrente de fuga pelo paciente causada por tensão externa - "; else if (ensaio.configLC.medidas[contaMedida].local == 3) txt += "60601 Corrente de toque - "; else if (ensaio.configLC.medidas[contaMedida].local == 2) txt += "60601 Corrente de fuga pelo terra - "; else txt += "60601 Corrente auxiliar através do paciente - ";
                    if (ensaio.configLC.medidas[contaMedida].polaridade == 0) txt += "Ambas polaridades"; else if (ensaio.configLC.medidas[contaMedida].polaridade == 1) txt += "Polaridade direta"; else txt += "Polaridade invertida";
                }
                else
                {
                    // Each switch prints L when true and D when false. SF1 to SF3 appear only with
                    // temModTrif. DMT1 values 0 to 2 and DMT2 values 0 and 1 print a label, and
                    // other values print nothing for that selector.
                    if (ensaio.configLC.medidas[contaMedida].S1) txt += " S1-L"; else txt += " S1-D";
                    if (ensaio.configLC.medidas[contaMedida].S5) txt += " S5-L"; else txt += " S5-D";
                    if (ensaio.configLC.medidas[contaMedida].S7) txt += " S7-L"; else txt += " S7-D";
                    if (ensaio.configLC.medidas[contaMedida].S9) txt += " S9-L"; else txt += " S9-D";
                    if (ensaio.configLC.medidas[contaMedida].S10) txt += " S10-L"; else txt += " S10-D";
                    if (ensaio.configLC.medidas[contaMedida].S12) txt += " S12-L"; else txt += " S12-D";
                    if (ensaio.configLC.medidas[contaMedida].S13) txt += " S13-L"; else txt += " S13-D";
                    if (ensaio.configLC.temModTrif)
                    {
                        if (ensaio.configLC.medidas[contaMedida].SF1) txt += " SF1-L"; else txt += " SF1-D";
                        if (ensaio.configLC.medidas[contaMedida].SF2) txt += " SF2-L"; else txt += " SF2-D";
                        if (ensaio.configLC.medidas[contaMedida].SF3) txt += " SF3-L"; else txt += " SF3-D";
                    }
                    if (ensaio.configLC.medidas[contaMedida].DMT1 == 0) txt += " DMT1-T1";
                    if (ensaio.configLC.medidas[contaMedida].DMT1 == 1) txt += " DMT1-Bdm1";
                    if (ensaio.configLC.medidas[contaMedida].DMT1 == 2) txt += " DMT1-V110";
                    if (ensaio.configLC.medidas[contaMedida].DMT2 == 0) txt += " DMT2-T2";
                    if (ensaio.configLC.medidas[contaMedida].DMT2 == 1) txt += " DMT2-Bdm2";
                    txt = txt + " Tempo1-" + ensaio.configLC.medidas[contaMedida].tempo1.ToString() + "s";
                    txt = txt + " Tempo2-" + ensaio.configLC.medidas[contaMedida].tempo2.ToString() + "s";
                }
                textoSaida.BeginInvoke(delegado, txt, Color.Black);

                //pede confirmação para iniciar a medida caso nao seja uma medida automática
                if (!ensaio.configLC.medidas[contaMedida].inicio | erroComunicacao == true)
                {
                    // The relay reset runs only when confirmation is requested, and a failure is
                    // only printed.
                    if ((ensaio.testador == Testador.T3581) | (ensaio.testador == Testador.TR3581)) //reset só é válido para LGI2000 e LGI1800
                        if (!pai.comunicacao.enviaResetReles(ensaio)) textoSaida.BeginInvoke(delegado, "Problema na reinicialização dos relés.", Color.Red);
                    pai.BeginInvoke(delegadoFormInstrucao, pai, "Ensaio de corrente de fuga - Medida " + Convert.ToString(contaMedida + 1), ensaio.configLC.medidas[contaMedida].instrucao, ensaio.configLC.medidas[contaMedida].imagem); //form modeless
                    while (pai.continuaEnsaio == false) //aguarda a instrução ser confirmada pelo operador, pode estar habilitado o botão para instrução
                    {
                        if (pai.cancelaEnsaio) { return true; }
                    }
                    // Reset so the next confirmation needs a new press.
                    pai.continuaEnsaio = false;

                }

                erroComunicacao = false;
                Thread.Sleep(500);
                textoSaida.BeginInvoke(delegado, "\t\tRealizando Medida" + Convert.ToString(contaMedida + 1), Color.Black);

                pai.painelIndicadorLC.iniciaMedida(); //alterna a apresentação dos indicadores na tela

                //envia a medida e solicita a execução
                if (!pai.comunicacao.enviaMedidaLC(ensaio, contaMedida))
                { //verifica erro
                    // A failed send is reported immediately as L01 and the same index repeats.
                    MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: L01.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: L01.");
                    txt = "\t\tConexão perdida.  Código: L01.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    erroComunicacao = true;
                }

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = true; });
                //aguarda resultado na variavel global de resposta
                resultado.resultadoLC.medidas[contaMedida] = new ResultadoMedidaLC();
                // An extra 500 ms wait after the send, on top of the 500 ms before it, before
                // polling starts.
                Thread.Sleep(500);
                // ret starts at ACK so the first loop pass only pauses and polls.
                int ret = TipoResposta.ACK;
                if (!erroComunicacao)
                {
                    // Polls once per second with argument 140. The same three answers keep it
                    // going as in the HP test.
                    do
                    {
                        // The interruption is recorded as error code 3, like the other test types.
                        if (pai.interrompeEnsaio)
                        {
                            //envia interrompimento da medida
                            if (!pai.comunicacao.interrompeMedida(ensaio))
                            {
                                MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: L02.");
                                log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: L02.");
                            }
                            pai.interrompeEnsaio = false;
                            ret = TipoResposta.ERRO; //coloca como erro
                            pai.comunicacao.codErroRecebido = 3; //medida interrompida                            
                            break;
                        }

                        if (ret == TipoResposta.LEITURAS)
                        {
                            pai.painelIndicadorLC.atualiza(resultado, contaMedida);
                        }

                        //habilita o botão para instrução
                        if (ret == TipoResposta.AGUARDA_DESBLOQUEIO)
                        {
                            if (!habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, true); //habilita o botão para instrução
                                habilitaBtnInstrucao = true;
                            }
                        }
                        else
                        {
                            if (habilitaBtnInstrucao)
                            {
                                pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão para instrução
                                habilitaBtnInstrucao = false;
                            }
                        }

                        Thread.Sleep(1000);
                        //vai indicar:  1 - estou aguardando retorno, 2 - houve um erro 5 - resultado apurado e sem erros
                        ret = pai.comunicacao.solicitaRespostaLC(ensaio, resultado, contaMedida, 140);

                    } while ((ret == TipoResposta.ACK) | (ret == TipoResposta.LEITURAS) | (ret == TipoResposta.AGUARDA_DESBLOQUEIO));
                }

                if (habilitaBtnInstrucao) pai.BeginInvoke(delegadoAguardaDesbloqueio, false); //desabilita o botão na tela

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });

                //Mostra resultado na caixa de texto
                if (ret == TipoResposta.RESULTADO_MEDIDA)
                { //sem erro
                    txt = "\t\tResultado Medida";
                    txt += Convert.ToString(contaMedida + 1);
                    txt += ":";
                    // Testador.T3581 and TR3581 are graded on a single current; every other tester
                    // is graded on separate CA and CC currents.
                    if ((ensaio.testador == Testador.T3581) || (ensaio.testador == Testador.TR3581)) //LGI1800 e LGI2000 medem direto
                    {
                        // Strict comparisons against i_min and i_max. A reading above 5000 is
                        // printed as SUP.
                        if (resultado.resultadoLC.medidas[contaMedida].ifuga > ensaio.configLC.medidas[contaMedida].i_max) resultado.resultadoLC.medidas[contaMedida].resultado = 1; else if (resultado.resultadoLC.medidas[contaMedida].ifuga < ensaio.configLC.medidas[contaMedida].i_min) resultado.resultadoLC.medidas[contaMedida].resultado = 2; else resultado.resultadoLC.medidas[contaMedida].resultado = 0;
                        if (resultado.resultadoLC.medidas[contaMedida].ifuga <= 5000)
                            txt += Convert.ToString(resultado.resultadoLC.medidas[contaMedida].ifuga);
                        else
                            txt += "SUP";
                        txt += "uA";
                    }
                    else
                    { //AMP37xr avalia corrente de fuga CA/CC
                        // CA and CC are checked separately, each keeping its own code. The overall
                        // code takes the CC code when CC fails and the CA code otherwise. Example:
                        // CA above CAmax and CC below CCmin gives resultadoCA 1, resultadoCC 2 and
                        // an overall code of 2.
                        resultado.resultadoLC.medidas[contaMedida].resultado = 0;
                        if (resultado.resultadoLC.medidas[contaMedida].ifugaCA > ensaio.configLC.medidas[contaMedida].CAmax)
                        {
                            resultado.resultadoLC.medidas[contaMedida].resultado = 1;
                            resultado.resultadoLC.medidas[contaMedida].resultadoCA = 1;
                        }
                        else if (resultado.resultadoLC.medidas[contaMedida].ifugaCA < ensaio.configLC.medidas[contaMedida].CAmin)
                        {
                            resultado.resultadoLC.medidas[contaMedida].resultado = 2;
                            resultado.resultadoLC.medidas[contaMedida].resultadoCA = 2;
                        }
                        else
                        {
                            resultado.resultadoLC.medidas[contaMedida].resultadoCA = 0;
                        }

                        if (resultado.resultadoLC.medidas[contaMedida].ifugaCC > ensaio.configLC.medidas[contaMedida].CCmax)
                        {
                            resultado.resultadoLC.medidas[contaMedida].resultado = 1;
                            resultado.resultadoLC.medidas[contaMedida].resultadoCC = 1;
                        }
                        else if (resultado.resultadoLC.medidas[contaMedida].ifugaCC < ensaio.configLC.medidas[contaMedida].CCmin)
                        {
                            resultado.resultadoLC.medidas[contaMedida].resultado = 2;
                            resultado.resultadoLC.medidas[contaMedida].resultadoCC = 2;
                        }
                        else
                        {
                            resultado.resultadoLC.medidas[contaMedida].resultadoCC = 0;
                        }
                        // Readings above 10000 are printed as SUP for both CA and CC.
                        if (resultado.resultadoLC.medidas[contaMedida].ifugaCA <= 10000)
                            txt += Convert.ToString(resultado.resultadoLC.medidas[contaMedida].ifugaCA);
                        else
                            txt += "SUP ";
                        txt += "uA CA ";
                        if (resultado.resultadoLC.medidas[contaMedida].ifugaCC <= 10000)
                            txt += Convert.ToString(resultado.resultadoLC.medidas[contaMedida].ifugaCC);
                        else
                            txt += "SUP";
                        txt += "uA CC";
                    }
                    // LCResultado.texto is indexed by the overall code, so only one verdict text
                    // is printed even when CA and CC differ.
                    txt = txt + " " + LCResultado.texto[resultado.resultadoLC.medidas[contaMedida].resultado];
                    // Red when ifuga is above 5000 or the code is nonzero; otherwise green.
                    if ((resultado.resultadoLC.medidas[contaMedida].ifuga > 5000.0) || (resultado.resultadoLC.medidas[contaMedida].resultado != 0))
                        textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    else
                        textoSaida.BeginInvoke(delegado, txt, Color.Green);
                    log.Information("Medida LC" + Convert.ToString(contaMedida + 1) + " finalizada");

                }
                // A device error prints the coded message, repeats the index and, in remote mode,
                // reports it through the clipboard.
                if (ret == TipoResposta.ERRO)
                { //erro
                    txt = "\t\t" + msgsErro[pai.comunicacao.codErroRecebido];
                    textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    erroComunicacao = true;
                    if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR ERRO-LC-" + pai.comunicacao.codErroRecebido.ToString() + " : " + msgsErro[pai.comunicacao.codErroRecebido]);
                }
                // Polling ran out without a final answer, so the index repeats with a
                // confirmation.
                if (ret == TipoResposta.SEM_RESPOSTA)
                { //estorou o timeout
                    MessageBox.Show("Houve um problema na comunicação com o equipamento.  Código: L03.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: L03.");
                    txt = "\t\tConexão perdida. Código: L03.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    erroComunicacao = true;
                }
                // The redo prompt follows the same conditions as in the HP test.
                if (resultado.resultadoLC.medidas[contaMedida].resultado != 0 && erroComunicacao == false && ensaio.opcaoRefazerReprovadas)
                {
                    FormRefazer formrefazer = new FormRefazer(pai);
                    formrefazer.ShowDialog();
                }

                pai.painelIndicadorLC.finalizaMedida(resultado, contaMedida);






                // Same advance rule: the index advances and is saved only after a clean result
                // without a redo.
                if (!erroComunicacao && !pai.medidaRefaz)
                {
                    contaMedida++;
                    parcialMedidasFinalizadas = contaMedida; //se o ensaio parar, retoma com a próxima
                    gravaEnsaioParcial();
                }
                else
                {
                    pai.medidaRefaz = false;
                }

            }

            if ((ensaio.testador != Testador.T3581) && (ensaio.testador != Testador.TR3581)) //AMP37xr executa um rele Zero no final para retirar a medida de alimentção
            {
                // Runs after the loop ends normally, including when there were no measurements. A
                // cancellation returns earlier and skips it.
                Thread.Sleep(50);
                if (!pai.comunicacao.enviaResetReles(ensaio)) textoSaida.BeginInvoke(delegado, "Problema na reinicialização dos relés.", Color.Red);
            }

            //coloca resultado do ensaio de leakage como TRUE e verifica se teve medida com FALSE para depois indicar o resultado final
            resultado.resultadoLC.resultado = true;
            // LC passes only if every measurement has code 0.
            for (contaMedida = 0; contaMedida < ensaio.configLC.num_medidas; contaMedida++) if (resultado.resultadoLC.medidas[contaMedida].resultado != 0) resultado.resultadoLC.resultado = false;

            return true;
        }

        /// <summary>
        /// Método utilizado pelo módulo AMP37XR para obter primeiramente a medição de alimentação e só seguir caso ok. A quantidade de medidas a tensão só é obtida no início da sequência de medidas de corrente de fuga
        /// </summary>
        public Boolean leituraAlimentacaoLCT()
        {
            // Returns true only once a supply reading within limits has been accepted. It returns
            // false on cancellation, on a failed send, on a device error or on a timeout;
            // ExecutaEnsaioLC then cancels the whole run. A reading out of range is sent again
            // until it passes or the operator cancels.
            int contaMedida = 0;
            String txt;
            Boolean erroComunicacao = false;
            // The loop below runs until this is set by an in-range reading.
            Boolean aceitaVAlimentacao = false;

            EscreveDelegate delegado = new EscreveDelegate(escreve);
            AbreFormInstrucaoDelegate delegadoFormInstrucao = new AbreFormInstrucaoDelegate(abreFormInstrucao);

            txt = "\tMedindo tensão de alimentação";
            textoSaida.BeginInvoke(delegado, txt, Color.Black);
            log.Information("Medida LC alimentação iniciada");

            //exibe a instrução inicial antes da leitura da alimentação, caso configurado
            if (ensaio.configLC.msgInicio)
            {
                // The optional opening instruction has a fixed title and no instruction text or
                // image. It is released by continuaEnsaio like the per-measurement forms.
                pai.BeginInvoke(delegadoFormInstrucao, pai, "Início das medidas de corrente de fuga - Leitura da alimentação", "", ""); //form modeless
                while (pai.continuaEnsaio == false) //aguarda o botao ok ser pressionado
                {
                    // Cancelling at this point prints a note and returns false without sending
                    // anything to the tester.
                    if (pai.cancelaEnsaio)
                    {
                        textoSaida.BeginInvoke(delegado, "\t\tMedida de tensão de alimentação cancelada.", Color.Black);
                        return false;
                    }
                }
                pai.continuaEnsaio = false;
            }

            // Each pass sends a new supply measurement request and waits for its answer.
            while (!aceitaVAlimentacao)
            {

                Thread.Sleep(500);

                //envia a medida e solicita a execução
                if (!pai.comunicacao.enviaMedidaLCVAlim(ensaio))
                { //verifica erro
                    // Same L01 code as a failed measurement send. Here it ends the check and the
                    // run at once instead of repeating.
                    MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: L01.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: L01.");
                    txt = "\t\tConexão perdida.  Código: L01.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    return false;

                }

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = true; });

                Thread.Sleep(500);

                // ret starts at SEM_RESPOSTA, unlike the other loops. Only ACK and LEITURAS keep
                // polling. An AGUARDA_DESBLOQUEIO answer matches no branch below, so the outer
                // loop sends the request again.
                int ret = TipoResposta.SEM_RESPOSTA;

                if (!erroComunicacao)
                {
                    // Polls once per second with argument 3.
                    do
                    {
                        // An interruption marks the check as error code 3, which ends it with
                        // false through the error branch below.
                        if (pai.interrompeEnsaio)
                        {
                            //envia interrompimento da medida
                            if (!pai.comunicacao.interrompeMedida(ensaio))
                            {
                                MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: L02.");
                                log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: L02.");
                            }
                            pai.interrompeEnsaio = false;
                            ret = TipoResposta.ERRO; //coloca como erro
                            pai.comunicacao.codErroRecebido = 3; //medida interrompida
                            break;
                        }

                        Thread.Sleep(1000);
                        //vai indicar:  1 - estou aguardando retorno, 2 - houve um erro 5 - resultado apurado e sem erros
                        ret = pai.comunicacao.solicitaRespostaLCVAlim(ensaio, resultado, 3);

                    } while ((ret == TipoResposta.ACK) | (ret == TipoResposta.LEITURAS));
                }

                Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });

                //Mostra resultado na caixa de texto
                if (ret == TipoResposta.RESULTADO_MEDIDA)
                { //sem erro
                    // The supply readings are shown on the LC panel before the range check, so the
                    // operator sees the values either way.
                    pai.painelIndicadorLC.atualizaVAlim(resultado);

                    Boolean alimentacaoDentro = true;
                    // The limits are inclusive. With the three-phase module all three phases must
                    // be within them. Example: limits 198 to 242 V and phases 220, 221 and 250 V
                    // put the supply out of range.
                    if (ensaio.configLC.temModTrif)
                    { //módulo trifásico verifica as três fases
                        if (resultado.resultadoLC.vAlim < ensaio.configLC.valimMin || resultado.resultadoLC.vAlim > ensaio.configLC.valimMax
                            || resultado.resultadoLC.vAlimF2 < ensaio.configLC.valimMin || resultado.resultadoLC.vAlimF2 > ensaio.configLC.valimMax
                            || resultado.resultadoLC.vAlimF3 < ensaio.configLC.valimMin || resultado.resultadoLC.vAlimF3 > ensaio.configLC.valimMax) alimentacaoDentro = false;
                    }
                    else
                    {
                        if (resultado.resultadoLC.vAlim < ensaio.configLC.valimMin || resultado.resultadoLC.vAlim > ensaio.configLC.valimMax) alimentacaoDentro = false;
                    }

                    if (alimentacaoDentro)
                    { //alimentação ok
                        if (ensaio.configLC.temModTrif)
                            textoSaida.BeginInvoke(delegado, "\t\tTensão de alimentação: " + Convert.ToString(resultado.resultadoLC.vAlim) + "V " + Convert.ToString(resultado.resultadoLC.vAlimF2) + "V " + Convert.ToString(resultado.resultadoLC.vAlimF3) + "V - Dentro do intervalo", Color.Green);
                        else
                            textoSaida.BeginInvoke(delegado, "\t\tTensão de alimentação: " + Convert.ToString(resultado.resultadoLC.vAlim) + "V - Dentro do intervalo", Color.Green);

                        // Ends the outer loop, so the method returns true.
                        aceitaVAlimentacao = true;
                    }
                    else
                    { //tensão de alimentação fora do range estabelecido
                        if (ensaio.configLC.temModTrif)
                            textoSaida.BeginInvoke(delegado, "\t\tTensão de alimentação: " + Convert.ToString(resultado.resultadoLC.vAlim) + "V " + Convert.ToString(resultado.resultadoLC.vAlimF2) + "V " + Convert.ToString(resultado.resultadoLC.vAlimF3) + "V - Fora do intervalo", Color.Red);
                        else
                            textoSaida.BeginInvoke(delegado, "\t\tTensão de alimentação: " + Convert.ToString(resultado.resultadoLC.vAlim) + "V - Fora do intervalo", Color.Red);

                        // Two-choice dialog. If the run was not cancelled, the outer loop sends
                        // the supply measurement again.
                        FormRefazer formrefazer = new FormRefazer(pai, "A alimentação está fora do intervalo", "REFAZER", "CANCELAR ENSAIO"); //medida reprovada, pergunta se quer refazer
                        formrefazer.ShowDialog();
                        if (pai.cancelaEnsaio) return false; //cancela o ensaio                        
                    }
                    log.Information("Medida LC alimentação finalizada");
                }
                // A device error prints the coded message and returns false without a message box
                // or a clipboard report.
                if (ret == TipoResposta.ERRO)
                { //erro
                    txt = "\t\t" + msgsErro[pai.comunicacao.codErroRecebido];
                    textoSaida.BeginInvoke(delegado, txt, Color.Red);
                    return false;
                }
                // A timeout shows code L03 and returns false.
                if (ret == TipoResposta.SEM_RESPOSTA)
                { //estorou o timeout
                    MessageBox.Show("Houve um problema na comunicação com o equipamento.  Código: L03.");
                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: L03.");
                    txt = "\t\tConexão perdida. Código: L03.";
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    return false;
                }
            }//while
            return true;
        }


        /// <summary>
        /// Método utilizado para executar as medidas de ensaio funcional, está em um método separado para permitir executar várias vezes caso uma medida seja refeita
        /// </summary>
        public Boolean ExecutaEnsaioTF()
        {
            // Same loop structure as the other test types. It adds an optional skip when an
            // earlier test type failed, and uses a longer list of grade codes on some testers.
            int contaMedida = 0;
            String txt;
            Boolean erroComunicacao = false;
            // Stays false unless the operator declines the prompt below, in which case every
            // remaining measurement is failed without running.
            Boolean pulaEnsaioTF = false;

            if (parcialRetomando)
            { //Ensaio Parcial, mantém a medida em que parou, para retomar com a próxima
                // A resumed index at or past num_medidas skips the loop; the earlier-failure
                // prompt below is still shown if it applies.
                contaMedida = parcialMedidasFinalizadas;
                parcialRetomando = false;
                if (contaMedida < ensaio.configTF.num_medidas) ensaio.configTF.medidas[contaMedida].inicio = false; //pois nao é inicio da configuração e sim de uma retomada
            }
            else
            {
                //Ensaio iniciando do zero, mantém a medida zerada
                parcialMedidasFinalizadas = 0;
            }

            EscreveDelegate delegado = new EscreveDelegate(escreve);
            AbreFormInstrucaoDelegate delegadoFormInstrucao = new AbreFormInstrucaoDelegate(abreFormInstrucao);
            txt = "TF - Ensaio funcional - Iniciando";
            textoSaida.BeginInvoke(delegado, txt, Color.Black);

            //verifica se houve uma reprovação e confirma a execução da medida com o operador
            if (((ensaio.ordemHP > 0 && ensaio.ordemHP < ensaio.ordemTF && !resultado.resultadoHP.resultado)
                    || (ensaio.ordemGB > 0 && ensaio.ordemGB < ensaio.ordemTF && !resultado.resultadoGB.resultado)
                    || (ensaio.ordemIR > 0 && ensaio.ordemIR < ensaio.ordemTF && !resultado.resultadoIR.resultado)
                    || (ensaio.ordemLC > 0 && ensaio.ordemLC < ensaio.ordemTF && !resultado.resultadoLC.resultado)))
            {
                // Asked only when a test type with a nonzero order lower than the TF order has
                // failed. Example: ordemGB 1, ordemTF 3 and GB failed, so the prompt appears.
                // Types ordered after TF or with order 0 are not considered.
                DialogResult resultadoAviso = MessageBox.Show("Uma ou mais medidas anteriores reprovaram. Deseja executar o ensaio funcional?", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // pulaEnsaioTF is true when the operator chose Cancel, meaning the functional test
                // is skipped.
                if (resultadoAviso == DialogResult.OK)
                    pulaEnsaioTF = false;
                else
                    pulaEnsaioTF = true;
            }

            // Each pass either runs one measurement or, in skip mode, fails it without contacting
            // the tester.
            while (contaMedida < ensaio.configTF.num_medidas)
            {
                // Skipped measurements get zero readings and code 2, then advance and save to the
                // partial file like finished ones. This makes the overall TF grade a failure.
                if (pulaEnsaioTF)
                { //medida não permitida devido a uma medida anterior reprovada
                    log.Information("Medida TF" + Convert.ToString(contaMedida + 1) + " não foi executada por reprovação anterior");
                    textoSaida.BeginInvoke(delegado, "Medida TF" + Convert.ToString(contaMedida + 1) + " não foi executada por reprovação anterior", Color.Red);
                    resultado.resultadoTF.medidas[contaMedida].i = 0;
                    resultado.resultadoTF.medidas[contaMedida].v = 0;
                    resultado.resultadoTF.medidas[contaMedida].fp = 0;
                    resultado.resultadoTF.medidas[contaMedida].pat = 0;
                    resultado.resultadoTF.medidas[contaMedida].i_p = 0;
                    resultado.resultadoTF.medidas[contaMedida].pap = 0;
                    resultado.resultadoTF.medidas[contaMedida].resultado = 2; //menor que o mínimo para reprovar
                    contaMedida++;
                    parcialMedidasFinalizadas = contaMedida; //se o ensaio parar, retoma com a próxima
                    gravaEnsaioParcial();
                }
                else
                {
                    // Normal path: announce the measurement, print its limits, confirm if needed,
                    // send, poll and grade.
                    if (pai.cfgInicio == CfgInicio.REMOTO) pai.clipboardEnvia("#CONTROLADOR TF " + (contaMedida + 1).ToString());
                    log.Information("Medida TF" + Convert.ToString(contaMedida + 1) + " iniciada");
                    txt = "\tMedida";
                    txt += Convert.ToString(contaMedida + 1);
                    if (!string.IsNullOrEmpty(ensaio.configTF.medidas[contaMedida].observacao)) txt = txt + " - " + ensaio.configTF.medidas[contaMedida].observacao;
                    txt += ":";
                    if ((ensaio.testador == Testador.T3581) || (ensaio.testador == Testador.TR3581)) //LGI2000 tem UAC, imax e tempo
                    {
                        txt = txt + ensaio.configTF.medidas[contaMedida].v_min.ToString() + "V a " + ensaio.configTF.medidas[contaMedida].v_max.ToString() + "V / ";
                        // With current control the current range is printed; otherwise the power
                        // range in VA.
                        if (ensaio.configTF.formaControle == TFFormaControle.CORRENTE)
                            txt = txt + ensaio.configTF.medidas[contaMedida].i_min.ToString() + "A a " + ensaio.configTF.medidas[contaMedida].i_max.ToString() + "A / ";
                        else
                            txt = txt + ensaio.configTF.medidas[contaMedida].p_min.ToString() + "VA a " + ensaio.configTF.medidas[contaMedida].p_max.ToString() + "VA / ";
                        txt = txt + ensaio.configTF.medidas[contaMedida].tempo.ToString() + "s";
                    }
                    else
                    { //AMP37xr
                        // Other testers print every limit. Voltage uses no decimals, current three
                        // and power factor two.
                        txt = txt + ensaio.configTF.medidas[contaMedida].v_min.ToString("F0") + "V a " + ensaio.configTF.medidas[contaMedida].v_max.ToString("F0") + "V / ";
                        txt = txt + ensaio.configTF.medidas[contaMedida].i_min.ToString("F3") + "A a " + ensaio.configTF.medidas[contaMedida].i_max.ToString("F3") + "A / ";
                        txt = txt + ensaio.configTF.medidas[contaMedida].pap_min.ToString() + "VA a " + ensaio.configTF.medidas[contaMedida].pap_max.ToString() + "VA / ";
                        txt = txt + ensaio.configTF.medidas[contaMedida].pat_min.ToString() + "W a " + ensaio.configTF.medidas[contaMedida].pat_max.ToString() + "W / ";
                        txt = txt + "FP de " + ensaio.configTF.medidas[contaMedida].fp_min.ToString("F2") + " a " + ensaio.configTF.medidas[contaMedida].fp_max.ToString("F2") + " / ";
                        txt = txt + ensaio.configTF.medidas[contaMedida].tempo.ToString() + "s";
                    }

                    textoSaida.BeginInvoke(delegado, txt, Color.Black);

                    //pede confirmação para iniciar a medida caso nao seja uma medida automática e não foi pedida uma confirmação
                    if (!ensaio.configTF.medidas[contaMedida].inicio | erroComunicacao == true)
                    {
                        // The relay reset runs only when confirmation is requested, and a failure
                        // is only printed.
                        if ((ensaio.testador == Testador.T3581) | (ensaio.testador == Testador.TR3581)) //reset só é válido para LGI2000 e LGI1800
                            if (!pai.comunicacao.enviaResetReles(ensaio)) textoSaida.BeginInvoke(delegado, "Problema na reinicialização dos relés.", Color.Red);
                        pai.BeginInvoke(delegadoFormInstrucao, pai, "Ensaio funcional - Medida " + Convert.ToString(contaMedida + 1), ensaio.configTF.medidas[contaMedida].instrucao, ensaio.configTF.medidas[contaMedida].imagem); //form modeless
                        while (pai.continuaEnsaio == false) //aguarda o botao ok ser pressionado
                        {
                            if (pai.cancelaEnsaio) { return true; }
                        }
                        // Reset so the next confirmation needs a new press.
                        pai.continuaEnsaio = false;
                    }

                    erroComunicacao = false;
                    Thread.Sleep(500);
                    textoSaida.BeginInvoke(delegado, "\t\tRealizando Medida" + Convert.ToString(contaMedida + 1), Color.Black);
                    pai.painelIndicadorTF.iniciaMedida(); //alterna a apresentação dos indicadores na tela

                    if (!pai.comunicacao.enviaMedidaTF(ensaio, contaMedida))
                    { //verifica erro
                        // A failed send is reported immediately as T01 and the same index repeats.
                        MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: T01.");
                        log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: T01.");
                        txt = "\t\tConexão perdida.  Código: T01.";
                        textoSaida.BeginInvoke(delegado, txt, Color.Black);
                        erroComunicacao = true;
                    }


                    Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = true; });

                    //aguarda resultado na variavel global de resposta
                    resultado.resultadoTF.medidas[contaMedida] = new ResultadoMedidaTF();

                    // ret starts at ACK so the first loop pass only pauses and polls.
                    int ret = TipoResposta.ACK;
                    if (!erroComunicacao)
                    {
                        // Polls every 300 ms with argument 60. Only ACK and LEITURAS keep it
                        // going; this test type has no unlock-wait handling.
                        do
                        {
                            // The interruption is recorded as error code 3 and repeated like any
                            // other device error.
                            if (pai.interrompeEnsaio)
                            {
                                //envia interrompimento da medida
                                if (!pai.comunicacao.interrompeMedida(ensaio))
                                {
                                    MessageBox.Show("Houve um problema na comunicação com o equipamento. Código: T02.");
                                    log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: T02.");
                                }
                                pai.interrompeEnsaio = false;
                                ret = TipoResposta.ERRO; //coloca como erro
                                pai.comunicacao.codErroRecebido = 3; //medida interrompida                                
                                break;
                            }

                            if (ret == TipoResposta.LEITURAS)
                            {
                                pai.painelIndicadorTF.atualiza(resultado, contaMedida);
                            }

                            Thread.Sleep(300);
                            //vai indicar:  1 - estou aguardando retorno, 2 - houve um erro 5 - resultado apurado e sem erros
                            ret = pai.comunicacao.solicitaRespostaTF(ensaio, resultado, contaMedida, 60);

                        } while ((ret == TipoResposta.ACK) | (ret == TipoResposta.LEITURAS));
                    }

                    Utils.SynchronizedInvoke(pai.btnStop, () => { pai.btnStop.Enabled = false; });

                    //Mostra resultado na caixa de texto
                    if (ret == TipoResposta.RESULTADO_MEDIDA)
                    { //sem erro
                        // Voltage is graded first (1 over, 2 under). The check that follows uses
                        // resultado.testador and overwrites that code when it fails. Those two
                        // testers check i_p against the power limits (5 and 6) or the current
                        // limits (3 and 4). Others stop at the first failure among current (3, 4),
                        // apparent power (7, 8), active power (9, 10) and power factor (11, 12).
                        // Example: voltage high and current low gives 4.
                        resultado.resultadoTF.medidas[contaMedida].resultado = 0;
                        if (resultado.resultadoTF.medidas[contaMedida].v > ensaio.configTF.medidas[contaMedida].v_max) resultado.resultadoTF.medidas[contaMedida].resultado = 1; else if (resultado.resultadoTF.medidas[contaMedida].v < ensaio.configTF.medidas[contaMedida].v_min) resultado.resultadoTF.medidas[contaMedida].resultado = 2;

                        if ((resultado.testador == Testador.T3581) || (resultado.testador == Testador.TR3581))
                        {

                            if (ensaio.configTF.formaControle == TFFormaControle.POTENCIA)
                            {
                                if (resultado.resultadoTF.medidas[contaMedida].i_p > ensaio.configTF.medidas[contaMedida].p_max) resultado.resultadoTF.medidas[contaMedida].resultado = 5; else if (resultado.resultadoTF.medidas[contaMedida].i_p < ensaio.configTF.medidas[contaMedida].p_min) resultado.resultadoTF.medidas[contaMedida].resultado = 6;
                            }
                            else
                            {
                                if (resultado.resultadoTF.medidas[contaMedida].i_p > ensaio.configTF.medidas[contaMedida].i_max) resultado.resultadoTF.medidas[contaMedida].resultado = 3; else if (resultado.resultadoTF.medidas[contaMedida].i_p < ensaio.configTF.medidas[contaMedida].i_min) resultado.resultadoTF.medidas[contaMedida].resultado = 4;
                            }
                        }
                        else
                        {
                            if (resultado.resultadoTF.medidas[contaMedida].i > ensaio.configTF.medidas[contaMedida].i_max) resultado.resultadoTF.medidas[contaMedida].resultado = 3; else if (resultado.resultadoTF.medidas[contaMedida].i < ensaio.configTF.medidas[contaMedida].i_min) resultado.resultadoTF.medidas[contaMedida].resultado = 4;
                            else if (resultado.resultadoTF.medidas[contaMedida].pap > ensaio.configTF.medidas[contaMedida].pap_max) resultado.resultadoTF.medidas[contaMedida].resultado = 7; else if (resultado.resultadoTF.medidas[contaMedida].pap < ensaio.configTF.medidas[contaMedida].pap_min) resultado.resultadoTF.medidas[contaMedida].resultado = 8;
                            else if (resultado.resultadoTF.medidas[contaMedida].pat > ensaio.configTF.medidas[contaMedida].pat_max) resultado.resultadoTF.medidas[contaMedida].resultado = 9; else if (resultado.resultadoTF.medidas[contaMedida].pat < ensaio.configTF.medidas[contaMedida].pat_min) resultado.resultadoTF.medidas[contaMedida].resultado = 10;
                            else if (resultado.resultadoTF.medidas[contaMedida].fp > ensaio.configTF.medidas[contaMedida].fp_max) resultado.resultadoTF.medidas[contaMedida].resultado = 11; else if (resultado.resultadoTF.medidas[contaMedida].fp < ensaio.configTF.medidas[contaMedida].fp_min) resultado.resultadoTF.medidas[contaMedida].resultado = 12;
                        }
                        txt = "\t\tResultado Medida";
                        txt += Convert.ToString(contaMedida + 1);
                        txt += ":";
                        // Voltage always shows one decimal. The value after it depends on the
                        // tester model and, for the first group, on the control mode.
                        txt = txt + resultado.resultadoTF.medidas[contaMedida].v.ToString("F1") + "V ";
                        if ((resultado.testador == Testador.T3581) || (resultado.testador == Testador.TR3581))
                        {
                            if (ensaio.configTF.formaControle == TFFormaControle.POTENCIA)
                                txt = txt + resultado.resultadoTF.medidas[contaMedida].i_p.ToString("F0") + "VA ";
                            else
                                txt = txt + resultado.resultadoTF.medidas[contaMedida].i_p.ToString("F3") + "A ";
                        }
                        else
                        {
                            txt = txt + resultado.resultadoTF.medidas[contaMedida].i.ToString("F3") + "A ";
                            txt = txt + resultado.resultadoTF.medidas[contaMedida].pap.ToString() + "VA ";
                            txt = txt + resultado.resultadoTF.medidas[contaMedida].pat.ToString() + "W ";
                            txt = txt + "FP=" + resultado.resultadoTF.medidas[contaMedida].fp.ToString("F2") + " ";
                        }
                        // TFResultado.texto is indexed by the code just computed, which ranges
                        // from 0 to 12.
                        txt += TFResultado.texto[resultado.resultadoTF.medidas[contaMedida].resultado];
                        if (resultado.resultadoTF.medidas[contaMedida].resultado == 0)
                            textoSaida.BeginInvoke(delegado, txt, Color.Green);
                        else
                            textoSaida.BeginInvoke(delegado, txt, Color.Red);
                        log.Information("Medida TF" + Convert.ToString(contaMedida + 1) + " finalizada");
                    }
                    // A device error prints the coded message and repeats the index. Unlike the
                    // other test types, nothing is sent through the clipboard here.
                    if (ret == TipoResposta.ERRO)
                    { //erro
                        txt = "\t\t" + msgsErro[pai.comunicacao.codErroRecebido];
                        textoSaida.BeginInvoke(delegado, txt, Color.Red);
                        erroComunicacao = true;
                    }
                    // Polling ran out without a final answer, so the index repeats with a
                    // confirmation.
                    if (ret == TipoResposta.SEM_RESPOSTA)
                    { //estorou o timeout
                        MessageBox.Show("Houve um problema na comunicação com o equipamento.  Código: T03.");
                        log.Error("Erro - Houve um problema na comunicação com o equipamento. Código: T03.");
                        txt = "\t\tConexão perdida. Código: T03.";
                        textoSaida.BeginInvoke(delegado, txt, Color.Black);
                        erroComunicacao = true;
                    }
                    // The redo prompt follows the same conditions as in the HP test.
                    if (resultado.resultadoTF.medidas[contaMedida].resultado != 0 && erroComunicacao == false && ensaio.opcaoRefazerReprovadas)
                    {
                        FormRefazer formrefazer = new FormRefazer(pai);
                        formrefazer.ShowDialog();
                    }
                    pai.painelIndicadorTF.finalizaMedida(resultado, contaMedida);






                    // Same advance rule: the index advances and is saved only after a clean result
                    // without a redo.
                    if (!erroComunicacao && !pai.medidaRefaz)
                    {
                        contaMedida++;
                        parcialMedidasFinalizadas = contaMedida; //se o ensaio parar, retoma com a próxima
                        gravaEnsaioParcial();
                    }
                    else
                    {
                        pai.medidaRefaz = false;
                    }
                } //fim do else se a medida foi permitida
            }
            //coloca resultado do ensaio funcional como TRUE e verifica se teve medida com FALSE para depois indicar o resultado final
            resultado.resultadoTF.resultado = true;
            // TF passes only if every measurement has code 0; skipped measurements carry code 2
            // and fail it.
            for (contaMedida = 0; contaMedida < ensaio.configTF.num_medidas; contaMedida++) if (resultado.resultadoTF.medidas[contaMedida].resultado != 0) resultado.resultadoTF.resultado = false;

            return true;
        }






        /// <summary>
        /// Picks the writer from opcaoGravacao: PDF, Excel, TXT (one file per identification or a
        /// single file) or CSV (the same two forms). An empty or null returned name is treated as a
        /// failed write. The operator can then pick another folder, and the whole write is retried.
        /// Any other option value leaves arquivoGerado null and goes the same way.
        /// </summary>
        void gravaResultadoEnsaio()
        {
            // Set by whichever writer runs, so on a retry the new return value replaces the
            // previous one.
            String arquivoGerado = null;
            Boolean gravaComOutroLocal;
            EscreveDelegate delegado = new EscreveDelegate(escreve);

            do
            {
                if (ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.PDF_ID)
                {
                    ResultadoPDF resultpdf = new ResultadoPDF(pai, ensaio, resultado);
                    arquivoGerado = resultpdf.gravaResultadoPDF();
                }

                if (ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.EXCEL_ID)
                {
                    ResultadoExcel resultexcel = new ResultadoExcel(ensaio, resultado);
                    arquivoGerado = resultexcel.gravaResultadoExcel();
                }

                if (ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.TXT_ID || ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.TXT_UNICO)
                {
                    ResultadoTXT resultadotxt = new ResultadoTXT(pai, ensaio, resultado);
                    arquivoGerado = resultadotxt.gravaResultadoTXT(ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.TXT_UNICO, ensaio.gravacaoResultados.arquivoResultados);
                }

                if (ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.CSV_ID || ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.CSV_UNICO)
                {
                    ResultadoCSV resultadocsv = new ResultadoCSV(pai, ensaio, resultado);
                    arquivoGerado = resultadocsv.gravaResultadoCSV(ensaio.gravacaoResultados.opcaoGravacao == TipoOpcaoGravacao.CSV_UNICO, ensaio.gravacaoResultados.arquivoResultados);
                }

                // Both null and empty count as failure, matching writers that report failure
                // either way.
                if (String.IsNullOrEmpty(arquivoGerado))
                {
                    textoSaida.BeginInvoke(delegado, "Erro ao gravar o arquivo com os resultados.", Color.Red);

                    DialogResult dr = DialogResult.No;
                    string folder = "";
                    // The question and folder dialog run on a separate thread. dr and folder are
                    // captured variables that the thread fills and this method reads after Join.
                    Thread thr = new Thread(() =>
                    {
                        if (MessageBox.Show("Mudar temporariamente o local para gravação de resultados e tentar novamente?", "Regravar", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var fbd = new FolderBrowserDialog();
                            dr = fbd.ShowDialog();
                            folder = fbd.SelectedPath;
                        }
                    });
                    // FolderBrowserDialog requires a single-threaded apartment, so the helper
                    // thread is set to STA before it starts.
                    thr.SetApartmentState(ApartmentState.STA);
                    thr.Start();
                    // Blocks until the operator has answered, so the retry decision below sees the
                    // final values.
                    thr.Join();
                    // A retry needs both an OK from the dialog and a non-blank path. Answering No
                    // or cancelling the dialog ends the loop with no file written.
                    if (dr == DialogResult.OK && !string.IsNullOrWhiteSpace(folder))
                    {
                        // Changes the results folder on the in-memory configuration before the
                        // next write attempt.
                        ensaio.gravacaoResultados.diretorioResultados = folder;
                        gravaComOutroLocal = true;
                    }
                    else
                    {
                        gravaComOutroLocal = false;
                    }
                }
                else
                {
                    textoSaida.BeginInvoke(delegado, "Resultados gravados em: " + arquivoGerado, Color.Black);
                    gravaComOutroLocal = false;
                }

            } while (gravaComOutroLocal);
        }


        /// <summary>
        /// Runs on the output box's thread through BeginInvoke. It appends the text plus a newline,
        /// selects exactly the appended part by its length and colours it. Example: TextLength 100
        /// after appending "abc\n" selects from 96 to 100. Blue text also gets a 12-point font in
        /// the same family. The caret then moves to the end and the box scrolls to it.
        /// </summary>
        void escreve(String texto, System.Drawing.Color cor)
        {
            texto += "\n";
            textoSaida.AppendText(texto);
            textoSaida.Select(textoSaida.TextLength - texto.Length, texto.Length);
            textoSaida.SelectionColor = cor;
            if (cor == Color.Blue)
            {
                textoSaida.SelectionFont = new Font(textoSaida.SelectionFont.FontFamily, 12);
            }
            textoSaida.SelectionStart = textoSaida.Text.Length;
            textoSaida.ScrollToCaret();

        }

        /// <summary>
        /// Runs on the form's thread. It keeps the new instruction form in pai.formInstrucao, shows
        /// it modeless and disables the main window, which stays disabled when this method returns.
        /// </summary>
        void abreFormInstrucao(Form1 pai, String titulo, String instrucao, String imagem)
        {
            pai.formInstrucao = new FormInstrucao(pai, titulo, instrucao, imagem); //form modeless            
            pai.formInstrucao.Show(); //necessário porque o form está em um ramo da thread onde poderia gerar dois forms                        
            pai.Enabled = false;
        }

        /// <summary>
        /// True opens a new window showing the unlock message from the configuration. False closes
        /// the instance stored in formAguardaDesbloqueio.
        /// </summary>
        void abreFormAguardaDesbloqueio(Boolean abrir)
        {
            if (abrir)
            {
                formAguardaDesbloqueio = new FormAguardaDesbloqueio(pai.config.dadosDesbloqueio.msg);
                formAguardaDesbloqueio.Show();
            }
            else
            {
                formAguardaDesbloqueio.Close();
            }
        }

        /// <summary>
        /// Shows the standard redo dialog modally for the given form.
        /// </summary>
        void abreFormRefazer(Form1 pai)
        {

            FormRefazer formrefazer = new FormRefazer(pai);
            formrefazer.ShowDialog();

        }



        /// <summary>
        /// Exchange loop that repeats until cancelaEnsaio is set. Each value from 0 to 99 is sent
        /// as a tens digit and a units digit through pacoteDebug, then the sent value and the
        /// received rx1 and rx2 are printed. Example: i = 47 sends 4 and 7 and prints "Enviado:
        /// 47". With 300 ms per value, a full cycle takes about 30 s.
        /// </summary>
        public void streamDebugUSB()
        {
            EscreveDelegate delegado = new EscreveDelegate(escreve);
            UInt16 rx0 = 0;
            UInt16 rx1 = 0;
            UInt16 rx2 = 0;
            UInt16 dezena = 0;
            UInt16 unidade = 0;
            String txt;

            while (pai.cancelaEnsaio == false)
            {
                for (int i = 0; i < 100; i++)
                {
                    dezena = (ushort)(i / 10);
                    unidade = (ushort)(i % 10);
                    txt = "Enviado: " + dezena.ToString() + unidade.ToString();
                    pai.comunicacao.pacoteDebug(dezena, unidade, ref rx0, ref rx1, ref rx2);
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    txt = "Recebido: " + rx1.ToString() + rx2.ToString();
                    textoSaida.BeginInvoke(delegado, txt, Color.Black);
                    Thread.Sleep(300);
                    // Stops the current cycle as soon as cancellation is seen.
                    if (pai.cancelaEnsaio) break;
                }
                // Ends the method so a new cycle does not start after cancellation.
                if (pai.cancelaEnsaio) return;
            }
        }

        /// <summary>
        /// Método utilizado para gravar em disco o andamento do ensaio. Caso o ensaio seja interrompido
        /// (por exemplo, uma queda do computador), o operador pode retomar o ensaio com este arquivo gerado.
        /// </summary>
        public void gravaEnsaioParcial()
        {
            // The folder path is relative, so it resolves against the process working directory.
            // The file is named after the identification, or after the start time when there is
            // none; identification ABC gives resultados/parciais/ABC.parcial. Runs that share an
            // identification therefore share one file.
            Directory.CreateDirectory("resultados/parciais");
            if (string.IsNullOrEmpty(resultado.id))
                parcialArquivo = "resultados/parciais/" + resultado.data.ToString("dd-MM-yyyy-HH-mm-ss") + ".parcial";
            else
                parcialArquivo = "resultados/parciais/" + resultado.id + ".parcial";
            //Grava o arquivo
            Utils.WriteToXmlFile<Resultado>(parcialArquivo, resultado, false);
            //Abre o arquivo e adiciona o nome do arquivo de configuração usado e a ultima ordem executada
            XDocument xmlDoc = XDocument.Load(parcialArquivo);
            // XmlSerializer names the root after the type by default, so the extra element is
            // added under "Resultado" alongside the serialised fields.
            XElement rootElement = xmlDoc.Element("Resultado");
            // Stores the configuration file name, the current order slot and the next measurement
            // index. carregaEnsaioParcial reads the slot and the index back from this "outras"
            // element.
            rootElement.Add(new XElement("outras", new XElement("arquivo", ensaio.arquivo),
                new XElement("parcialOrdemExecutando", parcialOrdemExecutando),
                new XElement("parcialMedidasFinalizadas", parcialMedidasFinalizadas)));
            xmlDoc.Save(parcialArquivo);
        }

        /// <summary>
        /// Método utilizado para ler o arquivo de recuperação de ensaio após uma queda do servidor ou para retomar um ensaio interrompido.
        /// </summary>
        public void carregaEnsaioParcial()
        {
            // Reads the file named by parcialArquivo. The result object comes back through
            // Utils.ReadFromXmlFile, then the slot and index are read from the first matching
            // "outras" nodes. A missing element makes these lines throw. Convert.ToUInt16 throws
            // on text that is not a number from 0 to 65535.
            Directory.CreateDirectory("resultados/parciais");
            resultado = Utils.ReadFromXmlFile<Resultado>(parcialArquivo); //lê o arquivo gravado
            //lê a última ordem executada
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(parcialArquivo);
            parcialOrdemExecutando = Convert.ToUInt16(xmlDoc.SelectNodes("/Resultado/outras/parcialOrdemExecutando")[0].InnerText);
            parcialMedidasFinalizadas = Convert.ToUInt16(xmlDoc.SelectNodes("/Resultado/outras/parcialMedidasFinalizadas")[0].InnerText);
        }

    }
}
