using System;
using System.IO;
using System.Text;

namespace CONTROLADOR
{
    /// <summary>
    /// Relatório em texto (opções 1 e 4): as linhas de RelatorioEnsaio com a configuração de cada
    /// medida, como em textoSaida.
    /// </summary>
    public class ResultadoTXT : RelatorioEnsaio
    {
        public ResultadoTXT(Form1 pai, ConfigEnsaio ensaio, Resultado resultado) : base(ensaio, resultado)
        {
        }

        /// <summary>
        /// Grava um arquivo por resultado ou, com unico, acrescenta o relatório ao fim de
        /// arquivoResultados. Devolve o arquivo gravado, ou null quando a pasta ou o arquivo não pode ser gravado.
        /// </summary>
        public string gravaResultadoTXT(bool unico, string arquivoResultados)
        {
            string arquivo = unico ? arquivoUnico(arquivoResultados, ".txt") : arquivoResultado(".txt");
            if (arquivo == null) return null;
            string texto = String.Join("\r\n", linhasTexto(true, false)) + "\r\n";
            return grava(arquivo, () =>
            {
                if (unico)
                    File.AppendAllText(arquivo, texto + "\r\n", Encoding.UTF8); //linha em branco entre os relatórios
                else
                    File.WriteAllText(arquivo, texto, Encoding.UTF8);
            });
        }
    }
}
