/*
 * Report tests. Each creates an AmbienteControlador environment, opens Form1 in it, loads the
 * HGI7000 routine and turns a fixed Resultado into a TXT, CSV, PDF or Excel file through the
 * writer classes, then reads the file back. The writers return the path they wrote, under
 * resultados unless another folder is configured, or null when the target cannot be written. The
 * PDF test instead runs a whole test through the window with Inicia and AguardaFim and compares
 * the PDF text with what the screen showed. The tests treat the current directory as amb.pasta:
 * the blocked-folder test creates arquivo by a relative name and then reaches it through
 * amb.pasta.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using CONTROLADOR;
using Xunit;
using static Testes.AmbienteControlador;

namespace Testes
{
    /// <summary>
    /// Os relatórios de um resultado: TXT e CSV (por resultado e no arquivo único), PDF de um ensaio
    /// feito pela janela, Excel sobre um modelo, o nome do arquivo e a pasta que não pode ser gravada.
    /// </summary>
    public class RelatoriosTestes
    {
        /// <summary>
        /// O resultado que um ensaio da rotina HGI7000 deixa: HP reprovado (12 mA), os outros aprovados.
        /// </summary>
        static Resultado resultado(Form1 form, ConfigEnsaio ensaio, string id)
        {
            // Temperature and the first typed field are set on the form before the Resultado is
            // built from it; the report shows them as "Temperatura: 23" and "Lote: L-9".
            form.temperaturaPreenchida = "23";
            form.config.dadosDigitados.campos[0].habilitado = true;
            form.config.dadosDigitados.campos[0].valor = "L-9";
            Resultado r = new Resultado(form, ensaio);
            r.id = id;
            r.operador = "Ana";
            // HP step at 1000 V and 12 mA with resultado 1, which the reports print as
            // HPResultado.texto[1].
            r.resultadoHP.medidas[0].v = 1000;
            r.resultadoHP.medidas[0].i = 12;
            r.resultadoHP.medidas[0].resultado = 1;
            r.resultadoGB.medidas[0].i = 10;
            r.resultadoGB.medidas[0].r = 50;
            r.resultadoLC.vAlim = 220;
            r.resultadoLC.medidas[0].ifugaCA = 120;
            r.resultadoLC.medidas[0].ifugaCC = 30;
            r.resultadoIR.medidas[0].v = 500;
            r.resultadoIR.medidas[0].r = 2500;
            // A final verdict of false prints as REPROVADO.
            r.resultadoFinal = false;
            // Ending 42 s after the start gives the report's "Tempo de ensaio: 42 s".
            r.dataFim = r.data.AddSeconds(42);
            return r;
        }

        static ConfigEnsaio rotina(AmbienteControlador amb)
        {
            // Writes ensaios/rotina.ens with the HGI7000 content and loads it back by that
            // relative path.
            amb.Ensaio("rotina", HGI7000);
            return new ConfigEnsaio("ensaios/rotina.ens");
        }

        static Dictionary<string, string> colunas(string[] linhas, int linha)
        {
            // The title and value lines are split on ';' and paired by position, so a value
            // holding ';' would shift the later columns; duplicate titles make ToDictionary throw,
            // so the titles are also checked to be unique.
            string[] titulos = linhas[0].Split(';');
            string[] valores = linhas[linha].Split(';');
            return titulos.Select((t, k) => new { t, v = valores[k] }).ToDictionary(c => c.t, c => c.v);
        }

        [Fact]
        public void TXT_tem_cabecalho_medidas_limites_vereditos_e_resultado_final()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                Form1 form = amb.AbreForm1();
                ConfigEnsaio ensaio = rotina(amb);
                // false with an empty path means one file per result, named after the id.
                string arquivo = new ResultadoTXT(form, ensaio, resultado(form, ensaio, "PECA-1")).gravaResultadoTXT(false, "");

                Assert.Equal(Path.Combine("resultados", "PECA-1.txt"), arquivo);
                string[] linhas = File.ReadAllLines(arquivo);
                Assert.Equal("Relatório de ensaio", linhas[0]);
                // These lines may appear anywhere in the file; order is checked only for the
                // section titles and the last line.
                foreach (string l in new[] { "Identificação: PECA-1", "Operador: Ana", "Temperatura: 23", "Referência: REF-7", "Tipo de equipamento: Bisturi", "Parte aplicada: BF", "Lote: L-9",
                    "\t\tResultado Medida1:1000V 12mA " + HPResultado.texto[1], "\t\tTensão de alimentação: 220V", "\t\tResultado Medida1:120uA CA 30uA CC APROVADO",
                    "\t\tResultado Medida1:" + Utils.RIR2string(2500) + " 500V APROVADO", "Tempo de ensaio: 42 s" })
                    Assert.Contains(l, linhas);
                // The HP step's configured values, checked only as a prefix of its line.
                Assert.StartsWith("\tMedida1 - Carcaça:0V 0s / 1000V 10s / 0V 0s / 0mA a 10mA", linhas.First(l => l.StartsWith("\tMedida1 - Carcaça")));
                Assert.Contains(linhas, l => l.StartsWith("\tMedida1:") && l.EndsWith("CA 0uA a 500uA / CC 0uA a 500uA"));
                string[] titulos = { "Ensaio de rigidez dielétrica", "Ensaio de resistência de aterramento", "Ensaio de corrente de fuga", "Ensaio de resistência de isolação" };
                // The sections come in the order HP, GB, LC, IR.
                Assert.Equal(titulos, linhas.Where(l => titulos.Contains(l)));
                Assert.Equal("Resultado final - REPROVADO", linhas.Last());
            }
        }

        [Fact]
        public void TXT_unico_acrescenta_cada_resultado_ao_mesmo_arquivo()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                Form1 form = amb.AbreForm1();
                ConfigEnsaio ensaio = rotina(amb);
                string unico = Path.Combine(amb.pasta, "todos.txt");
                // With true, the given path is used for every result; the second writer appends to
                // it and returns that same path.
                new ResultadoTXT(form, ensaio, resultado(form, ensaio, "PECA-1")).gravaResultadoTXT(true, unico);
                Assert.Equal(unico, new ResultadoTXT(form, ensaio, resultado(form, ensaio, "PECA-2")).gravaResultadoTXT(true, unico));

                string[] linhas = File.ReadAllLines(unico);
                // Both results are present in writing order, each with its own final verdict.
                Assert.Equal(new[] { "Identificação: PECA-1", "Identificação: PECA-2" }, linhas.Where(l => l.StartsWith("Identificação")));
                Assert.Equal(2, linhas.Count(l => l == "Resultado final - REPROVADO"));
            }
        }

        [Fact]
        public void CSV_tem_linha_de_titulos_e_linha_de_valores()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                Form1 form = amb.AbreForm1();
                ConfigEnsaio ensaio = rotina(amb);
                string[] linhas = File.ReadAllLines(new ResultadoCSV(form, ensaio, resultado(form, ensaio, "PECA-1")).gravaResultadoCSV(false, ""));

                // A single result gives exactly one title line and one value line.
                Assert.Equal(2, linhas.Length);
                Dictionary<string, string> c = colunas(linhas, 1);
                Assert.Equal("PECA-1", c["Identificação"]);
                Assert.Equal("L-9", c["Lote"]);
                // Column titles carry the step number and the unit, e.g. "HP1 Corrente (mA)" for
                // step 1's current.
                Assert.Equal("12", c["HP1 Corrente (mA)"]);
                Assert.Equal(HPResultado.texto[1], c["HP1 Resultado"]);
                Assert.Equal("50", c["GB1 Resistência (mR)"]);
                Assert.Equal("220", c["LC Tensão de alimentação (V)"]);
                Assert.Equal("2500", c["IR1 Resistência (kR)"]);
                Assert.Equal("REPROVADO", c["Resultado final"]);
            }
        }

        [Fact]
        public void CSV_unico_grava_os_titulos_so_no_arquivo_novo()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                Form1 form = amb.AbreForm1();
                ConfigEnsaio ensaio = rotina(amb);
                string unico = Path.Combine(amb.pasta, "todos.csv");
                new ResultadoCSV(form, ensaio, resultado(form, ensaio, "PECA-1")).gravaResultadoCSV(true, unico);
                new ResultadoCSV(form, ensaio, resultado(form, ensaio, "PECA-2")).gravaResultadoCSV(true, unico);

                string[] linhas = File.ReadAllLines(unico);
                // Three lines: the titles are written once, when the file is created, then one
                // value line per result.
                Assert.Equal(3, linhas.Length);
                Assert.Equal("PECA-1", colunas(linhas, 1)["Identificação"]);
                Assert.Equal("PECA-2", colunas(linhas, 2)["Identificação"]);
            }
        }

        /// <summary>
        /// Um ensaio pela janela com a opção 2: o PDF tem o resultado que a tela mostrou, a instrução
        /// (pdfMostraInstru) e a linha do responsável (pdfMostraResponsavel).
        /// </summary>
        [Fact]
        public void Ensaio_pela_janela_grava_PDF_com_o_que_a_tela_mostrou()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                // The routine holds one HP step with an instruction, plus option 2 with both PDF
                // flags on.
                amb.Ensaio("rotina", "<geral><testador>104</testador></geral>"
                    + "<ensaioHP><ordem>1</ordem><quant>1</quant><medidaHP><instrucao>Ligue a ponta no gabinete</instrucao><tempo>10</tempo><tensao>1000</tensao><corrente>10</corrente></medidaHP></ensaioHP>"
                    + "<resultados><opcaoGravacao>2</opcaoGravacao><pdfMostraInstru>True</pdfMostraInstru><pdfMostraResponsavel>True</pdfMostraResponsavel></resultados>");
                Form1 form = amb.AbreForm1();
                // Inicia starts the test for PECA-PDF, and AguardaFim waits for it to end and
                // returns the screen text, split here into lines.
                Inicia(form, "rotina", "PECA-PDF");
                string[] tela = AguardaFim(form).Split('\n');

                // Substring(24) skips the prefix "Resultados gravados em: ", which is 24
                // characters long, leaving the path.
                string arquivo = tela.First(l => l.StartsWith("Resultados gravados em: ")).Substring(24);
                Assert.Equal(Path.Combine("resultados", "PECA-PDF.pdf"), arquivo);
                // pdftotext must be on the path; -layout keeps the line layout and "-" sends the
                // text to standard output.
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout " + arquivo + " -") { UseShellExecute = false, RedirectStandardOutput = true });
                // Standard output is read to the end before WaitForExit, so a full pipe cannot
                // block the child process while the test waits for it.
                string pdf = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Contains("Identificação: PECA-PDF", pdf);
                // The result line is taken from the screen and trimmed, so the PDF must hold the
                // same text the window showed.
                Assert.Contains(tela.First(l => l.Contains("Resultado Medida1:")).Trim(), pdf);
                Assert.Contains("Instrução: Ligue a ponta no gabinete", pdf);
                Assert.Contains(tela.First(l => l.StartsWith("Resultado final - ")), pdf);
                Assert.Contains("Responsável", pdf);
            }
        }

        [Fact]
        public void Excel_grava_as_linhas_depois_do_modelo()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                Form1 form = amb.AbreForm1();
                ConfigEnsaio ensaio = rotina(amb);
                using (XLWorkbook modelo = new XLWorkbook())
                {
                    // A one-sheet template with text in row 3 only, saved by a relative name in
                    // the working folder.
                    modelo.AddWorksheet("Laudo").Cell(3, 1).Value = "Laboratório X";
                    modelo.SaveAs("modelo.xlsx");
                }
                ensaio.gravacaoResultados.arquivoModeloExcel = "modelo.xlsx";
                // The Excel writer takes only the routine and the result, not the form.
                string arquivo = new ResultadoExcel(ensaio, resultado(form, ensaio, "PECA-1")).gravaResultadoExcel();

                Assert.Equal(Path.Combine("resultados", "PECA-1.xlsx"), arquivo);
                using (XLWorkbook livro = new XLWorkbook(arquivo))
                {
                    IXLWorksheet planilha = livro.Worksheet(1);
                    Assert.Equal("Laboratório X", planilha.Cell(3, 1).GetString());
                    // Titles go in row 4 and values in row 5, the rows right after the template's
                    // last used row, 3; the HP current cell holds 12 as a number.
                    IXLCell titulo = planilha.Row(4).CellsUsed().First(c => c.GetString() == "HP1 Corrente (mA)");
                    Assert.Equal(12.0, planilha.Cell(5, titulo.Address.ColumnNumber).GetDouble());
                    IXLCell final = planilha.Row(4).CellsUsed().First(c => c.GetString() == "Resultado final");
                    Assert.Equal("REPROVADO", planilha.Cell(5, final.Address.ColumnNumber).GetString());
                }
                // The template file itself is left unchanged: its last used row is still 3.
                using (XLWorkbook modelo = new XLWorkbook("modelo.xlsx"))
                    Assert.Equal(3, modelo.Worksheet(1).LastRowUsed().RowNumber());
            }
        }

        [Fact]
        public void Nome_do_arquivo_segue_as_opcoes_de_gravacao()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                Form1 form = amb.AbreForm1();
                ConfigEnsaio ensaio = rotina(amb);
                Resultado r = resultado(form, ensaio, "PECA-1");
                // The date part comes from the result's start time in this format.
                string dataHora = r.data.ToString("dd-MM-yyyy-HH-mm-ss");
                // The same writer call runs again each time the naming options change.
                Func<string> grava = () => new ResultadoTXT(form, ensaio, r).gravaResultadoTXT(false, "");

                Assert.Equal(Path.Combine("resultados", "PECA-1.txt"), grava());
                // PECA-1.txt now exists, so without overwrite the second file gets the suffix _2.
                Assert.Equal(Path.Combine("resultados", "PECA-1_2.txt"), grava());
                ensaio.gravacaoResultados.sobrescreveMesmoNome = true;
                // With overwrite on, the existing name is used again.
                Assert.Equal(Path.Combine("resultados", "PECA-1.txt"), grava());
                ensaio.gravacaoResultados.tipoNome = true;
                ensaio.gravacaoResultados.dataHoraNome = true;
                // The type and date options add "_Bisturi_" and the date after the id.
                Assert.Equal(Path.Combine("resultados", "PECA-1_Bisturi_" + dataHora + ".txt"), grava());
                r.id = "";
                ensaio.gravacaoResultados.diretorioResultados = amb.pasta;
                // With no id the name starts with the date, followed by the type, in the
                // configured folder.
                Assert.Equal(Path.Combine(amb.pasta, dataHora + "_Bisturi.txt"), grava());
            }
        }

        [Fact]
        public void Pasta_que_nao_pode_ser_gravada_devolve_null()
        {
            using (AmbienteControlador amb = new AmbienteControlador())
            {
                Form1 form = amb.AbreForm1();
                ConfigEnsaio ensaio = rotina(amb);
                Resultado r = resultado(form, ensaio, "PECA-1");
                // A plain file named arquivo sits where the results folder would have to be
                // created, so no folder below it can be made.
                File.WriteAllText("arquivo", "");
                ensaio.gravacaoResultados.diretorioResultados = Path.Combine(amb.pasta, "arquivo", "pasta");

                // Every writer reports the failure by returning null instead of throwing.
                Assert.Null(new ResultadoTXT(form, ensaio, r).gravaResultadoTXT(false, ""));
                Assert.Null(new ResultadoCSV(form, ensaio, r).gravaResultadoCSV(true, Path.Combine(amb.pasta, "arquivo", "todos.csv")));
                Assert.Null(new ResultadoPDF(form, ensaio, r).gravaResultadoPDF());
                Assert.Null(new ResultadoExcel(ensaio, r).gravaResultadoExcel());

                // o arquivo que não pode ser gravado: uma pasta com o nome dele
                ensaio.gravacaoResultados.diretorioResultados = "";
                // Directories named like the files the writers would create, so opening those
                // paths as files fails.
                foreach (string extensao in new[] { ".txt", ".csv", ".pdf", ".xlsx" })
                    Directory.CreateDirectory(Path.Combine("resultados", "PECA-1" + extensao));
                // This time TXT goes through the single-file path and CSV through the per-result
                // name, the opposite of the first block.
                Assert.Null(new ResultadoTXT(form, ensaio, r).gravaResultadoTXT(true, Path.Combine("resultados", "PECA-1.txt")));
                Assert.Null(new ResultadoCSV(form, ensaio, r).gravaResultadoCSV(false, ""));
                Assert.Null(new ResultadoPDF(form, ensaio, r).gravaResultadoPDF());
                Assert.Null(new ResultadoExcel(ensaio, r).gravaResultadoExcel());
            }
        }
    }
}
