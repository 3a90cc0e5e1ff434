// Stand-in for the tester reached over the network: Testador.exe serves one simulated tester
// (Simulador.TestadorSimulado, settings from the TESTADOR_* environment variables) over TCP on
// 127.0.0.1:13000, the port TCP.cs uses, one connection at a time, until it is stopped. Each line
// typed on its console presses the tester's start button.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Simulador
{
    static class Program
    {
        static void Main()
        {
            TestadorSimulado testador = new TestadorSimulado();
            TcpListener servidor = new TcpListener(IPAddress.Loopback, 13000);
            // A host started again right after another one stopped can take the port at once.
            servidor.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            servidor.Start();
            Console.WriteLine("Testador simulado " + testador.config.codigo + " em 127.0.0.1:13000. Enter = botão start.");

            Thread botao = new Thread(() =>
            {
                while (Console.ReadLine() != null)
                {
                    testador.pressionaStart();
                    Console.WriteLine("Start pressionado.");
                }
            });
            botao.IsBackground = true;
            botao.Start();

            while (true)
            {
                using (TcpClient cliente = servidor.AcceptTcpClient())
                {
                    Console.WriteLine("Conectado: " + cliente.Client.RemoteEndPoint);
                    atende(testador, cliente.GetStream());
                    Console.WriteLine("Desconectado.");
                }
            }
        }

        /// <summary>
        /// Answers each 64-byte request with one 64-byte reply until the controller closes the
        /// connection.
        /// </summary>
        static void atende(TestadorSimulado testador, NetworkStream stream)
        {
            byte[] pedido = new byte[64];
            try
            {
                while (true)
                {
                    for (int lidos = 0; lidos < 64; )
                    {
                        int n = stream.Read(pedido, lidos, 64 - lidos);
                        if (n == 0) return;
                        lidos += n;
                    }
                    stream.Write(testador.responde(pedido), 0, 64);
                }
            }
            catch (IOException)
            {
                // connection reset by the controller
            }
        }
    }
}
