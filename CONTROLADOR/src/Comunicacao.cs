/*
 * Drives a request/response exchange with a tester device over USB or TCP, using one shared
 * 64-byte outgoing buffer and one 64-byte incoming buffer. Each request method writes the tester
 * code into byte 0 and an ASCII command letter into byte 1, adds a little-endian payload, then
 * calls solicitaRespostaEquipamento. That call goes through enviaPacote, which retries the send,
 * and then turns the reply's byte 1 into a TipoResposta code. The solicitaResposta* methods poll
 * with an 'a' packet and decode the reply bytes into the Resultado objects. Since the buffers are
 * shared, every call writes over the previous packet, and bytes a call does not write keep their
 * earlier contents.
 */
using Serilog;
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Text;
using System.Diagnostics;
using System.Threading;


namespace CONTROLADOR
{
    public class Comunicacao
    {
        /// <summary>
        /// Owning form: supplies the tester model and firmware used in packet headers, the logging
        /// switch and the status label this class writes to.
        /// </summary>
        Form1 form1;
        public TCP tcp;
        public USB.USBLib usb;
        /// <summary>
        /// Set when a TCP connection is started; desconectar uses it to decide whether to close the
        /// TCP link.
        /// </summary>
        public bool tcpConectada = false;
        /// <summary>
        /// Selects the transport in conectar and dispositivoDisponivel, while enviaPacote picks the
        /// transport from usbConectada instead.
        /// </summary>
        public bool tcpHabilitada = false;
        /// <summary>
        /// Server address handed to the TCP constructor in conectarTCP.
        /// </summary>
        public string tcpServer = "";
        /// <summary>
        /// True between conectarUSB and desconectar; enviaPacote sends over USB whenever this is
        /// set, otherwise over TCP.
        /// </summary>
        public bool usbConectada = false;
        public byte[] bytesRecebidosUSB = new byte[64]; //64 bytes pacotes lidos da serial
        /// <summary>
        /// Filled only after a successful exchange, either by the copy at the end of enviaPacoteUSB
        /// or by tcp.enviaDados. After a failure it still holds the last good reply.
        /// </summary>
        public byte[] pacoteRecebido = new byte[64]; //64 bytes pacote recebido do testador
        /// <summary>
        /// Each request method writes its header and payload into this shared buffer. Bytes a
        /// method leaves untouched keep whatever the previous request put there.
        /// </summary>
        public byte[] pacoteEnviar = new byte[64]; //64 bytes pacote a ser enviado ao testador
        /// <summary>
        /// Set only when a reply with header 'e' arrives, taken from that reply's byte 2.
        /// </summary>
        public byte codErroRecebido;
        public int posPacoteRecebidos = 0;
        public bool flagDesconectar = false;
        ILogger log;
        
        public Comunicacao(Form1 _form1)
        {
            form1 = _form1;
            // The logger is tagged with this class as its source context, so its entries can be
            // filtered apart from other classes.
            log = Log.ForContext<Comunicacao>();
        }

