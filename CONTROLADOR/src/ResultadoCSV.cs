using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CONTROLADOR
{
    /// <summary>
    /// Relatório em CSV (opções 3 e 5), separado por ponto e vírgula: a linha de títulos e a linha
    /// de valores de RelatorioEnsaio.
    /// </summary>
    public class ResultadoCSV : RelatorioEnsaio
    {
        public ResultadoCSV(Form1 pai, ConfigEnsaio ensaio, Resultado resultado) : base(ensaio, resultado)
        {
        }

        /// <summary>
        /// Grava um arquivo por resultado ou, com unico, acrescenta a linha deste resultado a
        /// arquivoResultados (com a linha de títulos só quando o arquivo é novo). Devolve o arquivo
        /// gravado, ou null quando a pasta ou o arquivo não pode ser gravado.
        /// </summary>
        public string gravaResultadoCSV(bool unico, string arquivoResultados)
        {
            string arquivo = unico ? arquivoUnico(arquivoResultados, ".csv") : arquivoResultado(".csv");
            if (arquivo == null) return null;
            List<string> titulos = new List<string>();
            List<object> valores = new List<object>();
            camposCSV(titulos, valores);
            string texto = linhaCSV(valores);
            if (!unico || !File.Exists(arquivo) || new FileInfo(arquivo).Length == 0)
                texto = linhaCSV(titulos.ConvertAll(t => (object)t)) + texto;
            return grava(arquivo, () =>
            {
                if (unico)
                    File.AppendAllText(arquivo, texto, Encoding.UTF8);
                else
                    File.WriteAllText(arquivo, texto, Encoding.UTF8);
            });
        }

        /// <summary>
        /// Uma linha; o campo que tem ponto e vírgula, aspas ou quebra de linha vai entre aspas.
        /// </summary>
        private static string linhaCSV(List<object> campos)
        {
            List<string> textos = new List<string>();
            foreach (object campo in campos)
            {
                string t = Convert.ToString(campo);
                if (t.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) >= 0) t = "\"" + t.Replace("\"", "\"\"") + "\"";
                textos.Add(t);
            }
            return String.Join(";", textos) + "\r\n";
        }
    }
}
