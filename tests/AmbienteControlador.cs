using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CONTROLADOR;

namespace Testes
{
    /// <summary>
    /// Pasta de trabalho temporária do controlador: cfg/ copiado de CONTROLADOR/cfg, ensaios/ e
    /// resultados/ vazios, Environment.CurrentDirectory nela e as variáveis TESTADOR_* limpas.
    /// Dispose fecha as janelas de AbreForm1, encerra o Testador.exe de IniciaTestadorTCP, volta à
    /// pasta anterior e apaga a temporária.
    /// </summary>
    public class AmbienteControlador : IDisposable
    {
        /// <summary>Rotina HGI7000 com HP, GB, LC e IR, que o testador simulado aprova.</summary>
        public const string HGI7000 = "<geral><testador>104</testador><modelo>Bisturi</modelo><referencia>REF-7</referencia><tipoPA>BF</tipoPA></geral>"
            + "<ensaioHP><ordem>1</ordem><quant>1</quant><medidaHP><observacao>Carcaça</observacao><tempo>10</tempo><tensao>1000</tensao><corrente>10</corrente></medidaHP></ensaioHP>"
            + "<ensaioGB><ordem>2</ordem><quant>1</quant><medidaGB><tempo>10</tempo><corrente>10</corrente><rMax>100</rMax></medidaGB></ensaioGB>"
            + "<ensaioLC><ordem>3</ordem><quant>1</quant><msgInicio>False</msgInicio><medidaLC><tempo1>10</tempo1><caMax>500</caMax><ccMax>500</ccMax></medidaLC></ensaioLC>"
            + "<ensaioIR><ordem>4</ordem><quant>1</quant><medidaIR><tempo>10</tempo><tensao>500</tensao><r_min>1000</r_min><r_max>6000000</r_max></medidaIR></ensaioIR>";

        public readonly string pasta;
        private readonly string pastaAnterior;
        private readonly List<Form1> forms = new List<Form1>();
        private Process testadorTCP;

        public AmbienteControlador()
        {
            pastaAnterior = Environment.CurrentDirectory;
            pasta = Path.Combine(Path.GetTempPath(), "controlador_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(pasta, "cfg"));
            foreach (string arquivo in Directory.GetFiles(Path.Combine(Raiz, "CONTROLADOR", "cfg")))
                File.Copy(arquivo, Path.Combine(pasta, "cfg", Path.GetFileName(arquivo)));
            Directory.CreateDirectory(Path.Combine(pasta, "ensaios"));
            Directory.CreateDirectory(Path.Combine(pasta, "resultados"));
            Environment.CurrentDirectory = pasta;
            limpaTestador();
            Utils.desativaDelegates = false; // Form1 desativa ao fechar
        }

        /// <summary>Pasta do repositório (a que tem Ensaios.sln).</summary>
        public static string Raiz
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Ensaios.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
                return dir;
            }
        }

        /// <summary>Ajusta o testador simulado: TESTADOR_nome (lido a cada USBLib/Testador.exe criado).</summary>
        public void Testador(string nome, object valor)
        {
            Environment.SetEnvironmentVariable("TESTADOR_" + nome, valor.ToString());
        }

        public void Configura(Action<ConfigControlador> altera)
        {
            ConfigControlador config = Utils.ReadFromXmlFile<ConfigControlador>("cfg/controlador");
            altera(config);
            Utils.WriteToXmlFile("cfg/controlador", config);
        }

        /// <summary>Grava ensaios/nome.ens com as seções dadas dentro de configEnsaio.</summary>
        public void Ensaio(string nome, string secoes)
        {
            File.WriteAllText("ensaios/" + nome + ".ens", "<?xml version=\"1.0\" encoding=\"utf-8\"?><configEnsaio>" + secoes + "</configEnsaio>");
        }

        public Form1 AbreForm1()
        {
            Form1 form = new Form1();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Processa as mensagens da janela até a condição valer ou o tempo acabar.</summary>
        public static bool Aguarda(Func<bool> condicao, int ms = 30000)
        {
            Stopwatch tempo = Stopwatch.StartNew();
            while (!condicao())
            {
                if (tempo.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Escolhe a configuração, clica em iniciar e confirma a identificação com id.</summary>
        public static void Inicia(Form1 form, string ensaio, string id)
        {
            form.comboBoxEnsaios.SelectedItem = ensaio + ".ens";
            ConfirmaIdentificacao(id);
            form.btnInicia.PerformClick();
        }

        /// <summary>Um timer confirma com id a próxima FormIdentificacao (modal) que abrir.</summary>
        public static System.Windows.Forms.Timer ConfirmaIdentificacao(string id)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                FormIdentificacao formId = Application.OpenForms.OfType<FormIdentificacao>().FirstOrDefault();
                if (formId == null) return;
                timer.Stop();
                formId.textBoxId.Text = id;
                formId.btnOK.PerformClick();
            };
            timer.Start();
            return timer;
        }

        /// <summary>Espera o fim do ensaio em andamento e devolve o relatório da tela.</summary>
        public static string AguardaFim(Form1 form)
        {
            Aguarda(() => form.textoSaida.Text.Contains("Resultado final") || form.textoSaida.Text.Contains("ENSAIO CANCELADO"));
            Aguarda(() => !form.ensaioExecutando);
            Aguarda(() => false, 300); // últimas mensagens da thread do ensaio
            return form.textoSaida.Text;
        }

        /// <summary>
        /// Inicia stubs/Testador/bin/.../Testador.exe (com as TESTADOR_* atuais) e espera que escute
        /// em 127.0.0.1:13000. Uma linha escrita em StandardInput aperta o botão start do testador.
        /// </summary>
        public Process IniciaTestadorTCP()
        {
            string exe = Directory.GetFiles(Path.Combine(Raiz, "stubs", "Testador", "bin"), "Testador.exe", SearchOption.AllDirectories)[0];
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            testadorTCP = Process.Start(info);
            testadorTCP.StandardOutput.ReadLine(); // "Testador simulado ... em 127.0.0.1:13000"
            return testadorTCP;
        }

        public void Dispose()
        {
            // Janelas que um teste deixou abertas.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && !f.InvokeRequired).ToList())
                form.Close();
            foreach (Form1 form in forms)
            {
                form.Close();
                form.Dispose();
            }
            if (testadorTCP != null)
            {
                testadorTCP.Kill();
                testadorTCP.WaitForExit();
            }
            Environment.CurrentDirectory = pastaAnterior;
            limpaTestador();
            try { Directory.Delete(pasta, true); } catch (IOException) { }
        }

        private static void limpaTestador()
        {
            foreach (DictionaryEntry variavel in Environment.GetEnvironmentVariables())
                if (variavel.Key.ToString().StartsWith("TESTADOR_"))
                    Environment.SetEnvironmentVariable(variavel.Key.ToString(), null);
        }
    }
}
