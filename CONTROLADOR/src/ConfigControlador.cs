using System;
using System.Collections.Generic;

namespace CONTROLADOR
{
    /// <summary>
    /// Configurações do controlador, gravadas em cfg/controlador com Utils.WriteToXmlFile e lidas
    /// com Utils.ReadFromXmlFile.
    /// </summary>
    [Serializable]
    public class ConfigControlador
    {
        public DadosTestador dadosTestador;
        public DadosEmpresa dadosEmpresa;
        public DadosCliente dadosCliente;
        public DadosDigitados dadosDigitados;
        public DadosDigitadosFinal dadosDigitadosFinal;
        public DadosDesbloqueio dadosDesbloqueio;

        public bool tcpHabilitada;  //true: TCP (tcpServer), false: USB
        public string tcpServer;
        public bool logCompleto;    //registra no log cada pacote enviado e recebido
        public byte cfgInicio;      //CfgInicio

        public ConfigControlador()
        {
            dadosTestador = new DadosTestador();
            dadosEmpresa = new DadosEmpresa();
            dadosCliente = new DadosCliente();
            dadosDigitados = new DadosDigitados();
            dadosDigitadosFinal = new DadosDigitadosFinal();
            dadosDesbloqueio = new DadosDesbloqueio();
            tcpHabilitada = false;
            tcpServer = "127.0.0.1";
            logCompleto = false;
            cfgInicio = CfgInicio.SOMENTE_CONTROLADOR;
        }
    }

    /// <summary>
    /// Testador mostrado no relatório quando mostrarRelatorio.
    /// </summary>
    [Serializable]
    public class DadosTestador
    {
        public string modelo;
        public string numSerie;
        public bool mostrarRelatorio;

        public DadosTestador()
        {
            modelo = "";
            numSerie = "";
            mostrarRelatorio = false;
        }
    }

    [Serializable]
    public class DadosEmpresa
    {
        public string nome;

        public DadosEmpresa()
        {
            nome = "";
        }
    }

    [Serializable]
    public class DadosCliente
    {
        public string nome;

        public DadosCliente()
        {
            nome = "";
        }
    }

    /// <summary>
    /// Um campo digitado pelo operador: o nome mostrado, se é pedido e o valor digitado.
    /// </summary>
    [Serializable]
    public class CampoDigitado
    {
        public string nome;
        public bool habilitado;
        public string valor;

        public CampoDigitado()
        {
            nome = "";
            habilitado = false;
            valor = "";
        }
    }

    /// <summary>
    /// Campos digitados no início do ensaio. A lista começa vazia, pois o XmlSerializer acrescenta
    /// os campos lidos aos que já estiverem nela.
    /// </summary>
    [Serializable]
    public class DadosDigitados
    {
        public List<CampoDigitado> campos;

        public DadosDigitados()
        {
            campos = new List<CampoDigitado>();
        }

        public bool habilitadoAlgum()
        {
            foreach (CampoDigitado campo in campos)
                if (campo.habilitado) return true;
            return false;
        }
    }

    /// <summary>
    /// Campos digitados no final do ensaio (FormFinal).
    /// </summary>
    [Serializable]
    public class DadosDigitadosFinal : DadosDigitados
    {
    }

    [Serializable]
    public class DadosDesbloqueio
    {
        public string msg;  //texto mostrado enquanto o testador aguarda o desbloqueio

        public DadosDesbloqueio()
        {
            msg = "Aguardando o desbloqueio do equipamento.";
        }
    }
}
