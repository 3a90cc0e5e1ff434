// Stand-in for the USB HID link to the tester (the cable and the HID library): each output report
// goes to an in-process simulated tester (Simulador.TestadorSimulado) and its reply comes back as
// the input report, with the statuses set the way Comunicacao.enviaPacoteUSB waits for them.
// TESTADOR_SEM_USB=1 (see ConfigSimulador) leaves no device attached.

namespace USB
{
    public class USBLib
    {
        public enum StatusTransmissao { ENVIANDO_PACOTE, PACOTE_ENVIADO, PACOTE_RECEBIDO,
                DISPOSITIVO_DESCONECTADO_ESCRITA, DISPOSITIVO_DESCONECTADO_LEITURA,
                LEITURA_TIMEOUT, ESCRITA_TIMEOUT };
        public enum StatusPacoteLeitura { AGUARDANDO, DISPONIVEL_LEITURA, DISPOSITIVO_DESCONECTADO };

        public delegate void DeviceAddedEvent();
        public delegate void DeviceRemovedEvent();
        public DeviceAddedEvent deviceAddedEvent;
        public DeviceRemovedEvent deviceRemovedEvent;

        public volatile bool dispositivoConectado = false;
        public volatile StatusTransmissao statusTransmissao = StatusTransmissao.PACOTE_RECEBIDO;
        public volatile StatusPacoteLeitura statusPacoteLeitura = StatusPacoteLeitura.AGUARDANDO;
        // Report id at 0, then the 64 bytes of the reply.
        public byte[] inputReportBuffer = new byte[65];

        Simulador.TestadorSimulado testador;

        public USBLib(CONTROLADOR.Form1 form1)
        {
            testador = new Simulador.TestadorSimulado();
        }

        public void conectar()
        {
            dispositivoConectado = !testador.config.semUSB;
        }

        public void desconectar()
        {
            dispositivoConectado = false;
        }

        public void reconectar()
        {
            desconectar();
            conectar();
        }

        public void EnviaDados(byte[] dados)
        {
            if (!dispositivoConectado)
            {
                statusTransmissao = StatusTransmissao.DISPOSITIVO_DESCONECTADO_ESCRITA;
                return;
            }
            statusTransmissao = StatusTransmissao.ENVIANDO_PACOTE;
            byte[] resposta = testador.responde(dados);
            statusTransmissao = StatusTransmissao.PACOTE_ENVIADO;
            inputReportBuffer[0] = 0;
            System.Array.Copy(resposta, 0, inputReportBuffer, 1, 64);
            statusPacoteLeitura = StatusPacoteLeitura.DISPONIVEL_LEITURA;
        }
    }
}
