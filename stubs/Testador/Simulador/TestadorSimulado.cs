// Stand-in for the tester itself (the device at the other end of the USB cable or the network):
// it answers each 64-byte request packet that Comunicacao.cs sends with one 64-byte reply, in the
// layouts Comunicacao.cs reads, measuring a simulated device under test (ConfigSimulador).
//
// Memory file (TESTADOR_MEMORIA): text, bytes as hex pairs separated by blanks, '#' starts a comment
// that runs to the end of the line. The stored records follow one another, each 8 parts of 59 bytes
// (8 × 60 for code 105 with firmware up to 1.03, stored as 103), laid out as Resultado.cs decodes them for the code.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Simulador
{
    public class TestadorSimulado
    {
        public ConfigSimulador config;
        byte[] memoria;
        int tamParte;
        // Request that started the running measurement; null while none runs.
        byte[] passo;
        Stopwatch tempo = new Stopwatch();
        int duracaoMs;
        int desbloqueioRestante;
        volatile bool startPressionado;

        public TestadorSimulado()
        {
            config = new ConfigSimulador();
            tamParte = (config.codigo == 105 && config.firmware <= 103) ? 60 : 59;
            memoria = new byte[0];
            if (!string.IsNullOrEmpty(config.arquivoMemoria) && File.Exists(config.arquivoMemoria))
                memoria = leMemoria(config.arquivoMemoria);
        }

        /// <summary>
        /// The start button on the tester's panel: the next 'u' request answers 'u'.
        /// </summary>
        public void pressionaStart()
        {
            startPressionado = true;
        }

        public byte[] responde(byte[] pedido)
        {
            byte[] resposta = new byte[64];
            if (pedido[0] == (byte)'d')
            {
                Array.Copy(pedido, resposta, 64);
                return resposta;
            }

            resposta[0] = config.codigo;
            resposta[1] = (byte)'a';
            switch ((char)pedido[1])
            {
                case 'v':
                    string versao = config.firmware.ToString("000");
                    resposta[1] = (byte)'v';
                    resposta[2] = (byte)versao[0];
                    resposta[3] = (byte)versao[1];
                    resposta[4] = (byte)versao[2];
                    poe16(resposta, 5, config.numSerie);
                    break;
                case 'j':
                    resposta[1] = (byte)'j';
                    poe16(resposta, 2, memoria.Length / (8 * tamParte));
                    break;
                case 'p':
                    resposta[1] = (byte)'p';
                    Array.Copy(pedido, 2, resposta, 2, 3);
                    int inicio = (le16(pedido, 2) * 8 + pedido[4]) * tamParte;
                    if (inicio + tamParte <= memoria.Length)
                        Array.Copy(memoria, inicio, resposta, 64 - tamParte, tamParte);
                    break;
                case 'h':
                case 'g':
                case 'r':
                case 'l':
                case 'm':
                case 't':
                    iniciaMedida(pedido);
                    break;
                case 'a':
                    medida(resposta);
                    break;
                case 'i':
                    passo = null;
                    resposta[1] = (byte)'i';
                    break;
                case 'k':
                case 'w':
                    resposta[1] = pedido[1];
                    break;
                case 'u':
                    if (startPressionado)
                    {
                        startPressionado = false;
                        resposta[1] = (byte)'u';
                    }
                    break;
            }
            return resposta;
        }

        bool lgi()
        {
            return config.codigo == 105 || config.codigo == 54;
        }

        /// <summary>
        /// The step's own time in seconds, from the request layouts of Comunicacao.enviaMedida*, runs
        /// ten times faster here and at most one second.
        /// </summary>
        void iniciaMedida(byte[] pedido)
        {
            passo = (byte[])pedido.Clone();
            int segundos = 1;
            switch ((char)passo[1])
            {
                case 'h':
                    if (config.codigo == 104 || config.codigo == 112) segundos = le16(passo, 8) + le16(passo, 10) + le16(passo, 12);
                    else segundos = le16(passo, 8);
                    break;
                case 'g': segundos = lgi() ? passo[2] : passo[4]; break;
                case 'r': segundos = le16(passo, 2); break;
                case 'l': segundos = lgi() ? passo[4] + passo[5] : passo[11] + passo[12]; break;
                case 't': segundos = lgi() ? le16(passo, 2) : le16(passo, 3); break;
            }
            duracaoMs = Math.Min(segundos * 100, 1000);
            desbloqueioRestante = (passo[1] == 'h' || passo[1] == 'g' || passo[1] == 'r' || passo[1] == 'l') ? config.consultasDesbloqueio : 0;
            tempo.Restart();
        }

        /// <summary>
        /// Answer to a poll: 'a' in the first half of the measurement, then 'm' with partial values,
        /// then 'r' with the result, which ends it.
        /// </summary>
        void medida(byte[] resposta)
        {
            if (passo == null) return;
            if (desbloqueioRestante > 0)
            {
                desbloqueioRestante--;
                resposta[1] = (byte)'y';
                tempo.Restart();
                return;
            }
            if (tempo.ElapsedMilliseconds < duracaoMs / 2) return;
            if (passo[1] == 'g' && config.gbAberto)
            {
                resposta[1] = (byte)'e';
                resposta[2] = 0; // cabos desconectados
                passo = null;
                return;
            }

            if (tempo.ElapsedMilliseconds < duracaoMs) resposta[1] = (byte)'m'; else resposta[1] = (byte)'r';
            switch ((char)passo[1])
            {
                case 'h':
                    int v;
                    if (config.codigo == 104 || config.codigo == 112) v = le16(passo, 2);
                    else v = (le16(passo, 4) + le16(passo, 6)) / 2;
                    poe16(resposta, 2, v);
                    // V / kΩ = mA, sent in thousandths
                    poe16(resposta, 4, Math.Min(65535, (int)Math.Round(v / config.isolacao * 1000)));
                    break;
                case 'g':
                    // the LGI family measures at a fixed 200 mA; the others at the step's current (tenths of A)
                    poe16(resposta, 2, lgi() ? 200 : le16(passo, 2));
                    poe16(resposta, 4, (int)Math.Round(config.aterramento));
                    break;
                case 'r':
                    if (!lgi()) poe16(resposta, 2, le16(passo, 12));
                    uint r = (uint)Math.Min(uint.MaxValue, Math.Round(config.isolacao));
                    poe16(resposta, 4, (int)(r & 0xffff));
                    poe16(resposta, 6, (int)(r >> 16));
                    break;
                case 'l':
                    poe16(resposta, 2, (int)Math.Round(config.fuga));
                    if (!lgi()) poe16(resposta, 4, (int)Math.Round(config.fuga));
                    break;
                case 'm':
                    int vAlim = (int)Math.Round(config.alimentacao);
                    poe16(resposta, 2, vAlim);
                    poe16(resposta, 4, vAlim);
                    poe16(resposta, 6, vAlim);
                    break;
                case 't':
                    poe16(resposta, 4, (int)Math.Round(config.carga * 1000)); // mA
                    if (lgi())
                        poe16(resposta, 2, (int)Math.Round(config.alimentacao) & 0x0fff);
                    else
                    {
                        // 12-bit voltage in tenths, 14-bit apparent and active powers, and the power
                        // factor in hundredths spread over the spare top bits of bytes 3, 7 and 9
                        int vt = (int)Math.Round(config.alimentacao * 10) & 0x0fff;
                        int pap = (int)Math.Round(config.alimentacao * config.carga) & 0x3fff;
                        int pat = (int)Math.Round(config.alimentacao * config.carga * config.fp) & 0x3fff;
                        int fp = (byte)(sbyte)Math.Round(config.fp * 100);
                        poe16(resposta, 2, vt | ((fp & 0x0f) << 12));
                        poe16(resposta, 6, pap | (((fp >> 4) & 3) << 14));
                        poe16(resposta, 8, pat | (((fp >> 6) & 3) << 14));
                    }
                    break;
            }
            if (resposta[1] == 'r') passo = null;
        }

        static int le16(byte[] b, int pos)
        {
            return b[pos] + (b[pos + 1] << 8);
        }

        static void poe16(byte[] b, int pos, int valor)
        {
            b[pos] = (byte)(valor & 0xff);
            b[pos + 1] = (byte)((valor >> 8) & 0xff);
        }

        static byte[] leMemoria(string arquivo)
        {
            List<byte> bytes = new List<byte>();
            foreach (string linha in File.ReadAllLines(arquivo))
                foreach (string b in linha.Split('#')[0].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    bytes.Add(byte.Parse(b, NumberStyles.HexNumber));
            return bytes.ToArray();
        }
    }
}
