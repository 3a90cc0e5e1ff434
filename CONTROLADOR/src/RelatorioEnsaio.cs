/*
 * Builds the content of a test report from a Resultado and, where it matches, the loaded
 * ConfigEnsaio. ensaiosRealizados walks positions 1 to 4 and builds an EnsaioRelatorio for each
 * test found there; the per-test builders fill one MedidaRelatorio per measured value, holding the
 * text form, the verdict and the CSV columns. linhasTexto and camposCSV both read that same list,
 * so the text report and the CSV row describe the same measurements. temConfig decides whether
 * limits and settings may be taken from the configuration. arquivoResultado, arquivoUnico and
 * grava choose and write output paths, and return null where a folder or file cannot be written.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CONTROLADOR
{
    /// <summary>
    /// Conteúdo do relatório de um resultado, o mesmo nos quatro formatos: as linhas de texto
    /// (TXT e PDF), os campos de uma linha de CSV (CSV e Excel) e o nome do arquivo. Segue o texto que
    /// ExecutaEnsaio escreve em textoSaida. Os limites e a configuração de cada medida vêm do ensaio
    /// somente quando o resultado é de uma execução desse ensaio (um resultado lido da memória do
    /// testador só tem os valores medidos).
    /// </summary>
    public class RelatorioEnsaio
    {
        /// <summary>
        /// The file-name helpers always read gravacaoResultados from this object; measurement
        /// limits are read from it only when temConfig agrees.
        /// </summary>
        protected ConfigEnsaio ensaio;
        protected Resultado resultado;

        /// <summary>
        /// Uma medida do relatório. config e limites ficam null sem a configuração da medida.
        /// </summary>
        protected class MedidaRelatorio
        {
            /// <summary>
            /// These stay empty unless configuracao copies them from a configured measurement, so a
            /// result without configuration shows neither an observation nor an instruction.
            /// </summary>
            public string observacao = "";
            public string instrucao = "";
            /// <summary>
            /// linhasTexto tests this for null to decide whether to print the measurement's header
            /// line.
            /// </summary>
            public string config;
            public string limites;
            public string valores;
            public string veredito;
            /// <summary>
            /// titulos and medidos are parallel lists: the n-th title names the n-th value, and
            /// camposCSV copies both lists in that order.
            /// </summary>
            public List<string> titulos = new List<string>();
            public List<object> medidos = new List<object>();

            public void coluna(string titulo, object valor)
            {
                // Both lists grow together; adding to only one of them would shift every later CSV
                // column against its title.
                titulos.Add(titulo);
                medidos.Add(valor);
            }

            /// <summary>
            /// limites feeds the short text form and the CSV "Limites" column; config is the full
            /// description printed when mostraConfig is set.
            /// </summary>
            public void configuracao(Medida medida, string limites, string config)
            {
                observacao = medida.observacao;
                instrucao = medida.instrucao;
                this.limites = limites;
                this.config = config;
            }
        }

        /// <summary>
        /// Um ensaio realizado: título, linhas antes das medidas (alimentação do LC) e as medidas.
        /// </summary>
        protected class EnsaioRelatorio
        {
            /// <summary>
            /// sigla prefixes every CSV column of the test, e.g. "HP1 Tensão (V)".
            /// </summary>
            public string sigla;
            public string titulo;
            /// <summary>
            /// The text lines and the parallel title and value lists for CSV are filled only by
            /// ensaioLC, and only for testers outside the lgi group.
            /// </summary>
            public List<string> linhasIniciais = new List<string>();
            public List<string> titulosIniciais = new List<string>();
            public List<object> valoresIniciais = new List<object>();
            public List<MedidaRelatorio> medidas = new List<MedidaRelatorio>();

            public EnsaioRelatorio(string sigla, string titulo)
            {
                this.sigla = sigla;
                this.titulo = titulo;
            }
        }

        public RelatorioEnsaio(ConfigEnsaio ensaio, Resultado resultado)
        {
            this.ensaio = ensaio;
            this.resultado = resultado;
        }

        //==============================================================================
        //   Linhas de texto (TXT e PDF)
        //==============================================================================
        /// <summary>
        /// Linhas do relatório. mostraConfig põe a configuração de cada medida como em textoSaida
        /// (sem ela, só os limites); mostraInstru acrescenta a instrução de cada medida.
        /// </summary>
        public List<string> linhasTexto(bool mostraConfig, bool mostraInstru)
        {
            List<string> linhas = new List<string>();
            linhas.Add("Relatório de ensaio");
            linhas.Add("Arquivo de configuração: " + resultado.arquivoEnsaio);
            linhas.Add("Data e hora: " + resultado.data.ToString("dd/MM/yyyy HH:mm:ss"));
            linhas.Add("Identificação: " + resultado.id);
            linhas.Add("Operador: " + resultado.operador);
            List<string> titulos = new List<string>();
            List<object> valores = new List<object>();
            // The header fields come from the same cabecalho as in CSV, but only non-empty values
            // become lines, so an empty temperature prints nothing.
            cabecalho(titulos, valores);
            for (int k = 0; k < titulos.Count; k++)
                if (!String.IsNullOrEmpty(Convert.ToString(valores[k]))) linhas.Add(titulos[k] + ": " + valores[k]);
            // A non-null linhas selects line output, so the title and value lists can be null
            // here.
            digitados(resultado.dadosDigitados, linhas, null, null);

            foreach (EnsaioRelatorio e in ensaiosRealizados())
            {
                linhas.Add(e.titulo);
                linhas.AddRange(e.linhasIniciais);
                for (int i = 0; i < e.medidas.Count; i++)
                {
                    MedidaRelatorio m = e.medidas[i];
                    // Measurements are numbered from 1: index 0 gives "\tMedida1".
                    string txt = "\tMedida" + (i + 1);
                    if (!String.IsNullOrEmpty(m.observacao)) txt = txt + " - " + m.observacao;
                    // Without configuration the header line is skipped, but the result line below
                    // is still written; with mostraConfig false the header shows " Limites "
                    // followed by the limits.
                    if (m.config != null) linhas.Add(txt + ":" + (mostraConfig ? m.config : " Limites " + m.limites));
                    // Line breaks are removed so the instruction stays on one line: "a\r\nb"
                    // becomes "a b".
                    if (mostraInstru && !String.IsNullOrEmpty(m.instrucao)) linhas.Add("\t\tInstrução: " + m.instrucao.Replace("\r", "").Replace("\n", " "));
                    linhas.Add("\t\tResultado Medida" + (i + 1) + ":" + m.valores + " " + m.veredito);
                }
            }

            // A default DateTime in dataFim means there is no end time, so both the end line and
            // the duration are left out.
            if (resultado.dataFim != default(DateTime))
            {
                linhas.Add("Final: " + resultado.dataFim.ToString("dd/MM/yyyy HH:mm:ss"));
                linhas.Add("Tempo de ensaio: " + duracao() + " s");
            }
            digitados(resultado.dadosDigitadosFinal, linhas, null, null);
            linhas.Add("Resultado final - " + textoFinal());
            return linhas;
        }

        //==============================================================================
        //   Campos de uma linha de CSV (CSV e Excel)
        //==============================================================================
        /// <summary>
        /// Títulos das colunas e valores deste resultado, uma coluna por campo do cabeçalho e por
        /// valor medido, limites e veredito de cada medida. Os valores numéricos ficam como números.
        /// </summary>
        public void camposCSV(List<string> titulos, List<object> valores)
        {
            // In CSV the start, end and duration come before the identification and operator,
            // unlike the text order.
            titulos.Add("Arquivo de configuração"); valores.Add(resultado.arquivoEnsaio);
            titulos.Add("Início"); valores.Add(resultado.data.ToString("dd/MM/yyyy HH:mm:ss"));
            bool temFim = resultado.dataFim != default(DateTime);
            titulos.Add("Final"); valores.Add(temFim ? resultado.dataFim.ToString("dd/MM/yyyy HH:mm:ss") : "");
            // Without an end time both cells are empty strings; otherwise the duration is kept as
            // a boxed int, so it stays numeric.
            titulos.Add("Tempo de ensaio (s)"); valores.Add(temFim ? (object)duracao() : "");
            titulos.Add("Identificação"); valores.Add(resultado.id);
            titulos.Add("Operador"); valores.Add(resultado.operador);
            // Every header column is written even when its value is empty.
            cabecalho(titulos, valores);
            digitados(resultado.dadosDigitados, null, titulos, valores);

            // For each test: the LC supply columns, then for each measurement its measured columns
            // followed by Limites and Resultado. Example with two HP measurements: HP1 Tensão (V),
            // HP1 Corrente (mA), HP1 Limites, HP1 Resultado, HP2 Tensão (V) and so on.
            foreach (EnsaioRelatorio e in ensaiosRealizados())
            {
                titulos.AddRange(e.titulosIniciais);
                valores.AddRange(e.valoresIniciais);
                for (int i = 0; i < e.medidas.Count; i++)
                {
                    MedidaRelatorio m = e.medidas[i];
                    string prefixo = e.sigla + (i + 1) + " ";
                    foreach (string t in m.titulos) titulos.Add(prefixo + t);
                    valores.AddRange(m.medidos);
                    // limites is null without configuration, so the cell becomes "".
                    titulos.Add(prefixo + "Limites"); valores.Add(m.limites ?? "");
                    titulos.Add(prefixo + "Resultado"); valores.Add(m.veredito);
                }
            }

            digitados(resultado.dadosDigitadosFinal, null, titulos, valores);
            titulos.Add("Resultado final"); valores.Add(textoFinal());
        }

        /// <summary>
        /// Campos do cabeçalho além de data, identificação e operador; vazios quando não há o dado.
        /// </summary>
        private void cabecalho(List<string> titulos, List<object> valores)
        {
            // Null becomes "" so that text output skips the field and CSV keeps an empty cell.
            titulos.Add("Temperatura"); valores.Add(resultado.temperaturaPreenchido ?? "");
            titulos.Add("Umidade"); valores.Add(resultado.umidadePreenchido ?? "");
            titulos.Add("Referência"); valores.Add(resultado.referencia ?? "");
            titulos.Add("Tipo de equipamento"); valores.Add(resultado.tipoEquipamento ?? "");
            // semZero also treats "0" as not filled in.
            titulos.Add("Parte aplicada"); valores.Add(semZero(resultado.equipSobTestePA));
            titulos.Add("Classe de proteção"); valores.Add(semZero(resultado.equipSobTesteClasseProt));
            titulos.Add("Rede"); valores.Add(semZero(resultado.equipSobTesteRede));
            // Model and serial number appear only when mostrarRelatorio is set; otherwise they are
            // empty, so the text report leaves them out.
            bool mostra = resultado.dadosTestador.mostrarRelatorio;
            titulos.Add("Testador"); valores.Add(mostra ? resultado.dadosTestador.modelo : "");
            titulos.Add("Número de série"); valores.Add(mostra ? resultado.dadosTestador.numSerie : "");
            titulos.Add("Empresa"); valores.Add(resultado.dadosEmpresa.nome);
            titulos.Add("Cliente"); valores.Add(resultado.dadosCliente.nome);
        }

        /// <summary>
        /// Os campos digitados que foram pedidos, como linhas "nome: valor" ou como colunas.
        /// </summary>
        private void digitados(DadosDigitados dados, List<string> linhas, List<string> titulos, List<object> valores)
        {
            // In both modes, fields that are not enabled are skipped; in column mode titulos and
            // valores must both be non-null.
            foreach (CampoDigitado campo in dados.campos)
            {
                if (!campo.habilitado) continue;
                if (linhas != null) linhas.Add(campo.nome + ": " + campo.valor);
                else
                {
                    titulos.Add(campo.nome);
                    valores.Add(campo.valor);
                }
            }
        }

        private static string semZero(string valor)
        {
            // null → "", "0" → "", "1" → "1".
            return (valor == null || valor == "0") ? "" : valor;
        }

        private int duracao()
        {
            // The cast truncates: 90.9 s becomes 90.
            return (int)resultado.dataFim.Subtract(resultado.data).TotalSeconds;
        }

        private string textoFinal()
        {
            return resultado.resultadoFinal ? "APROVADO" : "REPROVADO";
        }

        //==============================================================================
        //   Ensaios realizados, na ordem de execução
        //==============================================================================
        /// <summary>
        /// Os ensaios na ordem 1 a 4, como ExecutaEnsaio.executaEnsaioOrdem os realiza.
        /// </summary>
        protected List<EnsaioRelatorio> ensaiosRealizados()
        {
            List<EnsaioRelatorio> lista = new List<EnsaioRelatorio>();
            for (int ordem = 1; ordem <= 4; ordem++)
            {
                // For each position, the first test in the chain HP, GB, LC, IR, TF whose order
                // equals it and whose result is non-null is added. If two tests share a position
                // only the first is listed, and an order outside 1 to 4 is never listed. Example:
                // ordemGB=1, ordemHP=2 gives GB, then HP.
                if (resultado.ordemHP == ordem && resultado.resultadoHP != null) lista.Add(ensaioHP());
                else if (resultado.ordemGB == ordem && resultado.resultadoGB != null) lista.Add(ensaioGB());
                else if (resultado.ordemLC == ordem && resultado.resultadoLC != null) lista.Add(ensaioLC());
                else if (resultado.ordemIR == ordem && resultado.resultadoIR != null) lista.Add(ensaioIR());
                else if (resultado.ordemTF == ordem && resultado.resultadoTF != null) lista.Add(ensaioTF());
            }
            return lista;
        }

        /// <summary>
        /// A configuração da medida i vale para o resultado somente se ele veio deste ensaio (um
        /// registro da memória do testador não vem de nenhum).
        /// </summary>
        private bool temConfig(int i, int numMedidas)
        {
            // All three must hold: a non-empty file name, the same file as the loaded
            // configuration, and i below the configured count. Example: 5 results with 3
            // configured measurements leave measurements 4 and 5 without limits.
            return resultado.arquivoEnsaio != "" && resultado.arquivoEnsaio == ensaio.arquivo && i < numMedidas;
        }

        private bool lgi()
        {
            // This flag chooses the single-value formats in IR, LC and TF and the LGI-style
            // setting text.
            return resultado.testador == Testador.T3581 || resultado.testador == Testador.TR3581;
        }

        private bool hg371()
        {
            // Testers 51, 116 and 56 change the HP and GB titles and the GB setting text.
            return resultado.testador == 51 || resultado.testador == 116 || resultado.testador == 56;
        }

        private EnsaioRelatorio ensaioHP()
        {
            EnsaioRelatorio e = new EnsaioRelatorio("HP", hg371() ? "Ensaio de tensão suportável" : "Ensaio de rigidez dielétrica");
            // The loop runs over the result's count, not the configured count; temConfig guards
            // the configuration index.
            for (int i = 0; i < resultado.resultadoHP.quantMedidas; i++)
            {
                ResultadoMedidaHP r = resultado.resultadoHP.medidas[i];
                MedidaRelatorio m = new MedidaRelatorio();
                if (temConfig(i, ensaio.configHP.num_medidas))
                {
                    MedidaHP c = ensaio.configHP.medidas[i];
                    string limites = c.iMin + "mA a " + c.iMax + "mA";
                    // For testers 104 and 112 the setting lists three voltage-and-time pairs plus
                    // frequency; for the others it lists a voltage range, a time and the current
                    // limits.
                    if (resultado.testador == 104 || resultado.testador == 112)
                        m.configuracao(c, limites, c.vI + "V " + c.tempoS + "s / " + c.v + "V " + c.tempo + "s / " + c.vF + "V " + c.tempoD + "s / " + limites + " /" + c.freq + "Hz");
                    else
                        m.configuracao(c, limites, c.vMin + "V a " + c.vMax + "V /" + c.tempo + "s /" + limites);
                }
                // Above 35 the text shows SUP, but the CSV column keeps the raw number, e.g. i=40
                // gives "SUPmA" in text and 40 in CSV.
                m.valores = r.v + "V " + (r.i <= 35 ? Convert.ToString(r.i) : "SUP") + "mA";
                m.veredito = HPResultado.texto[r.resultado];
                m.coluna("Tensão (V)", r.v);
                m.coluna("Corrente (mA)", r.i);
                e.medidas.Add(m);
            }
            return e;
        }

        private EnsaioRelatorio ensaioGB()
        {
            EnsaioRelatorio e = new EnsaioRelatorio("GB", hg371() ? "Ensaio de continuidade de aterramento" : "Ensaio de resistência de aterramento");
            // The unit is chosen once for the whole test: mA only for T3581.
            string unidade = (resultado.testador == Testador.T3581) ? "mA" : "A";
            for (int i = 0; i < resultado.resultadoGB.quantMedidas; i++)
            {
                ResultadoMedidaGB r = resultado.resultadoGB.medidas[i];
                MedidaRelatorio m = new MedidaRelatorio();
                if (temConfig(i, ensaio.configGB.num_medidas))
                {
                    MedidaGB c = ensaio.configGB.medidas[i];
                    string limites = c.r_min + "mR a " + c.r_max + "mR";
                    // Testers 104 and 103 add current and frequency, hg371 testers add current,
                    // and the others show only time and limits.
                    if (resultado.testador == 104 || resultado.testador == 103)
                        m.configuracao(c, limites, c.i + "A " + c.tempo + "s " + limites + " " + c.freq + "Hz");
                    else if (hg371())
                        m.configuracao(c, limites, c.i + "A " + c.tempo + "s " + limites);
                    else
                        m.configuracao(c, limites, c.tempo + "s " + limites);
                }
                // A resistance of 65535 is printed as SUP, giving "SUP mR"; the column still holds
                // 65535.
                m.valores = r.i + unidade + " " + (r.r != 65535 ? r.r.ToString() : "SUP ") + "mR";
                m.veredito = GBResultado.texto[r.resultado];
                m.coluna("Corrente (" + unidade + ")", r.i);
                m.coluna("Resistência (mR)", r.r);
                e.medidas.Add(m);
            }
            return e;
        }

        private EnsaioRelatorio ensaioIR()
        {
            EnsaioRelatorio e = new EnsaioRelatorio("IR", "Ensaio de resistência de isolação");
            for (int i = 0; i < resultado.resultadoIR.quantMedidas; i++)
            {
                ResultadoMedidaIR r = resultado.resultadoIR.medidas[i];
                MedidaRelatorio m = new MedidaRelatorio();
                if (temConfig(i, ensaio.configIR.num_medidas))
                {
                    MedidaIR c = ensaio.configIR.medidas[i];
                    string limites;
                    // A maximum up to IR_RMAX_MAX gives a range; above it only the lower bound is
                    // printed as "acima de".
                    if (c.r_max <= Constantes.IR_RMAX_MAX) limites = "resistência de " + Utils.RIR2string(c.r_min) + " a " + Utils.RIR2string(c.r_max); else limites = "resistência acima de " + Utils.RIR2string(c.r_min);
                    string config = "";
                    if (lgi())
                    {
                        // Any tipo other than the two named ones is printed as the applied part of
                        // type F.
                        if (c.tipo == IRTipo.F_N_PARA_GAB) config = " Fase-Neutro para gabinete / "; else if (c.tipo == IRTipo.F_N_PARA_PA) config = " Fase-Neutro para parte aplicada / "; else config = " Parte aplicada tipo F para gabinete / ";
                    }
                    config = config + c.tempo + "s / " + limites;
                    // The test voltage is added only for testers outside the lgi group.
                    if (!lgi()) config = config + " / " + c.tensao + "V";
                    m.configuracao(c, limites, config);
                }
                m.valores = Utils.RIR2string(r.r);
                m.coluna("Resistência (kR)", r.r);
                // Testers outside the lgi group add the voltage both to the text and as a second
                // column.
                if (!lgi())
                {
                    m.valores = m.valores + " " + r.v + "V";
                    m.coluna("Tensão (V)", r.v);
                }
                m.veredito = IRResultado.texto[r.resultado];
                e.medidas.Add(m);
            }
            return e;
        }

        private EnsaioRelatorio ensaioLC()
        {
            EnsaioRelatorio e = new EnsaioRelatorio("LC", "Ensaio de corrente de fuga");
            ResultadoLC rlc = resultado.resultadoLC;
            // Supply voltage lines and columns exist only for testers outside the lgi group.
            if (!lgi())
            {
                bool comConfig = temConfig(0, ensaio.configLC.num_medidas);
                if (comConfig) e.linhasIniciais.Add("\tConfigurações:  Vmin=" + ensaio.configLC.valimMin + "V Vmax=" + ensaio.configLC.valimMax + "V");
                // With configuration, the three-phase module setting decides; without it, a
                // non-zero F2 or F3 reading counts as three-phase, so F2=0 and F3=0 gives one
                // phase.
                bool trif = comConfig ? ensaio.configLC.temModTrif : (rlc.vAlimF2 != 0 || rlc.vAlimF3 != 0);
                e.linhasIniciais.Add("\t\tTensão de alimentação: " + rlc.vAlim + "V" + (trif ? " " + rlc.vAlimF2 + "V " + rlc.vAlimF3 + "V" : ""));
                e.titulosIniciais.Add("LC Tensão de alimentação (V)");
                e.valoresIniciais.Add(rlc.vAlim);
                if (trif)
                {
                    e.titulosIniciais.Add("LC Tensão de alimentação F2 (V)");
                    e.valoresIniciais.Add(rlc.vAlimF2);
                    e.titulosIniciais.Add("LC Tensão de alimentação F3 (V)");
                    e.valoresIniciais.Add(rlc.vAlimF3);
                }
            }
            for (int i = 0; i < rlc.quantMedidas; i++)
            {
                ResultadoMedidaLC r = rlc.medidas[i];
                MedidaRelatorio m = new MedidaRelatorio();
                if (temConfig(i, ensaio.configLC.num_medidas))
                {
                    MedidaLC c = ensaio.configLC.medidas[i];
                    string limites, config = "";
                    if (lgi())
                    {
                        limites = c.i_min + "uA a " + c.i_max + "uA";
                        // Each numeric code maps to a fixed text; any code not listed falls to the
                        // last else branch.
                        if (c.metodo == 0) config += " 62353 Método direto - "; else if (c.metodo == 1) config += " 62353 Método alternativo - "; else if (c.metodo == 2) config += " 60601 Neutro e terra desligados - "; else if (c.metodo == 4) config += " 60601 Neutro ligado e terra desligado - "; else if (c.metodo == 3) config += " 60601 Neutro desligado e terra ligado - "; else config += " 60601 Neutro e terra ligados - ";
                        if (c.local == 0) config += "62353 Corrente de fuga pelo equipamento - "; else if (c.local == 1) config += "62353 Corrente de fuga pela parte aplicada - "; else if (c.local == 4) config += "60601 Corrente de fuga pelo paciente - "; else if (c.local == 6) config += "60601 Corrente de fuga pelo paciente causada por tensão externa - "; else if (c.local == 3) config += "60601 Corrente de toque - "; else if (c.local == 2) config += "60601 Corrente de fuga pelo terra - "; else config += "60601 Corrente auxiliar através do paciente - ";
                        if (c.polaridade == 0) config += "Ambas polaridades"; else if (c.polaridade == 1) config += "Polaridade direta"; else config += "Polaridade invertida";
                    }
                    else
                    {
                        limites = "CA " + c.CAmin + "uA a " + c.CAmax + "uA / CC " + c.CCmin + "uA a " + c.CCmax + "uA";
                        // chave adds one entry per switch, e.g. " S1-L" when on and " S1-D" when
                        // off.
                        config += chave(" S1", c.S1) + chave(" S5", c.S5) + chave(" S7", c.S7) + chave(" S9", c.S9) + chave(" S10", c.S10) + chave(" S12", c.S12) + chave(" S13", c.S13);
                        // The SF switches are listed only when the three-phase module is present.
                        if (ensaio.configLC.temModTrif) config += chave(" SF1", c.SF1) + chave(" SF2", c.SF2) + chave(" SF3", c.SF3);
                        // A DMT value not listed adds nothing to the text.
                        if (c.DMT1 == 0) config += " DMT1-T1";
                        if (c.DMT1 == 1) config += " DMT1-Bdm1";
                        if (c.DMT1 == 2) config += " DMT1-V110";
                        if (c.DMT2 == 0) config += " DMT2-T2";
                        if (c.DMT2 == 1) config += " DMT2-Bdm2";
                        config = config + " Tempo1-" + c.tempo1 + "s Tempo2-" + c.tempo2 + "s";
                    }
                    // The limits follow the settings inside config, while the limits alone are
                    // passed separately for the short form.
                    m.configuracao(c, limites, config + " / " + limites);
                }
                if (lgi())
                {
                    // The SUP limit is 5000 for the single value and 10000 for the AC and DC
                    // values.
                    m.valores = (r.ifuga <= 5000 ? r.ifuga.ToString() : "SUP") + "uA";
                    m.coluna("Corrente de fuga (uA)", r.ifuga);
                }
                else
                {
                    m.valores = (r.ifugaCA <= 10000 ? r.ifugaCA.ToString() : "SUP ") + "uA CA " + (r.ifugaCC <= 10000 ? r.ifugaCC.ToString() : "SUP") + "uA CC";
                    m.coluna("Corrente de fuga CA (uA)", r.ifugaCA);
                    m.coluna("Corrente de fuga CC (uA)", r.ifugaCC);
                }
                // Um registro lido do testador traz só os vereditos CA e CC; o CC prevalece, como no ensaio.
                m.veredito = LCResultado.texto[lgi() ? r.resultado : (r.resultadoCC != 0 ? r.resultadoCC : r.resultadoCA)];
                e.medidas.Add(m);
            }
            return e;
        }

        private static string chave(string nome, bool ligada)
        {
            return nome + (ligada ? "-L" : "-D");
        }

        private EnsaioRelatorio ensaioTF()
        {
            EnsaioRelatorio e = new EnsaioRelatorio("TF", "TF - Ensaio funcional");
            // The value format comes from the result's control form, while the limits below use
            // the configuration's control form.
            int formaControle = resultado.resultadoTF.formaControle;
            for (int i = 0; i < resultado.resultadoTF.quantMedidas; i++)
            {
                ResultadoMedidaTF r = resultado.resultadoTF.medidas[i];
                MedidaRelatorio m = new MedidaRelatorio();
                if (temConfig(i, ensaio.configTF.num_medidas))
                {
                    MedidaTF c = ensaio.configTF.medidas[i];
                    string limites;
                    // Testers in the lgi group show voltage plus either current or VA limits; the
                    // others list all five ranges with fixed decimals.
                    if (lgi())
                    {
                        limites = c.v_min + "V a " + c.v_max + "V / ";
                        if (ensaio.configTF.formaControle == TFFormaControle.CORRENTE)
                            limites = limites + c.i_min + "A a " + c.i_max + "A";
                        else
                            limites = limites + c.p_min + "VA a " + c.p_max + "VA";
                    }
                    else
                    {
                        limites = c.v_min.ToString("F0") + "V a " + c.v_max.ToString("F0") + "V / ";
                        limites = limites + c.i_min.ToString("F3") + "A a " + c.i_max.ToString("F3") + "A / ";
                        limites = limites + c.pap_min + "VA a " + c.pap_max + "VA / ";
                        limites = limites + c.pat_min + "W a " + c.pat_max + "W / ";
                        limites = limites + "FP de " + c.fp_min.ToString("F2") + " a " + c.fp_max.ToString("F2");
                    }
                    m.configuracao(c, limites, limites + " / " + c.tempo + "s");
                }
                // Formatted with the current culture and one decimal: 220.04 becomes "220.0V " or
                // "220,0V ".
                m.valores = r.v.ToString("F1") + "V ";
                m.coluna("Tensão (V)", r.v);
                if (lgi())
                {
                    if (formaControle == TFFormaControle.POTENCIA)
                    {
                        m.valores = m.valores + r.i_p.ToString("F0") + "VA";
                        m.coluna("Potência (VA)", r.i_p);
                    }
                    else
                    {
                        m.valores = m.valores + r.i_p.ToString("F3") + "A";
                        m.coluna("Corrente (A)", r.i_p);
                    }
                }
                else
                {
                    m.valores = m.valores + r.i.ToString("F3") + "A " + r.pap + "VA " + r.pat + "W FP=" + r.fp.ToString("F2");
                    m.coluna("Corrente (A)", r.i);
                    m.coluna("Potência aparente (VA)", r.pap);
                    m.coluna("Potência ativa (W)", r.pat);
                    m.coluna("FP", r.fp);
                }
                m.veredito = TFResultado.texto[r.resultado];
                e.medidas.Add(m);
            }
            return e;
        }

        //==============================================================================
        //   Nome do arquivo
        //==============================================================================
        /// <summary>
        /// Arquivo deste resultado em diretorioResultados (resultados/ quando vazio), com o nome como
        /// em ExecutaEnsaio.gravaEnsaioParcial: a identificação, ou a data e hora quando vazia;
        /// tipoNome e dataHoraNome acrescentam o tipo do equipamento e a data e hora. Sem
        /// sobrescreveMesmoNome, um arquivo que já existe leva o próximo nome livre (_2, _3...).
        /// null quando a pasta não pode ser gravada.
        /// </summary>
        protected string arquivoResultado(string extensao)
        {
            GravacaoResultados g = ensaio.gravacaoResultados;
            string pasta = String.IsNullOrEmpty(g.diretorioResultados) ? "resultados" : g.diretorioResultados;
            // Only the default folder is created; a configured folder must already exist and be
            // writable, or the method returns null.
            if (pasta == "resultados") Directory.CreateDirectory(pasta); //pasta de resultados do controlador
            if (!Utils.IsDirectoryWritable(pasta)) return null;

            string dataHora = resultado.data.ToString("dd-MM-yyyy-HH-mm-ss");
            // Trailing NULs and spaces are cut: "ABC\0\0" becomes "ABC".
            string id = (resultado.id ?? "").TrimEnd('\0', ' ');
            string nome = (id == "") ? dataHora : id;
            if (g.tipoNome && !String.IsNullOrEmpty(resultado.tipoEquipamento)) nome = nome + "_" + resultado.tipoEquipamento;
            // The date is added only after a real id, since an empty id already uses the date as
            // the name.
            if (g.dataHoraNome && id != "") nome = nome + "_" + dataHora;
            // Characters not allowed in file names are removed, e.g. "A/B" becomes "AB".
            foreach (char c in Path.GetInvalidFileNameChars()) nome = nome.Replace(c.ToString(), "");

            string arquivo = Path.Combine(pasta, nome + extensao);
            // If "X.pdf" exists, "X_2.pdf" is tried, then "X_3.pdf"; with sobrescreveMesmoNome the
            // first path is returned even when the file exists.
            for (int n = 2; !g.sobrescreveMesmoNome && File.Exists(arquivo); n++)
                arquivo = Path.Combine(pasta, nome + "_" + n + extensao);
            return arquivo;
        }

        /// <summary>
        /// O arquivo único das opções 4 e 5 (resultados + extensao em diretorioResultados quando não
        /// foi escolhido). Se a pasta dele não pode ser gravada, o mesmo nome em diretorioResultados,
        /// a pasta que o operador escolhe depois de uma falha. null quando nenhuma pode ser gravada.
        /// </summary>
        protected string arquivoUnico(string arquivoResultados, string extensao)
        {
            string pasta = ensaio.gravacaoResultados.diretorioResultados;
            // Example: no file and no folder with ".csv" gives "resultados\resultados.csv".
            if (String.IsNullOrEmpty(arquivoResultados))
                arquivoResultados = Path.Combine(String.IsNullOrEmpty(pasta) ? "resultados" : pasta, "resultados" + extensao);
            else if (!pastaGravavel(arquivoResultados) && !String.IsNullOrEmpty(pasta))
                arquivoResultados = Path.Combine(pasta, Path.GetFileName(arquivoResultados));
            // Only the relative "resultados" folder is created here.
            if (Path.GetDirectoryName(arquivoResultados) == "resultados") Directory.CreateDirectory("resultados");
            return pastaGravavel(arquivoResultados) ? arquivoResultados : null;
        }

        /// <summary>
        /// Grava o arquivo com escreve. Devolve o arquivo, ou null quando ele não pode ser gravado
        /// (aberto por outro programa, somente leitura, disco cheio).
        /// </summary>
        protected static string grava(string arquivo, Action escreve)
        {
            // Only IOException and UnauthorizedAccessException are turned into null; any other
            // exception goes on to the caller.
            try
            {
                escreve();
                return arquivo;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return null;
            }
        }

        private static bool pastaGravavel(string arquivo)
        {
            // A bare file name has an empty directory, so the current directory "." is checked
            // instead.
            string pasta = Path.GetDirectoryName(arquivo);
            return Utils.IsDirectoryWritable(String.IsNullOrEmpty(pasta) ? "." : pasta);
        }
    }
}