        #region Comunicacao
        public void conectar(bool reconexao)
        {
            // The reconexao flag matters only for USB; the TCP path ignores it.
            if (tcpHabilitada)
                conectarTCP();
            else
                conectarUSB(reconexao);
        }
        public void conectarTCP()
        {
            // A new TCP object is created on every call, so each connection starts fresh from
            // tcpServer.
            tcp = new TCP(form1, tcpServer);
            // The connection runs on its own named thread, so this method returns before the link
            // is up.
            Thread tcpThread = new Thread(tcp.threadConexao);
            tcpThread.Name = "TCPThreadConexao";
            tcpThread.Start();

            // This flag is set as soon as the thread starts, not when the link is up;
            // dispositivoDisponivel reads tcp.conectado for the real state.
            tcpConectada = true;
        }
        public void conectarUSB(bool reconexao)
        {
            // A new USB library object replaces any previous one on each call.
            usb = new USB.USBLib(form1);
            usb.conectar();
            usbConectada = true;

            // A reconnection only reopens the port. It skips the status update, the event hookup
            // and form1.comunicacaoAberta, which ran on the first connection.
            if (reconexao) return;

            // Reports whether the device is present now, before the hot-plug handlers are attached
            // below.
            if (usb.dispositivoConectado)
            {
                usbDeviceConectado();
            }
            else
            {
                usbDeviceDesconectado();
            }

            // From here on, plugging or unplugging the device calls the same two handlers used for
            // the initial status above.
            usb.deviceAddedEvent = new USB.USBLib.DeviceAddedEvent(usbDeviceConectado);
            usb.deviceRemovedEvent = new USB.USBLib.DeviceRemovedEvent(usbDeviceDesconectado);
            form1.comunicacaoAberta();
        }
        public bool dispositivoDisponivel()
        {
            // With TCP enabled, the tcp object must already exist (conectarTCP ran), or this
            // dereference fails.
            if (tcpHabilitada)
                return tcp.conectado;
            else
                return (usbConectada) && (usb.dispositivoConectado);
        }
        public void desconectar()
        {
            // Each transport is closed only if it was opened, and its flag is cleared, so a second
            // call does nothing.
            if (usbConectada)
            {
                usb.desconectar();
                usbConectada = false;
            }

            if (tcpConectada)
            {
                tcp.desconectar();
                tcpConectada = false;
            }
        }
        public void atualizaInfoEquipamento()
        {
            // These stay at zero if the tester gives no version reply, and the ID and firmware
            // text is then skipped below.
            byte modelo = 0;
            int firmware = 0, numSerie = 0, quant = 0;

            // Runs first because it sets form1.testadorModelo, which later requests send as byte 0
            // of their header.
            solicitaVersaoNumSerie(ref modelo, ref firmware, ref numSerie);
            form1.testadorFirmware = firmware;
            form1.testadorNumSerie = numSerie;
            form1.testadorModelo = modelo;
            // Label updates go through Utils.SynchronizedInvoke on the form. The text is appended
            // after whatever the caller already wrote to the label.
            Utils.SynchronizedInvoke(form1, () => { form1.toolStripStatusLabel1.Text += Testador.NomeTestador(form1.testadorModelo); });

            if (numSerie != 0)
            {
                Utils.SynchronizedInvoke(form1, () => { form1.toolStripStatusLabel1.Text += " ID: " + numSerie.ToString(); });
            }
            if (firmware != 0)
            {
                // Firmware arrives as a three-digit integer: 137 becomes 137 / 100 = 1.37, shown
                // as "1.37" with en-US formatting so the decimal separator is always a dot.
                float versao = firmware;
                versao /= 100;
                Utils.SynchronizedInvoke(form1, () => { form1.toolStripStatusLabel1.Text += " Firmware: " + versao.ToString("0.00", CultureInfo.GetCultureInfo("en-US")); });
            }

            // quant keeps its initial 0 if the count request fails, and then no combo box entries
            // are added.
            solicitaQuantResultadoEEPROM(ref quant);
            for (int loop = 0; loop < quant; loop++)
                Utils.SynchronizedInvoke(form1.comboBoxResultados, () =>
                {
                    // With quant = 3, the entries added are "1/3", "2/3" and "3/3".
                    form1.comboBoxResultados.Items.Add((loop + 1).ToString() + "/" + quant.ToString());
                });

            // The session with the tester ends with an 'o' request.
            solicitaSaidaModoEscravo();
        }
        public void usbDeviceConectado()
        {
            // Sets the label directly, without SynchronizedInvoke, and atualizaInfoEquipamento
            // then appends the model, ID and firmware to it.
            form1.toolStripStatusLabel1.Text = "Porta USB aberta: Dispositivo detectado.";
            atualizaInfoEquipamento();

            // Stores the full label text, model and version included, under the "CONEXAO"
            // category.
            Validacao.InsereBD("CONEXAO", form1.toolStripStatusLabel1.Text);
            // atualizaInfoEquipamento already sent an 'o' request, so this connection path sends
            // it a second time.
            solicitaSaidaModoEscravo();
        }
        public void usbDeviceDesconectado()
        {
            form1.toolStripStatusLabel1.Text = "Porta USB aberta: Dispositivo não detectado.";
        }
        public bool enviaPacote(int maxTentativas)
        {
            // Each pass of the loop sends up to two packets, 300 ms apart, before counting as one
            // failed attempt. With maxTentativas = 30, that is up to 60 sends before false is
            // returned.
            bool reenviar;
            int i = 1;

            do
            {
                // The check runs at the top of each pass, so with maxTentativas = 1 the second
                // pass returns false and no reconnect happens.
                if (i > maxTentativas)
                {
                    return false;
                }

                // The log tag "i-1" marks the first send of attempt i, and "i-2" below marks its
                // second send.
                if (i > 1) log.Error("Erro - Tentativa " + i.ToString() + "-1 de enviar pacote. Cabeçalho: " + ((Char)pacoteEnviar[0]).ToString() + ((Char)pacoteEnviar[1]).ToString());

                // The transport is chosen from usbConectada on every send, not from tcpHabilitada.
                if (usbConectada)
                {
                    enviaPacoteUSB();
                    reenviar = usb.statusTransmissao != USB.USBLib.StatusTransmissao.PACOTE_RECEBIDO;
                }
                else // tcp
                {
                    // The TCP path sends pacoteEnviar and fills pacoteRecebido itself, then
                    // reports through its own status field.
                    tcp.enviaDados(pacoteEnviar, pacoteRecebido);
                    reenviar = tcp.statusTransmissao != TCP.StatusTransmissao.PACOTE_RECEBIDO;
                }

                if (reenviar)
                {
                    log.Error("Erro - Tentativa " + i.ToString() + "-2 de enviar pacote. Cabeçalho: " + ((Char)pacoteEnviar[0]).ToString() + ((Char)pacoteEnviar[1]).ToString());
                    // Waits 300 ms before the second send of the same attempt.
                    Thread.Sleep(300);

                    if (usbConectada)
                    {
                        enviaPacoteUSB();
                        reenviar = usb.statusTransmissao != USB.USBLib.StatusTransmissao.PACOTE_RECEBIDO;
                    }
                    else // tcp
                    {
                        tcp.enviaDados(pacoteEnviar, pacoteRecebido);
                        reenviar = tcp.statusTransmissao != TCP.StatusTransmissao.PACOTE_RECEBIDO;
                    }
                }

                if (reenviar)
                {
                    // A USB reconnect plus a 500 ms pause happens only when more than one attempt
                    // is allowed. TCP failures just move on to the next attempt.
                    if (maxTentativas > 1 && usbConectada)
                    {
                        usb.reconectar();
                        Thread.Sleep(500);
                    }

                    i++;
                }
            } while (reenviar);

            return true;
        }
        /// <summary>
        /// Sends pacoteEnviar and waits for the reply, leaving the outcome in
        /// usb.statusTransmissao; enviaPacote treats anything other than PACOTE_RECEBIDO as a
        /// failure.
        /// </summary>
        public void enviaPacoteUSB()
        {
            if (form1.logCompleto)
               log.Information("Enviando pacote USB. Cabeçalho: " + ((Char)pacoteEnviar[0]).ToString() + ((Char)pacoteEnviar[1]).ToString());

            // After the send, the library moves statusTransmissao off ENVIANDO_PACOTE; the loop
            // below spins with no delay of its own until it does.
            usb.EnviaDados(pacoteEnviar);
            while (usb.statusTransmissao == USB.USBLib.StatusTransmissao.ENVIANDO_PACOTE) { }

            // The write result is one of the statuses checked below: timeout, device gone, or
            // sent. Only PACOTE_ENVIADO goes on to wait for a reply.
            if (usb.statusTransmissao == USB.USBLib.StatusTransmissao.ESCRITA_TIMEOUT)
                log.Error("Erro no envio de pacote USB: Timeout. Cabeçalho: " + ((Char)pacoteEnviar[0]).ToString() + ((Char)pacoteEnviar[1]).ToString());
            if (usb.statusTransmissao == USB.USBLib.StatusTransmissao.DISPOSITIVO_DESCONECTADO_ESCRITA)
                log.Error("Erro no envio de pacote USB: Dispositivo desconectado. Cabeçalho: " + ((Char)pacoteEnviar[0]).ToString() + ((Char)pacoteEnviar[1]).ToString());
            if (usb.statusTransmissao == USB.USBLib.StatusTransmissao.PACOTE_ENVIADO)
            {
                if (form1.logCompleto)
                    log.Information("Pacote USB enviado. Aguardando recebimento de pacote USB");
            }

            if (usb.statusTransmissao == USB.USBLib.StatusTransmissao.PACOTE_ENVIADO)
            {
                // Waits at most 1000 ms for the read status to leave AGUARDANDO. On timeout,
                // LEITURA_TIMEOUT is written so enviaPacote sees a failure.
                Stopwatch time = Stopwatch.StartNew();
                while (usb.statusPacoteLeitura == USB.USBLib.StatusPacoteLeitura.AGUARDANDO)
                {
                    if (time.ElapsedMilliseconds > 1000)
                    {
                        log.Error("Erro no recebimento de pacote USB: timeout. Cabeçalho: " + ((Char)pacoteEnviar[0]).ToString() + ((Char)pacoteEnviar[1]).ToString());
                        usb.statusTransmissao = USB.USBLib.StatusTransmissao.LEITURA_TIMEOUT;
                        break;
                    }
                }
                time.Stop();

                // If the device vanished during the read, the read status is turned into a
                // transmission status, so the caller has a single field to check.
                if (usb.statusPacoteLeitura == USB.USBLib.StatusPacoteLeitura.DISPOSITIVO_DESCONECTADO)
                {
                    usb.statusTransmissao = USB.USBLib.StatusTransmissao.DISPOSITIVO_DESCONECTADO_LEITURA;
                    log.Error("Erro no recebimento de pacote USB: Dispositivo desconectado. Cabeçalho: " + ((Char)pacoteEnviar[0]).ToString() + ((Char)pacoteEnviar[1]).ToString());
                }
            }
            // This test runs whatever the write outcome was, so a report already flagged as
            // available is consumed here.
            if (usb.statusPacoteLeitura == USB.USBLib.StatusPacoteLeitura.DISPONIVEL_LEITURA)
            {
                // Skips the first byte of the library's input report and copies the next 64 bytes
                // into pacoteRecebido.
                Array.Copy(usb.inputReportBuffer, 1, pacoteRecebido, 0, 64);
                usb.statusTransmissao = USB.USBLib.StatusTransmissao.PACOTE_RECEBIDO;
                // The read status goes back to AGUARDANDO so the next send waits for a new report
                // instead of reusing this one.
                usb.statusPacoteLeitura = USB.USBLib.StatusPacoteLeitura.AGUARDANDO;
                if (form1.logCompleto)
                    log.Information("Pacote USB recebido. Cabeçalho: " + ((Char)pacoteRecebido[0]).ToString() + ((Char)pacoteRecebido[1]).ToString());
            }
        }

