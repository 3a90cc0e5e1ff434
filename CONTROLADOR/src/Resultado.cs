/*
 * Holds one test record: identification, date, tester, customer and company data, typed data,
 * per-test results and a final pass flag. One constructor builds it from a ConfigEnsaio when a run
 * starts, creating result objects only for tests with a nonzero order. The other takes a raw
 * EEPROM record and hands it to one of four parsers chosen by tester model. Each parser walks the
 * buffer with a single cursor p, reading little-endian fields in a fixed order. The field
 * sequence, slot counts and skipped bytes must match the record byte for byte, or every later
 * field is misread.
 */
using System;

namespace CONTROLADOR
{
    /// <summary>
    /// Marked Serializable, so all instance fields, including the nested data and result objects,
    /// take part in serialization.
    /// </summary>
    [Serializable]
    public class Resultado
    {
        public DateTime data;
        public DateTime dataFim;
        public String id;
        public string operador;
        public Byte testador;

        public DadosTestador dadosTestador;
        public DadosCliente dadosCliente;
        public DadosEmpresa dadosEmpresa;
        public DadosDigitados dadosDigitados;
        public DadosDigitadosFinal dadosDigitadosFinal;

        public String referencia;
        public String tipoEquipamento;
        public string arquivoEnsaio;
        public String equipSobTestePA;
        public String equipSobTesteClasseProt;
        public String equipSobTesteRede;
        public String temperaturaPreenchido;
        public String umidadePreenchido;

        /// <summary>
        /// First byte of an EEPROM record; it stays 0 for results built from a ConfigEnsaio.
        /// </summary>
        public int posMemoria;

        /// <summary>
        /// Run order of each test. The ConfigEnsaio constructor treats 0 as a test not in the run.
        /// The parsers copy the stored byte unchanged.
        /// </summary>
        public int ordemHP;
        public int ordemGB;
        public int ordemLC;
        public int ordemIR;
        public int ordemTF;

        public ResultadoHP resultadoHP;
        public ResultadoGB resultadoGB;
        public ResultadoIR resultadoIR;
        public ResultadoLC resultadoLC;
        public ResultadoTF resultadoTF;
        /// <summary>
        /// Set only by the parsers, true only when the stored byte is exactly 1. It stays false
        /// after the ConfigEnsaio constructor.
        /// </summary>
        public bool resultadoFinal;

        /// <summary>
        /// Fixed slot counts per test in each model's record. A parser always reads this many
        /// slots, even when the record's own count is smaller, so that the cursor reaches the next
        /// section. Changing a value shifts every later field.
        /// </summary>
        private const int LGI2000_EEPROM_LC_MEDIDAS_POR_ENSAIO = 5;
        private const int LGI2000_EEPROM_GB_MEDIDAS_POR_ENSAIO = 5;
        private const int LGI2000_EEPROM_IR_MEDIDAS_POR_ENSAIO = 5;
        private const int LGI2000_EEPROM_TF_MEDIDAS_POR_ENSAIO = 5;

        private const int LGI3000_EEPROM_LC_MEDIDAS_POR_ENSAIO = 12;
        private const int LGI3000_EEPROM_GB_MEDIDAS_POR_ENSAIO = 5;
        private const int LGI3000_EEPROM_IR_MEDIDAS_POR_ENSAIO = 5;
        private const int LGI3000_EEPROM_TF_MEDIDAS_POR_ENSAIO = 5;

        private const int HG371_EEPROM_HP_MEDIDAS_POR_ENSAIO = 5;
        private const int HG371_EEPROM_GB_MEDIDAS_POR_ENSAIO = 5;

        private const int HGI7000_EEPROM_HP_MEDIDAS_POR_ENSAIO = 10;
        private const int HGI7000_EEPROM_GB_MEDIDAS_POR_ENSAIO = 10;
        private const int HGI7000_EEPROM_LC_MEDIDAS_POR_ENSAIO = 50;
        private const int HGI7000_EEPROM_IR_MEDIDAS_POR_ENSAIO = 10;

        public Resultado()
        {
        }

