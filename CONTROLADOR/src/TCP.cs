/*
 * Keeps a TCP link to a device at the address in server, on a fixed port, and exchanges fixed
 * 64-byte packets with it. threadConexao runs as a long loop on a thread separate from the form,
 * since desconectar waits for it to finish. On each pass it connects, updates the form's status
 * label through Utils.SynchronizedInvoke, asks form1.comunicacao to refresh the equipment info,
 * then pings the host once a second until a ping fails or closing is requested. enviaDados writes
 * one packet on the stream that loop opened, polls up to 500 ms for the reply and reports the
 * outcome in statusTransmissao. The loop, desconectar and callers on other threads share conectado
 * and the two volatile flags.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

namespace CONTROLADOR
{
    public class TCP
    {
        /// <summary>
        /// Recreated on every connect attempt and closed by the ping loop, the failure path or
        /// desconectar.
        /// </summary>
        public TcpClient client;
        /// <summary>
        /// Assigned only after a successful connect; enviaDados and desconectar use whatever stream
        /// was last opened.
        /// </summary>
        private  NetworkStream stream;
        private  Ping pinger;
        private  Thread threadPinger;
        private  Form1 form1;
        public  string server = "";        
        /// <summary>
        /// Every connect attempt uses this port; nothing in this class changes it.
        /// </summary>
        private int port = 13000;        
        /// <summary>
        /// True from a successful Connect until the ping loop ends or desconectar runs; enviaDados
        /// does not check it before writing.
        /// </summary>
        public bool conectado = false;
        /// <summary>
        /// Set only by desconectar and never reset, so once it is set the connection loop cannot be
        /// run again on this instance.
        /// </summary>
        private volatile bool threadConexaoFechar = false;
        /// <summary>
        /// True while threadConexao is inside its loop; desconectar polls it to know when the
        /// thread has left.
        /// </summary>
        private volatile bool threadConexaoRodando = false;

        //
        // variáveis de status de transmissão
        // 
        public enum StatusTransmissao { ENVIANDO_PACOTE, PACOTE_ENVIADO, PACOTE_RECEBIDO,
                AGUARDANDO_RECEBIMENTO, DISPOSITIVO_DESCONECTADO_ESCRITA, DISPOSITIVO_DESCONECTADO_LEITURA,
                LEITURA_TIMEOUT, ESCRITA_TIMEOUT};        
        /// <summary>
        /// The default of the enum is its first member, ENVIANDO_PACOTE; every enviaDados call
        /// overwrites it with that call's outcome.
        /// </summary>
        public StatusTransmissao statusTransmissao = new StatusTransmissao();

        // logging
        Serilog.ILogger log;

        /// <summary>
        /// Only stores the form and address; no connection is attempted until threadConexao runs.
        /// The logger's context is the Comunicacao type, so these entries appear under that class.
        /// </summary>
        public TCP(Form1 _form1, string _server)
        {            
            form1 = _form1;
            server = _server;
            log = Serilog.Log.ForContext<Comunicacao>();
        }

        public void threadConexao()
        {
    
            threadConexaoRodando = true;
            while (!threadConexaoFechar)
            {
                // The label is reset at the start of every pass, and the connected text is written
                // only after the stream is obtained.
                Utils.SynchronizedInvoke(form1, () => { form1.toolStripStatusLabel1.Text = "Dispositivo WIFI não conectado."; });
                
                // 
                // CONECTA AO SERVIDOR
                //
                if (!string.IsNullOrWhiteSpace(server))
                {
                    // With a blank server nothing is tried, and the while loop goes straight to
                    // its next pass.
                    try
                    {                    
                        // A new client is made for each attempt because a TcpClient cannot connect
                        // again once closed.
                        client = new TcpClient();                       
                        client.Connect(server, port);
                        conectado = true;
                    }
                    catch (Exception e)
                    {
                        conectado = false;
                        // Closes the failed client so the next pass starts with a fresh one.
                        if (client != null)
                            client.Close();
                        log.Error("Erro na conexão. IP: " + server);
                        log.Debug(e, "Exceção");
                    }

                    if (conectado)
                    {
                        try
                        {
                            // pega o canal de comunicação para escrita e leitura
                            stream = client.GetStream();
                            Utils.SynchronizedInvoke(form1, () => { form1.toolStripStatusLabel1.Text = "Dispositivo WIFI conectado."; });
                            // Runs on this connection thread, before the ping loop starts.
                            form1.comunicacao.atualizaInfoEquipamento();
                        }
                        catch(Exception e)
                        {
                            log.Error("Erro ao aguardar conexão do server.");
                            log.Error("Exceção:" + e.Message);
                        }
                    }
                }

                //
                //  PING ATÉ HAVER DESCONEXÃO
                //
                if (conectado)
                {                    
                    // ICMP ping to the same host is what detects a lost link here, because the TCP
                    // stream itself is used only inside enviaDados.
                    pinger = new Ping();
                    PingReply reply;
                    bool isPingSuccess = true;
                    do
                    {
                        // While a test is running no ping is sent; isPingSuccess stays true, so
                        // the loop only sleeps and the link is never dropped mid-test.
                        if (form1.ensaioExecutando == false)
                        { 
                            // The 5000 ms timeout plus the 1000 ms sleep means a dead link can
                            // take up to about six seconds to be noticed. A ping that throws counts
                            // as a failed one.
                            try
                            {
                                reply = pinger.Send(server, 5000);
                                if (reply.Status != IPStatus.Success)
                                    isPingSuccess = false;                        
                            }
                            catch (Exception)
                            {
                                isPingSuccess = false;
                            }
                        }
                        Thread.Sleep(1000);
                    }
                    while (isPingSuccess && conectado && !threadConexaoFechar);

                    // Once the loop ends, the socket is closed and conectado is cleared, so the
                    // outer while reconnects on its next pass unless closing was requested.
                    stream.Close();
                    client.Close();
                    conectado = false;
                    
                    // When closing, desconectar sets the label itself, so it is not set here.
                    if (!threadConexaoFechar)
                        Utils.SynchronizedInvoke(form1, () => { form1.toolStripStatusLabel1.Text = "Dispositivo WIFI não conectado."; });
                }            
            }
            threadConexaoRodando = false;
        }

        /// <summary>
        /// Uses the pinger created by threadConexao; before a connection exists there is none, and
        /// the ping counts as failed. Ends by calling desconectar, which also stops the connection
        /// thread.
        /// </summary>
        public void pingaServer()
        {
            PingReply reply;
            bool isPingSuccess = true;
            do
            {
                if (form1.ensaioExecutando == false)
                {
                    try
                    {
                        reply = pinger.Send(server, 5000);
                        if (reply.Status != IPStatus.Success)
                            isPingSuccess = false;  
                    }
                    catch (Exception)
                    {
                        isPingSuccess = false;
                    }
                }
                // The interval here is 5000 ms, not the 1000 ms used by the loop in threadConexao.
                Thread.Sleep(5000);
            }
            while (isPingSuccess && conectado) ;
            
            desconectar();
        }

        /// <summary>
        /// Always writes exactly 64 bytes from bufferEnviar and reads up to 64 into bufferReceber,
        /// so both buffers must be at least 64 bytes long. It returns nothing, and callers read
        /// statusTransmissao afterwards.
        /// </summary>
        public void enviaDados(byte[] bufferEnviar, byte[] bufferReceber)
        {
            int bytesReceived = 0;

            statusTransmissao = StatusTransmissao.ENVIANDO_PACOTE;

            //
            // ENVIA PACOTE
            //
            try
            {
                // The log shows the first two bytes of the packet as characters.
                if(form1.logCompleto)
                    log.Information("Enviando pacote TCP. Cabeçalho: " + (char)bufferEnviar[0] + (char)bufferEnviar[1]);

                stream.Write(bufferEnviar, 0, 64);
            }
            catch
            {
                // A failed write only sets the status, and the read below still runs; later checks
                // keep this status because it is no longer ENVIANDO_PACOTE.
                statusTransmissao = StatusTransmissao.DISPOSITIVO_DESCONECTADO_ESCRITA;
                log.Error("Escrita TCP: dispositivo descontecado .");
            }
           
            //
            // RECEBE PACOTE
            //                    
            Stopwatch sw;
            try
            {                
                sw = Stopwatch.StartNew();
                // Polls DataAvailable continuously for up to 500 ms, measured from this stopwatch,
                // which also bounds the completion loop below.
                while (!stream.DataAvailable && sw.ElapsedMilliseconds < 500)
                {
                }

                if (stream.DataAvailable)
                    bytesReceived = stream.Read(bufferReceber, 0, 64);
                // A reply split across segments is completed within the same 500 ms.
                while (bytesReceived > 0 && bytesReceived < 64 && sw.ElapsedMilliseconds < 500)
                    if (stream.DataAvailable)
                        bytesReceived += stream.Read(bufferReceber, bytesReceived, 64 - bytesReceived);
                
                
            }
            catch 
            {
                // Only a call whose write succeeded gets the read-failure status, so a write
                // failure is not overwritten.
                if (statusTransmissao == StatusTransmissao.ENVIANDO_PACOTE)
                    statusTransmissao = StatusTransmissao.DISPOSITIVO_DESCONECTADO_LEITURA;
                log.Error("Leitura TCP: dispositivo descontecado .");
            }

            // Traced: the write succeeds and 64 bytes arrive, giving PACOTE_RECEBIDO; the write
            // succeeds but nothing arrives in 500 ms, giving LEITURA_TIMEOUT; 30 bytes arrive and
            // no more, still PACOTE_RECEBIDO, since any nonzero count counts as received.
            if (statusTransmissao == StatusTransmissao.ENVIANDO_PACOTE)
            {
                if (bytesReceived > 0)
                {
                    statusTransmissao = StatusTransmissao.PACOTE_RECEBIDO;
                    if (form1.logCompleto)
                        log.Information("Recebido pacote TCP. Cabeçalho: " + (char)bufferReceber[0] + (char)bufferReceber[1]);
                }
                else
                {
                    statusTransmissao = StatusTransmissao.LEITURA_TIMEOUT;
                    log.Error("Timeout no recebimento TCP.");
                }
            }        
               
            
        }

        /// <summary>
        /// Besides closing the socket, this blocks the caller until threadConexao exits, handling the
        /// window's messages meanwhile, which the thread may be waiting on while it reads the
        /// tester's data. The thread may still be inside a ping of up to 5 s plus a 1 s sleep, and a
        /// connect attempt in progress also delays it.
        /// </summary>
        public void desconectar()
        {
            threadConexaoFechar = true;
            if (form1.logCompleto)
                log.Information("Fechando conexão TCP.");

            // The stream exists only after a successful connect, hence the conectado check; the
            // client is checked for null because it is null until the first attempt.
            if (conectado)
                stream.Close();
            if(client!=null)
                client.Close();
            while (threadConexaoRodando == true) { Application.DoEvents(); Thread.Sleep(10); }  // espera a thread finalizar
            conectado = false;            
            // Set directly and not through SynchronizedInvoke, so this method must be called on
            // the form's thread.
            form1.toolStripStatusLabel1.Text = "Dispositivo WIFI não conectado.";
        }
    }
}