        // alocações em pacoteEnviar
        //      1			    2			    3			    4			    5			    6		7	    8		9		10	    11		12		13		14	    15		16	    17		18	    19..26      
        // {equipamento,   0x68|'h',       vL,         vH,         ILpL,       ILpH,       tempo,  tpL,    tpH,    tsL,    tsH,    tdL,    tdH,    IMaxpL, IMaxpH, IMinpL, IMinpH, freq    Scanner (apenas para serie1+) }
        public bool enviaMedidaHP(ConfigEnsaio ensaio, int index)
        {
            // Currents are sent in thousandths: iMax = 1.5 becomes 1500, bytes 0xDC then 0x05. A
            // limit of 65.536 or more does not fit the ushort.
            ushort IMax = (ushort)(ensaio.configHP.medidas[index].iMax * 1000);
            ushort IMin = (ushort)(ensaio.configHP.medidas[index].iMin * 1000);

            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'h';

            // For tester codes 104 and 112, every field in the layout above is written, low byte
            // first.
            if (ensaio.testador == 104 || ensaio.testador == 112)
            {
                pacoteEnviar[2] = (byte)(ensaio.configHP.medidas[index].v & 0xff);
                pacoteEnviar[3] = (byte)(ensaio.configHP.medidas[index].v >> 8);
                pacoteEnviar[4] = (byte)(ensaio.configHP.medidas[index].vI & 0xff);
                pacoteEnviar[5] = (byte)(ensaio.configHP.medidas[index].vI >> 8);
                pacoteEnviar[6] = (byte)(ensaio.configHP.medidas[index].vF & 0xff);
                pacoteEnviar[7] = (byte)(ensaio.configHP.medidas[index].vF >> 8);
                pacoteEnviar[8] = (byte)(ensaio.configHP.medidas[index].tempo & 0xff);
                pacoteEnviar[9] = (byte)(ensaio.configHP.medidas[index].tempo >> 8);
                pacoteEnviar[10] = (byte)(ensaio.configHP.medidas[index].tempoS & 0xff);
                pacoteEnviar[11] = (byte)(ensaio.configHP.medidas[index].tempoS >> 8);
                pacoteEnviar[12] = (byte)(ensaio.configHP.medidas[index].tempoD & 0xff);
                pacoteEnviar[13] = (byte)(ensaio.configHP.medidas[index].tempoD >> 8);
                pacoteEnviar[14] = (byte)(IMax & 0xff);
                pacoteEnviar[15] = (byte)(IMax >> 8);
                pacoteEnviar[16] = (byte)(IMin & 0xff);
                pacoteEnviar[17] = (byte)(IMin >> 8);
                // Byte 18 holds the frequency as a single truncated byte. When firmware is above
                // 136 (1.37 or later), the 8 scanner bytes then go to bytes 19–26.
                pacoteEnviar[18] = (byte)(ensaio.configHP.medidas[index].freq);

                // firmwares a partir da versão 1.37 (inclusive)
                if(form1.testadorFirmware > 136)
                    Array.Copy(ensaio.configHP.medidas[index].scanner, 0, pacoteEnviar, 19, 8);
            }
            else
            {
                // Here the voltage range is written into bytes 4–7. Bytes 2–3 and 10–13 are not
                // set, so they keep what the previous packet left in the shared buffer.
                pacoteEnviar[4] = (byte)(ensaio.configHP.medidas[index].vMin & 0xff);
                pacoteEnviar[5] = (byte)(ensaio.configHP.medidas[index].vMin >> 8);
                pacoteEnviar[6] = (byte)(ensaio.configHP.medidas[index].vMax & 0xff);
                pacoteEnviar[7] = (byte)(ensaio.configHP.medidas[index].vMax >> 8);
                pacoteEnviar[8] = (byte)(ensaio.configHP.medidas[index].tempo & 0xff);
                pacoteEnviar[9] = (byte)(ensaio.configHP.medidas[index].tempo >> 8);
                pacoteEnviar[14] = (byte)(IMax & 0xff);
                pacoteEnviar[15] = (byte)(IMax >> 8);
                pacoteEnviar[16] = (byte)(IMin & 0xff);
                pacoteEnviar[17] = (byte)(IMin >> 8);
                pacoteEnviar[18] = (byte)(ensaio.configHP.medidas[index].freq);
            }

            // The overload that takes the tester code also demands that the reply echoes the
            // tester code in byte 0.
            return (solicitaRespostaEquipamento(ensaio.testador, 30) != TipoResposta.SEM_RESPOSTA);
        }
        // alocações em pacoteEnviar
        //      1			    2			    3		    4		    5		6		    7			    8		    9		    10		    11		    12          13          14		    15...22
        // {equipamento, 	0x72|'r',	tL,		tH,		r0L,	r0M,	r0H,		rECL,	rECM,	rECH,	tip/tensao  tensanpL	tensaoH     Scanner (serie1+)
        public bool enviaMedidaIR(ConfigEnsaio ensaio, int index)
        {
            // The resistance limits are 32-bit values split into four bytes, low first. For r_max
            // = 0x0001E240 the bytes are 0x40, 0xE2, 0x01, 0x00 in bytes 4–7, and r_min follows in
            // bytes 8–11.
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'r';

            pacoteEnviar[2] = (byte)(ensaio.configIR.medidas[index].tempo & 0xff);
            pacoteEnviar[3] = (byte)(ensaio.configIR.medidas[index].tempo >> 8);
            pacoteEnviar[4] = (byte)(ensaio.configIR.medidas[index].r_max & 0xff);
            pacoteEnviar[5] = (byte)((ensaio.configIR.medidas[index].r_max & 0xff00) >> 8);
            pacoteEnviar[6] = (byte)((ensaio.configIR.medidas[index].r_max & 0xff0000) >> 16);
            pacoteEnviar[7] = (byte)(ensaio.configIR.medidas[index].r_max >> 24);
            pacoteEnviar[8] = (byte)(ensaio.configIR.medidas[index].r_min & 0xff);
            pacoteEnviar[9] = (byte)((ensaio.configIR.medidas[index].r_min & 0xff00) >> 8);
            pacoteEnviar[10] = (byte)((ensaio.configIR.medidas[index].r_min & 0xff0000) >> 16);
            pacoteEnviar[11] = (byte)(ensaio.configIR.medidas[index].r_min >> 24);

            // T3581 and TR3581 take a one-byte type in byte 12. Other testers take a 16-bit
            // voltage in bytes 12–13, followed by scanner bytes at 14 when firmware is above 136.
            if (ensaio.testador == Testador.T3581 || ensaio.testador == Testador.TR3581)
                pacoteEnviar[12] = (byte)ensaio.configIR.medidas[index].tipo;
            else
            {
                pacoteEnviar[12] = (byte)(ensaio.configIR.medidas[index].tensao & 0xff);
                pacoteEnviar[13] = (byte)(ensaio.configIR.medidas[index].tensao >> 8);
                // firmwares a partir da versão 1.37 (inclusive)
                if(form1.testadorFirmware > 136)
                    Array.Copy(ensaio.configIR.medidas[index].scanner, 0, pacoteEnviar, 14, 8);
            }

            return (solicitaRespostaEquipamento(ensaio.testador, 30) != TipoResposta.SEM_RESPOSTA);
        }
        // pacoteEnviar				1			    2			    3		    4		    5		    6		7			    8..15
        // {equipamento,	        0x67|'g',	        iL,	        iH,	    tempo,   freq	rec0		    Scanner (serie1+) }
        public bool enviaMedidaGB(ConfigEnsaio ensaio, int index)
        {
            // T3581 and TR3581 receive only the time, as one byte in byte 2.
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'g';
            if (ensaio.testador == Testador.T3581 || ensaio.testador == Testador.TR3581)
            {
                pacoteEnviar[2] = (byte)(ensaio.configGB.medidas[index].tempo & 0xff);
            }
            else
            {
                // The current is sent in tenths: 25.0 becomes 250, bytes 0xFA then 0x00.
                // solicitaRespostaGB divides by 10 again for these testers.
                int ia = (int)(ensaio.configGB.medidas[index].i * 10);
                pacoteEnviar[2] = (byte)(ia & 0xff);
                pacoteEnviar[3] = (byte)(ia >> 8);
                // Time and frequency are each truncated to one byte.
                pacoteEnviar[4] = (byte)ensaio.configGB.medidas[index].tempo;
                pacoteEnviar[5] = (byte)ensaio.configGB.medidas[index].freq;
                // firmwares a partir da versão 1.37 (inclusive)
                if(form1.testadorFirmware > 136)
                    Array.Copy(ensaio.configGB.medidas[index].scanner, 0, pacoteEnviar, 6, 8);
            }

            return (solicitaRespostaEquipamento(ensaio.testador, 30) != TipoResposta.SEM_RESPOSTA);
        }
        // pacoteEnviar			1			    2			    3			    4			    5			    6			    7			    8			    9			    10          11		    12		13		14	15	16		17		18		19..27      
        // {equipamento,	0x6c|'l'	|	S5,			S9,			S1,			S7,			S10,		S12,		S13,		DMT|dmt1,   DMT|dmt2,   t1,		t2,		vminL,	vminH,	vmaxL,	vmaxH,	SF1,	SF2,		SF3,	Scanner (serie1+) } 
        public bool enviaMedidaLC(ConfigEnsaio ensaio, int medidaIndex)
        {
            // Fields copied with Convert.ToByte throw OverflowException for numeric values outside
            // 0–255, whereas the (byte) casts used elsewhere keep only the low byte.
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'l';

            // T3581 and TR3581 use a shorter layout: method, location, two times, a 16-bit current
            // limit and polarity in bytes 2–8.
            if (ensaio.testador == Testador.T3581 || ensaio.testador == Testador.TR3581)
            {
                pacoteEnviar[2] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].metodo);
                pacoteEnviar[3] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].local);
                pacoteEnviar[4] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].tempo1);
                pacoteEnviar[5] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].tempo2);
                pacoteEnviar[6] = (byte)(ensaio.configLC.medidas[medidaIndex].i_max & 0xff);
                pacoteEnviar[7] = (byte)(ensaio.configLC.medidas[medidaIndex].i_max >> 8);
                pacoteEnviar[8] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].polaridade);
            }
            else
            {
                pacoteEnviar[2] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].S5);
                pacoteEnviar[3] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].S9);
                pacoteEnviar[4] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].S1);
                pacoteEnviar[5] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].S7);
                pacoteEnviar[6] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].S10);
                pacoteEnviar[7] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].S12);
                pacoteEnviar[8] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].S13);
                pacoteEnviar[9] = (byte)ensaio.configLC.medidas[medidaIndex].DMT1;
                pacoteEnviar[10] = (byte)ensaio.configLC.medidas[medidaIndex].DMT2;
                pacoteEnviar[11] = (byte)ensaio.configLC.medidas[medidaIndex].tempo1;
                pacoteEnviar[12] = (byte)ensaio.configLC.medidas[medidaIndex].tempo2;
                // The supply-voltage limits come from configLC itself, not from the individual
                // measurement, so every measurement sends the same values.
                pacoteEnviar[13] = (byte)(ensaio.configLC.valimMin & 0xff);
                pacoteEnviar[14] = (byte)(ensaio.configLC.valimMin >> 8);
                pacoteEnviar[15] = (byte)(ensaio.configLC.valimMax & 0xff);
                pacoteEnviar[16] = (byte)(ensaio.configLC.valimMax >> 8);
                pacoteEnviar[17] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].SF1);
                pacoteEnviar[18] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].SF2);
                pacoteEnviar[19] = Convert.ToByte(ensaio.configLC.medidas[medidaIndex].SF3);
                // firmwares a partir da versão 1.37 (inclusive)
                if(form1.testadorFirmware > 136)
                    Array.Copy(ensaio.configLC.medidas[medidaIndex].scanner, 0, pacoteEnviar, 20, 8);
            }
           
            // TR3581 allows 140 send attempts instead of 30 for this command.
            int maxTentativas = (ensaio.testador == Testador.TR3581) ? 140 : 30;
            return solicitaRespostaEquipamento(ensaio.testador, maxTentativas) != TipoResposta.SEM_RESPOSTA;
        }
        // somente para 3581 e 3581RT no ensaio LC
        public bool enviaMedidaLCVAlim(ConfigEnsaio ensaio)
        {
            // Sends the LC supply-voltage limits under the 'm' header, with 16-bit minimum and
            // maximum in bytes 2–5.
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'m';
            pacoteEnviar[2] = (byte)(ensaio.configLC.valimMin & 0xff);
            pacoteEnviar[3] = (byte)(ensaio.configLC.valimMin >> 8);
            pacoteEnviar[4] = (byte)(ensaio.configLC.valimMax & 0xff);
            pacoteEnviar[5] = (byte)(ensaio.configLC.valimMax >> 8);

            return (solicitaRespostaEquipamento(ensaio.testador, 30) != TipoResposta.SEM_RESPOSTA);
        }
        // pacoteEnviar           1                    2               3               4           5           6           7           8           9               10          11      12      13      14      15      16      17      18      19      20      21       22..xx
        // {equipamento, 0x74|'t',  tomadas|tomada,      tL,             tH,         vmaxpL,     vmaxpH,      pmaxpL,     pmaxpH,   gabinete|remoto|formaCtrl   digital0-7  digital8-15 espera0 espera1 senalma0 senalma1 mapt_tomada0 mapt_tomada1 mapt_tomada2 mapt_tomada3 Y/N     scanner }
        public bool enviaMedidaTF(ConfigEnsaio ensaio, int medidaIndex)
        {
            // Branches on tester model: T3581 and TR3581 use one field layout, and every other
            // tester uses the layout in the header comment above.
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'t';

            if (ensaio.testador == Testador.T3581 || ensaio.testador == Testador.TR3581)
            {
                pacoteEnviar[2] = (byte)(ensaio.configTF.medidas[medidaIndex].tempo & 0xff);             //menos significante do tempo da medida nova
                pacoteEnviar[3] = (byte)(ensaio.configTF.medidas[medidaIndex].tempo >> 8);               //mais significativo do tempo da medida nova
                // For these testers the voltage limit is sent unscaled, while the other branch
                // multiplies it by 10.
                pacoteEnviar[4] = (byte)(ensaio.configTF.medidas[medidaIndex].limite_v & 0xff);          //limite de medida de tensao
                pacoteEnviar[5] = (byte)(ensaio.configTF.medidas[medidaIndex].limite_v >> 8);
                // The current limit is written only in current-control mode. Otherwise bytes 6–7
                // keep their previous contents, and the control mode in byte 8 tells the tester
                // which field applies.
                if (ensaio.configTF.formaControle == TFFormaControle.CORRENTE)
                {
                    ushort corrente = (ushort)(ensaio.configTF.medidas[medidaIndex].limite_pi * 1000);   //limite de medida de corrente
                    pacoteEnviar[6] = (byte)(corrente & 0xff);
                    pacoteEnviar[7] = (byte)(corrente >> 8);
                }
                pacoteEnviar[8] = (byte)ensaio.configTF.formaControle;
            }
            else
            {
                pacoteEnviar[2] = (byte)(ensaio.configTF.medidas[medidaIndex].tomada);
                pacoteEnviar[3] = (byte)(ensaio.configTF.medidas[medidaIndex].tempo & 0xff);
                pacoteEnviar[4] = (byte)(ensaio.configTF.medidas[medidaIndex].tempo >> 8);
                // Voltage in tenths and current in thousandths: 127.5 becomes 1275 (0xFB, 0x04),
                // and 0.25 becomes 250 (0xFA, 0x00).
                ushort tensao = (ushort)(ensaio.configTF.medidas[medidaIndex].limite_v * 10);
                pacoteEnviar[5] = (byte)(tensao & 0xff);
                pacoteEnviar[6] = (byte)(tensao >> 8);
                ushort corrente = (ushort)(ensaio.configTF.medidas[medidaIndex].limite_pi * 1000);
                pacoteEnviar[7] = (byte)(corrente & 0xff);
                pacoteEnviar[8] = (byte)(corrente >> 8);
            }

            return (solicitaRespostaEquipamento(ensaio.testador, 30) != TipoResposta.SEM_RESPOSTA);
        }
        // pacoteEnviar			1			    2
        // {equipamento,		0x6b|'k',	    reles_A [ReleImin ReleImax ReleSeq ReleI0 ReleI3 ReleCplx ReleBotao 0 ReleCP3 ReleCP4 0 0 0 0 0 ], reles_B [ReleSeq2 ReleFalha ReleI2 ReleTesterON ReleUSB 0 0 0]  } 
        public bool enviaResetReles(ConfigEnsaio ensaio)
        {
            // Each loop makes at most three requests (loop 1 to 3). After the first request fails,
            // the header is changed to 'a', so the retries poll instead of resending 'k'. A second
            // round then starts again with 'k'. That makes at most six requests, each with up to
            // 30 send attempts.
            int loop = 1;
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'k';
            while (loop < 4)                     //se o reset retornar conferencia errada por 4 vezes tentativas, a comunicação será encerrada
            {
                // This overload does not check that the reply's byte 0 matches the tester code.
                int ret = solicitaRespostaEquipamento(30);
                if (ret == TipoResposta.RELES_RESET)                 //5002 enviou conferencia
                    return true;
                else                        //erro por algum motivo
                {
                    pacoteEnviar[0] = ensaio.testador;
                    pacoteEnviar[1] = (byte)'a';
                    loop++;
                }
            }
            loop = 1;
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'k';
            while (loop < 4)                     //se o reset retornar conferencia errada por 4 vezes tentativas, a comunicação será encerrada
            {
                int ret = solicitaRespostaEquipamento(30);
                if (ret == TipoResposta.RELES_RESET)                 //5002 enviou conferencia
                    return true;
                else                        //erro por algum motivo
                {
                    pacoteEnviar[0] = ensaio.testador;
                    pacoteEnviar[1] = (byte)'a';
                    loop++;
                }
            }
            return false;
        }
        // pacoteEnviar			1			    2
        // {equipamento, 		0x77|'w',        0}  
        public bool enviaResetScanner(ConfigEnsaio ensaio)
        {
            // Same two rounds of three requests as enviaResetReles, but with the 'w' command. Each
            // request allows only 3 send attempts, so the total is bounded far sooner.
            int loop = 1;
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'w';
            while (loop < 4)                     //se o reset retornar conferencia errada por 4 vezes tentativas, a comunicação será encerrada
            {
                int ret = solicitaRespostaEquipamento(3);
                if (ret == TipoResposta.SCANNER_RESET)                 //5002 enviou conferencia do scanner W
                    return true;
                else                        //erro por algum motivo
                {
                    pacoteEnviar[0] = ensaio.testador;
                    pacoteEnviar[1] = (byte)'a';
                    loop++;
                }
            }
            loop = 1;
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'w';
            while (loop < 4)                     //se o reset retornar conferencia errada por 4 vezes tentativas, a comunicação será encerrada
            {
                int ret = solicitaRespostaEquipamento(3);
                if (ret == TipoResposta.SCANNER_RESET)                 //5002 enviou conferencia do scanner W
                    return true;
                else                        //erro por algum motivo
                {
                    pacoteEnviar[0] = ensaio.testador;
                    pacoteEnviar[1] = (byte)'a';
                    loop++;
                }
            }
            return false;
        }
        // pacoteEnviar			1			    2
        // {equipamento, 		0x69|'i'	|	0x00000000,	0x00000000,		0xff,   0xff,   0xff  }  
        // INTERROMPE AS MEDIDAS ATUAIS
        public bool interrompeMedida(ConfigEnsaio ensaio)
        {
            // Same two-round pattern with the 'i' command. It succeeds only when the tester
            // answers with an 'i' reply (INTERROMPEU_MEDIDA), and each request allows up to 30
            // send attempts.
            int loop = 1;
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'i';
            while (loop < 4)                     //se o reset retornar conferencia errada por 4 vezes tentativas, a comunicação será encerrada
            {
                int ret = solicitaRespostaEquipamento(30);
                if (ret == TipoResposta.INTERROMPEU_MEDIDA)                 //5002 enviou conferencia
                    return true;
                else                        //erro por algum motivo
                {
                    pacoteEnviar[0] = ensaio.testador;
                    pacoteEnviar[1] = (byte)'a';
                    loop++;
                }
            }
            loop = 1;
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'i';
            while (loop < 4)                     //se o reset retornar conferencia errada por 4 vezes tentativas, a comunicação será encerrada
            {
                int ret = solicitaRespostaEquipamento(30);
                if (ret == TipoResposta.INTERROMPEU_MEDIDA)                 //5002 enviou conferencia
                    return true;
                else                        //erro por algum motivo
                {
                    pacoteEnviar[0] = ensaio.testador;
                    pacoteEnviar[1] = (byte)'a';
                    loop++;
                }
            }
            return false;
        }

        public int solicitaRespostaEquipamento(byte testador, int maxTentativas)
        {
            // A reply whose byte 0 is not this tester's code is reported as SEM_RESPOSTA, even if
            // its type was recognised.
            int type = solicitaRespostaEquipamento(maxTentativas);
            if (type != TipoResposta.SEM_RESPOSTA)
            {
                if (pacoteRecebido[0] == testador)
                    return type;
                else
                    return TipoResposta.SEM_RESPOSTA;
            }
            else
            {
                return TipoResposta.SEM_RESPOSTA;
            }
        }
        // retorna: 0 -> sem resposta 1 -> conectar 2 -> erro 3 eprom  4 pwr up down 5 resposta 3581 6 resposta 5002
        public int solicitaRespostaEquipamento(int maxTentativas)
        {
            // A reply is classified only by its byte 1. Any letter not listed, or a failed
            // exchange, gives SEM_RESPOSTA.
            if (enviaPacote(maxTentativas))
            {
                if (pacoteRecebido[1] == (byte)'a')
                    return TipoResposta.ACK;
                else if (pacoteRecebido[1] == (byte)'r')
                    return TipoResposta.RESULTADO_MEDIDA;
                else if (pacoteRecebido[1] == (byte)'m')
                    return TipoResposta.LEITURAS;
                else if (pacoteRecebido[1] == (byte)'e')
                {
                    // For an 'e' reply, byte 2 is kept as the error code so callers can read it
                    // after this returns ERRO.
                    codErroRecebido = pacoteRecebido[2];
                    return TipoResposta.ERRO;
                }
                else if (pacoteRecebido[1] == (byte)'p')
                    return TipoResposta.RESULTADO_EEPROM;
                else if (pacoteRecebido[1] == (byte)'j')
                    return TipoResposta.QUANT_RESULTADO_EEPROM;
                else if (pacoteRecebido[1] == (byte)'k')
                    return TipoResposta.RELES_RESET;
                else if (pacoteRecebido[1] == (byte)'w')
                    return TipoResposta.SCANNER_RESET;
                else if (pacoteRecebido[1] == (byte)'i')
                    return TipoResposta.INTERROMPEU_MEDIDA;
                else if (pacoteRecebido[1] == (byte)'v')
                    return TipoResposta.VERSAO_NUM_SERIE;
                else if (pacoteRecebido[1] == (byte)'s')
                    return TipoResposta.RESULTADO_A_ENVIAR;
                else if (pacoteRecebido[1] == (byte)'y')
                    return TipoResposta.AGUARDA_DESBLOQUEIO;
                else if (pacoteRecebido[1] == (byte)'u')
                    return TipoResposta.START_EQUIPAMENTO;
                else
                    return TipoResposta.SEM_RESPOSTA;
            }
            else
                return TipoResposta.SEM_RESPOSTA;
        }
        public int solicitaRespostaHP(ConfigEnsaio ensaio, Resultado resultado, int resultadoIndex, ref ushort etapa, int maxTentativas)
        {
            // Polls with an 'a' packet. Only measurement or reading replies change resultado and
            // etapa; any other reply type is just returned.
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'a';
            int ret = solicitaRespostaEquipamento(maxTentativas);
            if (ret == TipoResposta.RESULTADO_MEDIDA || ret == TipoResposta.LEITURAS)
            {
                resultado.resultadoHP.medidas[resultadoIndex].v = pacoteRecebido[2];
                resultado.resultadoHP.medidas[resultadoIndex].v |= (ushort)(pacoteRecebido[3] << 8);
                ushort i_temp;
                i_temp = pacoteRecebido[4];
                // The current arrives in thousandths: bytes 0x2C and 0x01 give 300, stored as 0.3.
                i_temp |= (ushort)(pacoteRecebido[5] << 8);
                // Byte 6 is the stage reported by the tester, returned to the caller through the
                // ref parameter.
                etapa = pacoteRecebido[6];
                resultado.resultadoHP.medidas[resultadoIndex].i = i_temp;
                resultado.resultadoHP.medidas[resultadoIndex].i /= 1000.0;
                return ret;
            }
            return ret;
        }
        public int solicitaRespostaIR(ConfigEnsaio ensaio, Resultado resultado, int resultadoIndex, int maxTentativas)
        {
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'a';
            int ret = solicitaRespostaEquipamento(maxTentativas);
            if (ret == TipoResposta.RESULTADO_MEDIDA || ret == TipoResposta.LEITURAS)
            {
                // T3581 and TR3581 replies carry no voltage, so v is left as it was.
                if (ensaio.testador != Testador.T3581 && ensaio.testador != Testador.TR3581)
                {
                    resultado.resultadoIR.medidas[resultadoIndex].v = pacoteRecebido[2];
                    resultado.resultadoIR.medidas[resultadoIndex].v += (ushort)(pacoteRecebido[3] << 8);
                }
                resultado.resultadoIR.medidas[resultadoIndex].r = pacoteRecebido[4];
                // The 32-bit resistance is rebuilt low byte first from bytes 4–7, the inverse of
                // the split in enviaMedidaIR.
                resultado.resultadoIR.medidas[resultadoIndex].r += ((uint)pacoteRecebido[5] << 8);
                resultado.resultadoIR.medidas[resultadoIndex].r += ((uint)pacoteRecebido[6] << 16);
                resultado.resultadoIR.medidas[resultadoIndex].r += ((uint)pacoteRecebido[7] << 24);
                return ret;
            }
            return ret;
        }

        public int solicitaRespostaGB(ConfigEnsaio ensaio, Resultado resultado, int resultadoIndex, int maxTentativas)
        {
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'a';
            int ret = solicitaRespostaEquipamento(maxTentativas);
            if (ret == TipoResposta.RESULTADO_MEDIDA || ret == TipoResposta.LEITURAS)
            {
                resultado.resultadoGB.medidas[resultadoIndex].i = pacoteRecebido[2];
                resultado.resultadoGB.medidas[resultadoIndex].i += (ushort)(pacoteRecebido[3] << 8);
                resultado.resultadoGB.medidas[resultadoIndex].r = pacoteRecebido[4];
                resultado.resultadoGB.medidas[resultadoIndex].r += (ushort)(pacoteRecebido[5] << 8);
                // Only non-3581 testers report current in tenths, matching the ×10 applied in
                // enviaMedidaGB.
                if (ensaio.testador != Testador.T3581 && ensaio.testador != Testador.TR3581)
                    resultado.resultadoGB.medidas[resultadoIndex].i /= 10.0;
            }
            return ret;
        }
        public int solicitaRespostaLC(ConfigEnsaio ensaio, Resultado resultado, int resultadoIndex, int maxTentativas)
        {
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'a';
            int ret = solicitaRespostaEquipamento(maxTentativas);
            if (ret == TipoResposta.RESULTADO_MEDIDA || ret == TipoResposta.LEITURAS)
            {
                // T3581 and TR3581 report one leakage current. Other testers report an AC value in
                // bytes 2–3 and a DC value in bytes 4–5.
                if (ensaio.testador == Testador.T3581 || ensaio.testador == Testador.TR3581)
                {
                    resultado.resultadoLC.medidas[resultadoIndex].ifuga = pacoteRecebido[2];
                    resultado.resultadoLC.medidas[resultadoIndex].ifuga += (ushort)(pacoteRecebido[3] << 8);
                }
                else
                {
                    resultado.resultadoLC.medidas[resultadoIndex].ifugaCA = pacoteRecebido[2];
                    resultado.resultadoLC.medidas[resultadoIndex].ifugaCA += (ushort)(pacoteRecebido[3] << 8);
                    resultado.resultadoLC.medidas[resultadoIndex].ifugaCC = pacoteRecebido[4];
                    resultado.resultadoLC.medidas[resultadoIndex].ifugaCC += (ushort)(pacoteRecebido[5] << 8);
                }
                return ret;
            }
            return ret;
        }
        public int solicitaRespostaLCVAlim(ConfigEnsaio ensaio, Resultado resultado, int maxTentativas)
        {
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'a';
            int ret = solicitaRespostaEquipamento(maxTentativas);
            if (ret == TipoResposta.RESULTADO_MEDIDA || ret == TipoResposta.LEITURAS)
            {
                // Reads three 16-bit supply voltages from bytes 2–3, 4–5 and 6–7, low byte first.
                resultado.resultadoLC.vAlim = pacoteRecebido[2];
                resultado.resultadoLC.vAlim += (ushort)(pacoteRecebido[3] << 8);
                resultado.resultadoLC.vAlimF2 = pacoteRecebido[4];
                resultado.resultadoLC.vAlimF2 += (ushort)(pacoteRecebido[5] << 8);
                resultado.resultadoLC.vAlimF3 = pacoteRecebido[6];
                resultado.resultadoLC.vAlimF3 += (ushort)(pacoteRecebido[7] << 8);
                return ret;
            }
            return ret;
        }
        public int solicitaRespostaTF(ConfigEnsaio ensaio, Resultado resultado, int resultadoIndex, int maxTentativas)
        {
            pacoteEnviar[0] = ensaio.testador;
            pacoteEnviar[1] = (byte)'a';
            int ret = solicitaRespostaEquipamento(maxTentativas);
            if (ret == TipoResposta.RESULTADO_MEDIDA || ret == TipoResposta.LEITURAS)
            {
                if (ensaio.testador == Testador.T3581 || ensaio.testador == Testador.TR3581)
                {
                    // The voltage is 12 bits: byte 2 plus the low nibble of byte 3. For bytes 0xE8
                    // and 0x03 this gives 1000. The high nibble of byte 3 is used later for the
                    // power factor.
                    ushort vt = (ushort)(pacoteRecebido[2] + ((pacoteRecebido[3] & 0x0F) << 8));
                    resultado.resultadoTF.medidas[resultadoIndex].v = vt;
                    ushort i = pacoteRecebido[4];
                    i += (ushort)(pacoteRecebido[5] << 8);
                    // In current-control mode the value is a current in thousandths. Otherwise it
                    // is multiplied by the voltage: i = 500 and vt = 220 give 110.0.
                    if (ensaio.configTF.formaControle == TFFormaControle.CORRENTE)
                        resultado.resultadoTF.medidas[resultadoIndex].i_p = i / 1000.0;
                    else
                        resultado.resultadoTF.medidas[resultadoIndex].i_p = ((double)i * vt) / 1000.0;
                }
                else
                {
                    ushort vt = (ushort)(pacoteRecebido[2] + ((pacoteRecebido[3] & 0x0F) << 8));
                    // These testers send voltage in tenths, so 1000 becomes 100.0.
                    resultado.resultadoTF.medidas[resultadoIndex].v = vt / 10.0;
                    ushort i = pacoteRecebido[4];
                    i += (ushort)(pacoteRecebido[5] << 8);
                    resultado.resultadoTF.medidas[resultadoIndex].i = i / 1000.0;

                    resultado.resultadoTF.medidas[resultadoIndex].pap = pacoteRecebido[6];
                    // The two power values are 14 bits each, using the low 6 bits of their high
                    // byte. The top two bits of bytes 7 and 9 are reserved for the power factor.
                    resultado.resultadoTF.medidas[resultadoIndex].pap += (ushort)((pacoteRecebido[7] & 0x3F) << 8);
                    resultado.resultadoTF.medidas[resultadoIndex].pat = pacoteRecebido[8];
                    resultado.resultadoTF.medidas[resultadoIndex].pat += (ushort)((pacoteRecebido[9] & 0x3F) << 8);

                    // fp
                    sbyte fp = (sbyte)((pacoteRecebido[3] >> 4) + ((pacoteRecebido[7] & 0xC0) >> 2) + (pacoteRecebido[9] & 0xC0));
                    // The power factor is built from spare bits: the high nibble of byte 3 gives
                    // bits 0–3, the top two bits of byte 7 give bits 4–5, and the top two bits of
                    // byte 9 give bits 6–7. The sbyte cast makes 0x5F read as 0.95 and 0x9C as
                    // −1.00.
                    resultado.resultadoTF.medidas[resultadoIndex].fp = fp / 100.0;
                }
                return ret;
            }
            return ret;
        }
        //Retorna o resultado gravado na memória EEPROM/placa de memória
        public int solicitaResultadoEEPROM(int pos, int parte, ref byte[] bufferResultado)
        {
            // Asks for one 59-byte slice (parte) of stored result pos, sent as a 16-bit value in
            // bytes 2–3 and the slice index in byte 4. bufferResultado must hold at least (parte +
            // 1) × 59 bytes, or (parte + 1) × 60 for the older T3581, or Array.Copy throws.
            pacoteEnviar[0] = form1.testadorModelo;
            pacoteEnviar[1] = (byte)'p';
            pacoteEnviar[2] = (byte)(pos & 0xff);
            pacoteEnviar[3] = (byte)((pos >> 8) & 0xff);
            pacoteEnviar[4] = (byte)parte;

            int ret = solicitaRespostaEquipamento(30);
            if (ret == TipoResposta.RESULTADO_EEPROM)
            {
                // 3581 firmware 1.03 (era 3581RT) envia 60 bytes
                if (form1.testadorModelo == Testador.T3581 && form1.testadorFirmware <= 103)
                    Array.Copy(pacoteRecebido, 4, bufferResultado, parte * 60, 60);
                else
                    Array.Copy(pacoteRecebido, 5, bufferResultado, parte * 59, 59);
            }

            return ret;
        }
        public int solicitaQuantResultadoEEPROM(ref int quant)
        {
            pacoteEnviar[0] = form1.testadorModelo;
            pacoteEnviar[1] = (byte)'j';
            int ret = solicitaRespostaEquipamento(30);
            if (ret == TipoResposta.QUANT_RESULTADO_EEPROM)
            {
                // The stored-result count is 16 bits, low byte first. quant is left unchanged if
                // the reply is of another type.
                quant = pacoteRecebido[2] + (pacoteRecebido[3] << 8);
            }
            return ret;
        }
        public int solicitaSaidaModoEscravo()
        {
            // Sends the 'o' command and returns the raw reply type, with no check of byte 0.
            pacoteEnviar[0] = form1.testadorModelo;
            pacoteEnviar[1] = (byte)'o';
            return solicitaRespostaEquipamento(30);
        }
        public int solicitaResultadoAEnviar()
        {
            // Sends the 's' command; a RESULTADO_A_ENVIAR reply is the expected answer.
            pacoteEnviar[0] = form1.testadorModelo;
            pacoteEnviar[1] = (byte)'s';
            return solicitaRespostaEquipamento(30);
        }
        public int solicitaVersaoNumSerie(ref byte modelo, ref int versao, ref int numSerie)
        {
            // The header uses the fixed byte 0x71 instead of form1.testadorModelo, because
            // atualizaInfoEquipamento calls this before the model is known.
            pacoteEnviar[0] = 0x71;
            pacoteEnviar[1] = (byte)'v';
            int ret = solicitaRespostaEquipamento(30);
            if (ret == TipoResposta.VERSAO_NUM_SERIE)
            {
                // The model comes from byte 0 of the reply and becomes the header byte for later
                // requests.
                modelo = pacoteRecebido[0];
                // The version arrives as three ASCII digits: '1', '3', '7' give 1×100 + 3×10 + 7 =
                // 137.
                versao = ((pacoteRecebido[2] - 48) * 100) + ((pacoteRecebido[3] - 48) * 10) + (pacoteRecebido[4] - 48);
                // The serial number is 16 bits, low byte first: bytes 0x39 and 0x30 give 12345.
                numSerie = pacoteRecebido[5] + (pacoteRecebido[6] << 8);
            }
            return ret;
        }
        public bool solicitaStartEquipamento()
        {
            // Returns true only when the tester answers with a 'u' reply.
            pacoteEnviar[0] = form1.testadorModelo;
            pacoteEnviar[1] = (byte)'u';
            int ret = solicitaRespostaEquipamento(30);
            if (ret == TipoResposta.START_EQUIPAMENTO)
            {
                return true;
            }
            else
                return false;
        }
        public void pacoteDebug(ushort tx1, ushort tx2, ref ushort rx0, ref ushort rx1, ref ushort rx2)
        {
            log.Information("Enviando pacote debug: d " + tx1.ToString() + tx2.ToString());
            // The debug packet starts with 'd' and carries no tester code. tx1 and tx2 are cut to
            // their low bytes.
            pacoteEnviar[0] = (byte)'d';
            pacoteEnviar[1] = (byte)tx1;
            pacoteEnviar[2] = (byte)tx2;
            // The reply type is ignored, so if the exchange fails the rx values come from the last
            // reply that did succeed.
            solicitaRespostaEquipamento(30);
            rx0 = pacoteRecebido[0];
            rx1 = pacoteRecebido[1];
            rx2 = pacoteRecebido[2];
        }

        public string pacoteEnviar2str()
        {
            // Decodes all 64 bytes as text with the system's default encoding, then lists the
            // first 20 bytes as decimal numbers.
            string str = Encoding.Default.GetString(pacoteEnviar) + " -- ";
            for (int i = 0; i < 20; i++)
            {
                str += pacoteEnviar[i].ToString() + " ";
            }
            return str;
        }

        public string pacoteRecebido2str()
        {
            // Same format as pacoteEnviar2str, but only the first 10 received bytes are listed as
            // numbers.
            string str = Encoding.Default.GetString(pacoteRecebido) + " -- ";
            for (int i = 0; i < 10; i++)
            {
                str += pacoteRecebido[i].ToString() + " ";
            }
            return str;
        }
        #endregion
    }
}