        /// <summary>
        /// Starts a new result from the form's current configuration and the chosen test setup. The
        /// date is the current time, id is empty, and dataFim and resultadoFinal keep their
        /// defaults.
        /// </summary>
        public Resultado(Form1 _form1, ConfigEnsaio ensaio)
        {
            this.testador = ensaio.testador;
            temperaturaPreenchido = _form1.temperaturaPreenchida;
            umidadePreenchido = _form1.umidadePreenchida;

            data = DateTime.Now;

            dadosTestador = _form1.config.dadosTestador;
            dadosCliente = _form1.config.dadosCliente;
            dadosEmpresa = _form1.config.dadosEmpresa;
            dadosDigitados = _form1.config.dadosDigitados;
            dadosDigitadosFinal = _form1.config.dadosDigitadosFinal;

            referencia = ensaio.gravacaoResultados.referencia;
            tipoEquipamento = ensaio.tipo;
            arquivoEnsaio = ensaio.arquivo;
            equipSobTestePA = ensaio.equipSobTestePA;
            equipSobTesteClasseProt = ensaio.equipSobTesteClasseProt;
            equipSobTesteRede = ensaio.equipSobTesteRede;

            ordemHP = ensaio.ordemHP;
            ordemGB = ensaio.ordemGB;
            ordemLC = ensaio.ordemLC;
            ordemIR = ensaio.ordemIR;
            ordemTF = ensaio.ordemTF;

            id = "";
            // A result object exists only when its order is nonzero; otherwise the field stays
            // null, so later code must check for null before use.
            if (ensaio.ordemHP != 0) resultadoHP = new ResultadoHP(ensaio.configHP.num_medidas);
            if (ensaio.ordemGB != 0) resultadoGB = new ResultadoGB(ensaio.configGB.num_medidas);
            if (ensaio.ordemIR != 0) resultadoIR = new ResultadoIR(ensaio.configIR.num_medidas);
            if (ensaio.ordemLC != 0) resultadoLC = new ResultadoLC(ensaio.configLC.num_medidas);
            if (ensaio.ordemTF != 0)
            {
                resultadoTF = new ResultadoTF(ensaio.configTF.num_medidas);
                // TF also copies the control mode, which decides how its current readings are
                // scaled.
                resultadoTF.formaControle = ensaio.configTF.formaControle;
            }
        }

        /// <summary>
        /// Builds a result from one EEPROM record. The tester, customer and company data come from
        /// the form's config, while the typed data are new empty objects.
        /// </summary>
        public Resultado(Form1 _form1, byte[] buffer)
        {
            this.testador = _form1.testadorModelo;

            dadosTestador = _form1.config.dadosTestador;
            dadosCliente = _form1.config.dadosCliente;
            dadosEmpresa = _form1.config.dadosEmpresa;
            dadosDigitados = new DadosDigitados();
            dadosDigitadosFinal = new DadosDigitadosFinal();
            // When the configured tester data are not meant for the report, a new object with the
            // model name and serial number replaces the field, leaving the config's own object
            // untouched. A serial number of 0 gives an empty string.
            if (!dadosTestador.mostrarRelatorio)
            {
                dadosTestador = new DadosTestador();
                dadosTestador.modelo = Testador.NomeTestador(_form1.testadorModelo);
                if (_form1.testadorNumSerie != 0) dadosTestador.numSerie = _form1.testadorNumSerie.ToString();
                else dadosTestador.numSerie = "";
                dadosTestador.mostrarRelatorio = true;
            }

            // Model selects the layout; any model not matched here falls through to the HGI7000
            // parser.
            if (_form1.testadorModelo == Testador.T3581) resultadoEEPROMExtraiLGI2000(_form1, buffer);
            else if (_form1.testadorModelo == Testador.TR3581) resultadoEEPROMExtraiLGI3000(_form1, buffer);
            else if (_form1.testadorModelo == 51 || _form1.testadorModelo == 116 || _form1.testadorModelo == 56) resultadoEEPROMExtraiHG371(_form1, buffer);
            else resultadoEEPROMExtraiHGI7000(_form1, buffer);
        }

