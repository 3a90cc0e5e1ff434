using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Serilog;

namespace CONTROLADOR
{
    /// <summary>
    /// Janela principal: escolhe a configuração de ensaio, inicia e para o ensaio (ExecutaEnsaio em
    /// segundo plano), mostra o relatório, os contadores e os resultados gravados no testador.
    /// </summary>
    public partial class Form1 : Form
    {
        public ConfigControlador config;
        public Comunicacao comunicacao;
        public ConfigEnsaio ensaio;

        public byte testadorModelo;
        public int testadorFirmware;
        public int testadorNumSerie;

        public bool logCompleto;
        public byte cfgInicio;

        public string idPreenchido = "";
        public string operadorPreenchido = "";
        public string temperaturaPreenchida = "";
        public string umidadePreenchida = "";

        // Lidas em laços de espera de outras threads.
        public volatile bool cancelaEnsaio;
        public volatile bool continuaEnsaio;
        public volatile bool interrompeEnsaio;
        public volatile bool ensaioExecutando;
        public volatile bool medidaRefaz;

        public FormInstrucao formInstrucao;

        public int ensaiosRealizados;
        public int ensaiosAprovados;
        public int ensaiosReprovados;
        public List<int> ensaiosDuracao = new List<int>();

        private Thread tarefa; //ensaio ou stream de debug em segundo plano
        private Color corPisca;
        private int contaPisca;
        private ILogger log;

        public Form1()
        {
            InitializeComponent();
            log = Log.ForContext<Form1>();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Text = "CONTROLADOR " + ControladorVersao.versao;
            config = Utils.ReadFromXmlFile<ConfigControlador>("cfg/controlador");
            Validacao.carrega();
            logCompleto = config.logCompleto;
            cfgInicio = config.cfgInicio;

            if (Directory.Exists("ensaios"))
                foreach (string arquivo in Directory.GetFiles("ensaios", "*.ens"))
                    comboBoxEnsaios.Items.Add(Path.GetFileName(arquivo));

            comunicacao = new Comunicacao(this);
            comunicacao.tcpHabilitada = config.tcpHabilitada;
            comunicacao.tcpServer = config.tcpServer;
            comunicacao.conectar(false);
            // Pela rede a conexão segue em segundo plano e Comunicacao não chama comunicacaoAberta.
            if (config.tcpHabilitada) comunicacaoAberta();
            log.Information("Controlador iniciado");
        }

        /// <summary>
        /// Pela rede a conexão segue em segundo plano: a retomada é oferecida quando o testador estiver
        /// conectado e identificado, como pela USB, se nenhum ensaio começou antes.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (!config.tcpHabilitada)
            {
                ofereceRetomada();
                return;
            }
            System.Windows.Forms.Timer espera = new System.Windows.Forms.Timer { Interval = 200 };
            espera.Tick += (s, a) =>
            {
                if (!comunicacao.dispositivoDisponivel() || testadorModelo == 0) return;
                espera.Dispose();
                if (!executando()) ofereceRetomada();
            };
            espera.Start();
        }

