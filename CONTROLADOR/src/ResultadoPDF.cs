using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CONTROLADOR
{
    /// <summary>
    /// Relatório em PDF (opção 2) com PDFsharp: as linhas de RelatorioEnsaio, em páginas A4.
    /// pdfMostraConfig põe a configuração de cada medida (sem ela, só os limites), pdfMostraInstru
    /// a instrução e pdfMostraResponsavel uma linha para a assinatura do responsável.
    /// </summary>
    public class ResultadoPDF : RelatorioEnsaio
    {
        private const double margem = 40;
        private const double recuo = 20; //por tabulação no início da linha

        public ResultadoPDF(Form1 pai, ConfigEnsaio ensaio, Resultado resultado) : base(ensaio, resultado)
        {
        }

        /// <summary>
        /// Devolve o arquivo gravado, ou null quando a pasta ou o arquivo não pode ser gravado.
        /// </summary>
        public string gravaResultadoPDF()
        {
            string arquivo = arquivoResultado(".pdf");
            if (arquivo == null) return null;
            GravacaoResultados g = ensaio.gravacaoResultados;
            List<string> linhas = linhasTexto(g.pdfMostraConfig, g.pdfMostraInstru);
            if (g.pdfMostraResponsavel) linhas.AddRange(new string[] { "", "", "", "________________________________________", "Responsável" });

            FonteDejaVu.registra();
            XFont fonte = new XFont(FonteDejaVu.familia, 10, XFontStyleEx.Regular);
            XFont fonteTitulo = new XFont(FonteDejaVu.familia, 14, XFontStyleEx.Bold);
            PdfDocument documento = new PdfDocument();
            documento.Info.Title = "Relatório de ensaio";
            PdfPage pagina = documento.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(pagina);
            double y = margem;

            for (int k = 0; k < linhas.Count; k++)
            {
                XFont f = (k == 0) ? fonteTitulo : fonte;
                string texto = linhas[k].TrimStart('\t');
                double x = margem + recuo * (linhas[k].Length - texto.Length);
                // as linhas de resultado em vermelho ou verde, como em textoSaida
                XBrush cor = texto.Contains("REPROVADO") ? XBrushes.Red : (texto.Contains("APROVADO") ? XBrushes.Green : XBrushes.Black);
                foreach (string parte in quebraLinha(gfx, texto, f, pagina.Width.Point - margem - x))
                {
                    if (y + f.GetHeight() > pagina.Height.Point - margem)
                    {
                        gfx.Dispose();
                        pagina = documento.AddPage();
                        gfx = XGraphics.FromPdfPage(pagina);
                        y = margem;
                    }
                    gfx.DrawString(parte, f, cor, x, y, XStringFormats.TopLeft);
                    y += f.GetHeight() * 1.2;
                }
            }
            gfx.Dispose();
            return grava(arquivo, () => documento.Save(arquivo));
        }

        /// <summary>
        /// Quebra o texto nas palavras para caber na largura.
        /// </summary>
        private static List<string> quebraLinha(XGraphics gfx, string texto, XFont fonte, double largura)
        {
            List<string> partes = new List<string>();
            string atual = "";
            foreach (string palavra in texto.Split(' '))
            {
                string tentativa = (atual == "") ? palavra : atual + " " + palavra;
                if (atual != "" && gfx.MeasureString(tentativa, fonte).Width > largura)
                {
                    partes.Add(atual);
                    atual = palavra;
                }
                else atual = tentativa;
            }
            partes.Add(atual);
            return partes;
        }
    }

    /// <summary>
    /// Fontes do PDF: a DejaVu Sans do pacote fonts-dejavu-core do Debian para qualquer família
    /// pedida. Sem esses arquivos (no Windows), as fontes da plataforma.
    /// </summary>
    public class FonteDejaVu : IFontResolver
    {
        public const string familia = "DejaVu Sans";
        private const string pasta = "/usr/share/fonts/truetype/dejavu/";

        /// <summary>
        /// Define o resolvedor uma única vez, pois o PDFsharp não aceita trocá-lo depois de usado.
        /// </summary>
        public static void registra()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.UseWindowsFontsUnderWindows = true;
                GlobalFontSettings.FontResolver = new FonteDejaVu();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string face = "DejaVuSans" + (bold ? "-Bold" : "") + (italic ? (bold ? "Oblique" : "-Oblique") : "");
            if (!File.Exists(pasta + face + ".ttf")) return PlatformFontResolver.ResolveTypeface(familyName, bold, italic);
            return new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(pasta + faceName + ".ttf");
        }
    }
}