        /// <summary>
        /// Reads a 129-byte layout. A 17-byte header holds position, four counts, four orders,
        /// control mode, pass flag and date. Then come an 8-byte id and a 10-byte referencia. LC,
        /// GB, IR and TF sections follow, each led by one skipped byte and each holding 5 slots per
        /// field followed by 5 result bytes.
        /// </summary>
        public void resultadoEEPROMExtraiLGI2000(Form1 _form1, byte[] buffer)
        {
            int d, h, m;
            int i, quantMedidas = 0, tam;
            char[] vId;
            int p;

            p = 0;
            // Slot counts are read in LC, GB, IR, TF order, and the orders follow in the same
            // order.
            posMemoria = buffer[p++];
            resultadoLC = new ResultadoLC(buffer[p++]);
            resultadoGB = new ResultadoGB(buffer[p++]);
            resultadoIR = new ResultadoIR(buffer[p++]);
            resultadoTF = new ResultadoTF(buffer[p++]);
            ordemLC = buffer[p++];
            ordemGB = buffer[p++];
            ordemIR = buffer[p++];
            ordemTF = buffer[p++];
            resultadoTF.formaControle = buffer[p++];
            resultadoFinal = (buffer[p++] == 1);
            d = buffer[p++];
            m = buffer[p++];
            // Year is stored as an offset from 2000, as in the HG371 and HGI7000 layouts. A zero
            // month or day would make the DateTime constructor throw, so each is forced to 1.
            int ano = 2000 + buffer[p++];
            h = buffer[p++];
            int min = buffer[p++];
            int s = buffer[p++];
            if (ano == 0) ano = 1;
            if (m == 0) m = 1;
            if (d == 0) d = 1;
            data = new DateTime(ano, m, d, h, min, s);
            // Array.Copy widens each byte to a char of the same code, so trailing zero bytes stay
            // in the string as '\0'.
            tam = 8;
            vId = new char[tam];
            Array.Copy(buffer, p, vId, 0, tam);
            id = new string(vId);
            p += tam;
            char[] vReferencia = new char[10];
            Array.Copy(buffer, p, vReferencia, 0, 10);
            referencia = new string(vReferencia);
            p += 10;
            int valor;
            p++;
            quantMedidas = LGI2000_EEPROM_LC_MEDIDAS_POR_ENSAIO;
            // Two bytes, low byte first: 0x34, 0x12 gives 0x1234 = 4660. Both bytes are consumed
            // even for slots beyond quantMedidas.
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                // Only the first quantMedidas slots are stored; the rest are read only to advance
                // p.
                if (i < resultadoLC.quantMedidas) resultadoLC.medidas[i].ifuga = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoLC.quantMedidas) resultadoLC.medidas[i].resultado = valor;
            }
            p++;
            quantMedidas = LGI2000_EEPROM_GB_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].i = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].r = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].resultado = valor;
            }
            p++;
            uint valor32;
            quantMedidas = LGI2000_EEPROM_IR_MEDIDAS_POR_ENSAIO;
            // IR resistance takes four bytes, low first: 0x40, 0x42, 0x0F, 0x00 gives 1000000.
            for (i = 0; i < quantMedidas; i++)
            {
                valor32 = buffer[p++];
                valor32 += (uint)buffer[p++] << 8;
                valor32 += (uint)buffer[p++] << 16;
                valor32 += (uint)buffer[p++] << 24;
                if (i < resultadoIR.quantMedidas) resultadoIR.medidas[i].r = valor32;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoIR.quantMedidas) resultadoIR.medidas[i].resultado = valor;
            }
            p++;
            quantMedidas = LGI2000_EEPROM_TF_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoTF.quantMedidas) resultadoTF.medidas[i].v = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoTF.quantMedidas)
                {
                    resultadoTF.medidas[i].i_p = valor;
                    // In current mode the stored value is divided by 1000, so 1500 becomes 1.5; in
                    // power mode it is kept as read.
                    if (resultadoTF.formaControle == TFFormaControle.CORRENTE) resultadoTF.medidas[i].i_p /= 1000.0;
                }
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoTF.quantMedidas) resultadoTF.medidas[i].resultado = valor;
            }

            // The record carries no equipment type, test file or operator, so these fields are set
            // to empty strings rather than left null.
            tipoEquipamento = "";
            arquivoEnsaio = "";
            operador = "";
        }

        /// <summary>
        /// Same header and id as the LGI2000 layout, but the skipped byte sits after the id, and LC
        /// has 12 slots. Values come grouped as LC ifuga, GB i and r, TF v and i_p, then IR r, with
        /// all result bytes at the end in LC, GB, IR, TF order. The record takes 147 bytes and has
        /// no separators between sections.
        /// </summary>
        public void resultadoEEPROMExtraiLGI3000(Form1 _form1, byte[] buffer)
        {
            int d, h, m;
            int i, quantMedidas = 0, tam;
            char[] vId;
            int p;

            p = 0;
            posMemoria = buffer[p++];
            resultadoLC = new ResultadoLC(buffer[p++]);
            resultadoGB = new ResultadoGB(buffer[p++]);
            resultadoIR = new ResultadoIR(buffer[p++]);
            resultadoTF = new ResultadoTF(buffer[p++]);
            ordemLC = buffer[p++];
            ordemGB = buffer[p++];
            ordemIR = buffer[p++];
            ordemTF = buffer[p++];
            resultadoTF.formaControle = buffer[p++];
            resultadoFinal = (buffer[p++] == 1);
            d = buffer[p++];
            m = buffer[p++];
            int ano = 2000 + buffer[p++];
            h = buffer[p++];
            int min = buffer[p++];
            int s = buffer[p++];
            if (ano == 0) ano = 1;
            if (m == 0) m = 1;
            if (d == 0) d = 1;
            data = new DateTime(ano, m, d, h, min, s);
            tam = 8;
            vId = new char[tam];
            Array.Copy(buffer, p, vId, 0, tam);
            id = new string(vId);
            p += tam;
            // Unlike LGI2000, the single skipped byte comes before referencia, not after it.
            p++;
            char[] vReferencia = new char[10];
            Array.Copy(buffer, p, vReferencia, 0, 10);
            referencia = new string(vReferencia);
            p += 10;
            int valor;
            quantMedidas = LGI3000_EEPROM_LC_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoLC.quantMedidas) resultadoLC.medidas[i].ifuga = valor;
            }
            quantMedidas = LGI3000_EEPROM_GB_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].i = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].r = valor;
            }
            quantMedidas = LGI3000_EEPROM_TF_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoTF.quantMedidas) resultadoTF.medidas[i].v = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoTF.quantMedidas)
                {
                    resultadoTF.medidas[i].i_p = valor;
                    if (resultadoTF.formaControle == TFFormaControle.CORRENTE) resultadoTF.medidas[i].i_p /= 1000.0;
                }
            }
            uint valor32;
            quantMedidas = LGI3000_EEPROM_IR_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor32 = buffer[p++];
                valor32 += (uint)buffer[p++] << 8;
                valor32 += (uint)buffer[p++] << 16;
                valor32 += (uint)buffer[p++] << 24;
                if (i < resultadoIR.quantMedidas) resultadoIR.medidas[i].r = valor32;
            }
            // All result bytes come after the measurement values. The slot counts repeat the ones
            // used above, so a count change must be made in both places.
            quantMedidas = LGI3000_EEPROM_LC_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoLC.quantMedidas) resultadoLC.medidas[i].resultado = valor;
            }
            quantMedidas = LGI3000_EEPROM_GB_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].resultado = valor;
            }
            quantMedidas = LGI3000_EEPROM_IR_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoIR.quantMedidas) resultadoIR.medidas[i].resultado = valor;
            }
            quantMedidas = LGI3000_EEPROM_TF_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoTF.quantMedidas) resultadoTF.medidas[i].resultado = valor;
            }
            tipoEquipamento = "";
            arquivoEnsaio = "";
            operador = "";
        }

        /// <summary>
        /// The header holds position, GB and HP counts and orders, pass flag and date. Then come a
        /// 20-byte id, an 8-byte referencia and two skipped bytes. HP and GB sections follow, with
        /// one skipped byte between them, each holding 5 slots of two 16-bit values and a result
        /// byte. A final flag byte tells whether a single 10-byte TF reading follows.
        /// </summary>
        public void resultadoEEPROMExtraiHG371(Form1 _form1, byte[] buffer)
        {
            int d, h, m;
            int i, quantMedidas = 0, tam;
            char[] vId;
            int p;

            p = 0;
            posMemoria = buffer[p++];
            resultadoGB = new ResultadoGB(buffer[p++]);
            resultadoHP = new ResultadoHP(buffer[p++]);
            ordemGB = buffer[p++];
            ordemHP = buffer[p++];
            resultadoFinal = (buffer[p++] == 1);
            d = buffer[p++];
            m = buffer[p++];
            int ano = 2000 + buffer[p++];
            h = buffer[p++];
            int min = buffer[p++];
            int s = buffer[p++];
            if (m == 0) m = 1;
            if (d == 0) d = 1;
            data = new DateTime(ano, m, d, h, min, s);
            // Here the id comes first and is 20 bytes, followed by an 8-byte referencia.
            tam = 20;
            vId = new char[tam];
            Array.Copy(buffer, p, vId, 0, tam);
            id = new string(vId);
            p += tam;
            tam = 8;
            char[] vReferencia = new char[tam];
            Array.Copy(buffer, p, vReferencia, 0, tam);
            referencia = new string(vReferencia);
            // This skip and the p++ below together pass over two bytes after referencia.
            p += (tam + 1);
            int valor;
            p++;
            quantMedidas = HG371_EEPROM_HP_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoHP.quantMedidas) resultadoHP.medidas[i].v = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                // Stored in tenths, so 255 becomes 25.5; GB current below is scaled the same way.
                if (i < resultadoHP.quantMedidas) resultadoHP.medidas[i].i = valor / 10.0;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoHP.quantMedidas) resultadoHP.medidas[i].resultado = valor;
            }
            p++;
            quantMedidas = HG371_EEPROM_GB_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].i = valor / 10.0;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].r = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                valor = buffer[p++];
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].resultado = valor;
            }

            // A nonzero flag byte means a TF reading follows; with 0, resultadoTF stays null and
            // ordemTF keeps its default of 0.
            if (buffer[p++] != 0)
            {                
                // TF is placed after the other tests, capped at 3: HP 1 and GB 2 give 4, which
                // becomes 3.
                ordemTF = ordemHP + ordemGB + 1;
                if (ordemTF > 3) ordemTF = 3;
                resultadoTF = new ResultadoTF(1);
                ushort valor16;
                valor16 = buffer[p++];
                valor16 += (ushort)(buffer[p++] << 8);
                resultadoTF.medidas[0].v = valor16 / 10.0;
                valor16 = buffer[p++];
                valor16 += (ushort)(buffer[p++] << 8);
                // Voltage is in tenths and current in thousandths: 2205 gives 220.5 and 1500 gives
                // 1.5.
                resultadoTF.medidas[0].i = valor16 / 1000.0;
                resultadoTF.medidas[0].pap = buffer[p++];
                // The high byte is cast to short, so the pair reads as signed 16-bit: 0xFF, 0xFF
                // gives 255 + (-256) = -1. The same applies to pat.
                resultadoTF.medidas[0].pap += (short)(buffer[p++] << 8);
                resultadoTF.medidas[0].pat = buffer[p++];
                resultadoTF.medidas[0].pat += (short)(buffer[p++] << 8);
                // A signed byte in hundredths: 0xA6 is -90, giving -0.90.
                resultadoTF.medidas[0].fp = (sbyte)buffer[p++];
                resultadoTF.medidas[0].fp = resultadoTF.medidas[0].fp / 100.0;
                resultadoTF.medidas[0].resultado = buffer[p++];
            }

            tipoEquipamento = "";
            arquivoEnsaio = "";
            operador = "";
        }

        /// <summary>
        /// The header holds position, then GB, HP, LC and IR counts and orders, and one skipped
        /// byte. Supply voltages follow, taking 2 or 6 bytes depending on firmware, then the pass
        /// flag and date. Next come an 8-byte referencia, a 20-byte id and one skipped byte. HP,
        /// GB, LC and IR sections follow with 10, 10, 50 and 10 slots, with no separators between
        /// them.
        /// </summary>
        public void resultadoEEPROMExtraiHGI7000(Form1 _form1, byte[] buffer)
        {
            int d, h, m;
            int i, quantMedidas = 0, tam;
            char[] vId;
            int p;

            p = 0;
            posMemoria = buffer[p++];
            resultadoGB = new ResultadoGB(buffer[p++]);
            resultadoHP = new ResultadoHP(buffer[p++]);
            resultadoLC = new ResultadoLC(buffer[p++]);
            resultadoIR = new ResultadoIR(buffer[p++]);
            ordemGB = buffer[p++];
            ordemHP = buffer[p++];
            ordemLC = buffer[p++];
            ordemIR = buffer[p++];
            p++;
            // The supply voltage bytes are always present. They are stored only when LC is in the
            // run, and are skipped otherwise so that the pass flag is found at the same offset.
            if (ordemLC != 0)
            {
                resultadoLC.vAlim = buffer[p++];
                resultadoLC.vAlim += (ushort)(buffer[p++] << 8);
                // With firmware above 116, two more 16-bit voltages follow, four extra bytes that
                // shift every later offset.
                if (_form1.testadorFirmware > 116)
                {
                    resultadoLC.vAlimF2 = buffer[p++];
                    resultadoLC.vAlimF2 += (ushort)(buffer[p++] << 8);
                    resultadoLC.vAlimF3 = buffer[p++];
                    resultadoLC.vAlimF3 += (ushort)(buffer[p++] << 8);
                }
            }
            else
            {
                p += 2;
                if (_form1.testadorFirmware > 116) p += 4;
            }
            resultadoFinal = (buffer[p++] == 1);
            d = buffer[p++];
            m = buffer[p++];
            int ano = buffer[p++] + 2000;
            h = buffer[p++];
            int min = buffer[p++];
            int s = buffer[p++];
            if (m == 0) m = 1;
            if (d == 0) d = 1;
            data = new DateTime(ano, m, d, h, min, s);
            // Referencia precedes the id here, the reverse of the HG371 order.
            tam = 8;
            char[] vReferencia = new char[tam];
            Array.Copy(buffer, p, vReferencia, 0, tam);
            referencia = new string(vReferencia);
            p += tam;
            tam = 20;
            vId = new char[tam];
            Array.Copy(buffer, p, vId, 0, tam);
            id = new string(vId);
            p += tam;
            p++;
            quantMedidas = HGI7000_EEPROM_HP_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoHP.quantMedidas) resultadoHP.medidas[i].v = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                // HP current here is in thousandths (1500 gives 1.5), unlike the tenths used by
                // HG371.
                if (i < resultadoHP.quantMedidas) resultadoHP.medidas[i].i = valor / 1000.0;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                if (i < resultadoHP.quantMedidas) resultadoHP.medidas[i].resultado = valor;
            }
            quantMedidas = HGI7000_EEPROM_GB_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].i = valor / 10.0;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].r = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                if (i < resultadoGB.quantMedidas) resultadoGB.medidas[i].resultado = valor;
            }
            quantMedidas = HGI7000_EEPROM_LC_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                // Each LC slot stores AC and DC leakage as separate 16-bit values, read as 50 AC
                // values followed by 50 DC values.
                if (i < resultadoLC.quantMedidas) resultadoLC.medidas[i].ifugaCA = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                if (i < resultadoLC.quantMedidas) resultadoLC.medidas[i].ifugaCC = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                if (i < resultadoLC.quantMedidas)
                {
                    // One byte packs both results, AC in the low nibble and DC in the high nibble:
                    // 0x21 gives AC 1 and DC 2.
                    resultadoLC.medidas[i].resultadoCA = valor & 0x0f;
                    resultadoLC.medidas[i].resultadoCC = valor >> 4;
                }
            }
            quantMedidas = HGI7000_EEPROM_IR_MEDIDAS_POR_ENSAIO;
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                valor += (ushort)(buffer[p++] << 8);
                // IR stores a 16-bit voltage block, then a 4-byte resistance block, then result
                // bytes, 10 slots each.
                if (i < resultadoIR.quantMedidas) resultadoIR.medidas[i].v = valor;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                uint valor32;
                valor32 = buffer[p++];
                valor32 += (uint)buffer[p++] << 8;
                valor32 += (uint)buffer[p++] << 16;
                valor32 += (uint)buffer[p++] << 24;
                if (i < resultadoIR.quantMedidas) resultadoIR.medidas[i].r = valor32;
            }
            for (i = 0; i < quantMedidas; i++)
            {
                int valor;
                valor = buffer[p++];
                if (i < resultadoIR.quantMedidas) resultadoIR.medidas[i].resultado = valor;
            }
            // As in the other layouts, these text fields are set to empty strings rather than left
            // null.
            tipoEquipamento = "";
            arquivoEnsaio = "";
            operador = "";
        }
    }
}