        /// <summary>
        /// Oferece retomar cada ensaio interrompido que deixou o seu arquivo parcial.
        /// </summary>
        private void ofereceRetomada()
        {
            if (!Directory.Exists("resultados/parciais")) return;
            foreach (string arquivo in Directory.GetFiles("resultados/parciais", "*.parcial"))
            {
                if (MessageBox.Show("Há um ensaio interrompido: " + Path.GetFileNameWithoutExtension(arquivo) + ".\nDeseja retomá-lo?", "Retomar ensaio", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    retomaEnsaio(arquivo);
                    return;
                }
            }
        }

        /// <summary>
        /// Chamado por Comunicacao depois de abrir a porta USB: libera o início do ensaio e, conforme
        /// cfgInicio, a consulta ao botão de início do equipamento.
        /// </summary>
        public void comunicacaoAberta()
        {
            btnInicia.Enabled = true;
            timerStartEquipamento.Enabled = (cfgInicio == CfgInicio.CONTROLADOR_E_EQUIP || cfgInicio == CfgInicio.SOMENTE_EQUIP);
        }

        private void comboBoxEnsaios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEnsaios.SelectedIndex >= 0)
                carregaEnsaio("ensaios/" + comboBoxEnsaios.SelectedItem);
        }

        /// <summary>
        /// Carrega a configuração em ensaio e mostra os indicadores dos ensaios que ela realiza. Um
        /// arquivo que não carrega é informado e ensaio fica vazio.
        /// </summary>
        private void carregaEnsaio(string arquivo)
        {
            ensaio = null;
            try
            {
                ensaio = new ConfigEnsaio(arquivo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "Erro ao carregar " + arquivo);
                aviso(ex.Message);
                return;
            }
            painelIndicadorHP.Visible = ensaio.ordemHP != 0;
            painelIndicadorGB.Visible = ensaio.ordemGB != 0;
            painelIndicadorIR.Visible = ensaio.ordemIR != 0;
            painelIndicadorLC.Visible = ensaio.ordemLC != 0;
            painelIndicadorTF.Visible = ensaio.ordemTF != 0;
        }

        private void btnInicia_Click(object sender, EventArgs e)
        {
            iniciaEnsaio();
        }

        /// <summary>
        /// Com configuração e testador, pede a identificação e executa o ensaio em segundo plano.
        /// </summary>
        private void iniciaEnsaio()
        {
            if (!podeIniciar()) return;
            FormIdentificacao formIdentificacao = new FormIdentificacao(this);
            if (formIdentificacao.ShowDialog(this) != DialogResult.OK) return;
            executa(new ExecutaEnsaio(this).Inicia);
        }

        /// <summary>
        /// Retoma o ensaio gravado em arquivo (resultados/parciais) a partir da medida seguinte à
        /// última finalizada, com a configuração nele registrada.
        /// </summary>
        public void retomaEnsaio(string arquivo)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(arquivo);
            string arquivoEnsaio = doc.SelectSingleNode("/Resultado/outras/arquivo").InnerText;
            int indice = comboBoxEnsaios.Items.IndexOf(Path.GetFileName(arquivoEnsaio));
            if (indice >= 0) comboBoxEnsaios.SelectedIndex = indice; else carregaEnsaio(arquivoEnsaio);
            if (!podeIniciar()) return;
            executa(new ExecutaEnsaio(this, arquivo).Inicia);
        }

        private bool podeIniciar()
        {
            if (ensaio == null)
            {
                aviso("Selecione uma configuração de ensaio.");
                return false;
            }
            if (!comunicacao.dispositivoDisponivel())
            {
                aviso("Testador não detectado. O ensaio não foi iniciado.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Bloqueia o início e a troca de configuração e roda a tarefa em segundo plano; ao terminar,
        /// a tarefa (ExecutaEnsaio) os libera.
        /// </summary>
        private void executa(ThreadStart trabalho)
        {
            btnInicia.Enabled = false;
            comboBoxEnsaios.Enabled = false;
            textoSaida.Clear();
            Thread esta = null;
            esta = new Thread(() =>
            {
                trabalho();
                Utils.SynchronizedInvoke(this, () => { if (tarefa == esta) encerraTarefa(); });
            });
            tarefa = esta;
            tarefa.Name = "Ensaio";
            tarefa.IsBackground = true;
            tarefa.SetApartmentState(ApartmentState.STA);
            tarefa.Start();
        }

        /// <summary>
        /// Fim da tarefa: fecha a instrução que ela deixou aberta e já não espera e limpa os pedidos
        /// (parar, continuar, cancelar) que ela não consumiu, para o próximo ensaio começar do zero.
        /// </summary>
        private void encerraTarefa()
        {
            if (formInstrucao != null && !formInstrucao.IsDisposed) formInstrucao.Close();
            cancelaEnsaio = continuaEnsaio = interrompeEnsaio = false;
        }

        private bool executando()
        {
            return tarefa != null && tarefa.IsAlive;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            interrompeEnsaio = true;
            cancelaEnsaio = true;
        }

        // Com SOMENTE_EQUIP o ensaio só é iniciado pelo equipamento.
        private void btnInicia_EnabledChanged(object sender, EventArgs e)
        {
            if (cfgInicio == CfgInicio.SOMENTE_EQUIP) btnInicia.Enabled = false;
        }

        /// <summary>
        /// Sem ensaio em andamento e com uma configuração escolhida, pergunta ao testador se o seu
        /// botão de início foi pressionado.
        /// </summary>
        private void timerStartEquipamento_Tick(object sender, EventArgs e)
        {
            if (ensaio == null || executando() || !comunicacao.dispositivoDisponivel()) return;
            timerStartEquipamento.Stop();
            if (comunicacao.solicitaStartEquipamento()) iniciaEnsaio();
            timerStartEquipamento.Start();
        }

        /// <summary>
        /// Lê do testador o resultado escolhido ("k/N" é a posição k-1), decodifica e grava o
        /// relatório TXT na pasta de resultados da configuração escolhida.
        /// </summary>
        private void comboBoxResultados_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxResultados.SelectedIndex < 0) return;
            if (executando())
            {
                aviso("Aguarde o fim do ensaio para ler os resultados gravados.");
                return;
            }
            byte[] buffer = new byte[8 * 60];
            for (int parte = 0; parte < 8; parte++)
            {
                if (comunicacao.solicitaResultadoEEPROM(comboBoxResultados.SelectedIndex, parte, ref buffer) != TipoResposta.RESULTADO_EEPROM)
                {
                    aviso("Falha na leitura do resultado gravado no testador.");
                    return;
                }
            }
            comunicacao.solicitaSaidaModoEscravo();

            Resultado resultado = new Resultado(this, buffer);
            // Sem configuração escolhida, o relatório vai para resultados/.
            string arquivo = new ResultadoTXT(this, ensaio ?? new ConfigEnsaio(), resultado).gravaResultadoTXT(false, "");
            if (String.IsNullOrEmpty(arquivo))
                aviso("Erro ao gravar o arquivo com o resultado.");
            else
                textoSaida.AppendText("Resultado " + comboBoxResultados.SelectedItem + " gravado em: " + arquivo + "\n");
        }

        private void streamDebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (executando()) return;
            if (!comunicacao.dispositivoDisponivel())
            {
                aviso("Testador não detectado.");
                return;
            }
            btnStop.Enabled = true;
            executa(() =>
            {
                new ExecutaEnsaio(this).streamDebugUSB();
                cancelaEnsaio = false;
                interrompeEnsaio = false;
                Utils.SynchronizedInvoke(this, () =>
                {
                    btnStop.Enabled = false;
                    btnInicia.Enabled = true;
                    comboBoxEnsaios.Enabled = true;
                });
            });
        }

        private void relatorioValidacaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Validacao.geraRelatorio();
        }

        private void configurarValidacaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormValidacao().ShowDialog(this);
        }

        /// <summary>
        /// Fechar a janela durante um ensaio o cancela como o botão stop, e espera o ensaio terminar.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (executando())
            {
                interrompeEnsaio = true;
                cancelaEnsaio = true;
                while (executando())
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            timerStartEquipamento.Stop();
            Utils.desativaDelegates = true;
            comunicacao.desconectar();
            log.Information("Controlador encerrado");
        }

        /// <summary>
        /// Pisca a janela em verde (aprovado) ou vermelho (reprovado). Chamado pela thread do ensaio.
        /// </summary>
        public void indicadoresFinalizaEnsaio(bool aprovado)
        {
            Utils.SynchronizedInvoke(this, () =>
            {
                corPisca = aprovado ? Color.Green : Color.Red;
                contaPisca = 6;
                timerPisca.Start();
            });
        }

        private void timerPisca_Tick(object sender, EventArgs e)
        {
            contaPisca--;
            BackColor = (contaPisca % 2 == 1) ? corPisca : SystemColors.Control;
            if (contaPisca == 0) timerPisca.Stop();
        }

        /// <summary>
        /// Põe o texto na área de transferência pela thread da janela (cfgInicio REMOTO).
        /// </summary>
        public void clipboardEnvia(string texto)
        {
            Utils.SynchronizedInvoke(this, () => { Clipboard.SetText(texto); });
        }

        /// <summary>
        /// Grava a última identificação e o operador em id.ini, lidos por FormIdentificacao.
        /// </summary>
        public void grava_id(string id, string operador)
        {
            File.WriteAllLines("id.ini", new string[] { id, operador });
        }

        private void aviso(string texto)
        {
            textoSaida.SelectionStart = textoSaida.TextLength;
            textoSaida.SelectionColor = Color.Red;
            textoSaida.AppendText(texto + "\n");
        }
    }
}
