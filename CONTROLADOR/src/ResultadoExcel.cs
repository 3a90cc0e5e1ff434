using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace CONTROLADOR
{
    /// <summary>
    /// Relatório em Excel (opção 6) com ClosedXML: a linha de títulos e a linha de valores de
    /// RelatorioEnsaio. Quando arquivoModeloExcel é um arquivo existente, elas vão na primeira
    /// planilha de uma cópia dele, depois da última linha usada.
    /// </summary>
    public class ResultadoExcel : RelatorioEnsaio
    {
        public ResultadoExcel(ConfigEnsaio ensaio, Resultado resultado) : base(ensaio, resultado)
        {
        }

        /// <summary>
        /// Devolve o arquivo gravado, ou null quando a pasta ou o arquivo não pode ser gravado.
        /// </summary>
        public string gravaResultadoExcel()
        {
            string arquivo = arquivoResultado(".xlsx");
            if (arquivo == null) return null;
            List<string> titulos = new List<string>();
            List<object> valores = new List<object>();
            camposCSV(titulos, valores);

            string modelo = ensaio.gravacaoResultados.arquivoModeloExcel;
            bool comModelo = !String.IsNullOrWhiteSpace(modelo) && File.Exists(modelo);
            return grava(arquivo, () =>
            {
                if (comModelo) File.Copy(modelo, arquivo, true);
                using (XLWorkbook livro = comModelo ? new XLWorkbook(arquivo) : new XLWorkbook())
                {
                    IXLWorksheet planilha = comModelo ? livro.Worksheet(1) : livro.AddWorksheet("Relatório");
                    IXLRow ultima = planilha.LastRowUsed();
                    int linha = (ultima == null) ? 1 : ultima.RowNumber() + 1;
                    for (int c = 0; c < titulos.Count; c++)
                    {
                        planilha.Cell(linha, c + 1).Value = titulos[c];
                        planilha.Cell(linha + 1, c + 1).Value = (valores[c] is string texto) ? (XLCellValue)texto : Convert.ToDouble(valores[c]);
                    }
                    planilha.Row(linha).Style.Font.Bold = true;
                    if (comModelo) livro.Save(); else livro.SaveAs(arquivo);
                }
            });
        }
    }
}
