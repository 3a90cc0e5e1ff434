/*
 * Builds raw tester memory records byte by byte and checks that constructing a Resultado from them
 * yields the expected fields for three record layouts. Registro appends the fields in the order
 * they are called. decodifica sets the model, firmware and serial number on the Form1 before
 * decoding. Each test opens its Form1 inside an AmbienteControlador that is disposed when the test
 * ends.
 */
using System;
using System.Collections.Generic;
using CONTROLADOR;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Os registros da memória do testador são decodificados por Resultado(Form1, byte[]) em cada leiaute.
    /// </summary>
    public class ResultadoTestes
    {
        /// <summary>
        /// Registro da memória montado campo a campo, em little-endian como o testador grava.
        /// </summary>
        class Registro
        {
            /// <summary>
            /// Bytes accumulate in call order, so the chain of B, N and T calls must follow the
            /// field order of the layout under test.
            /// </summary>
            readonly List<byte> b = new List<byte>();
            /// <summary>
            /// Each int keeps only its low eight bits, so 0xA6 stays one byte and values above 255
            /// wrap.
            /// </summary>
            public Registro B(params int[] v) { foreach (int x in v) b.Add((byte)x); return this; }
            /// <summary>Um bloco de "vagas" campos de "tam" bytes: o primeiro com valor, os outros zerados.</summary>
            public Registro N(int tam, long valor, int vagas = 1)
            {
                // Bytes come from arithmetic right shifts, so negatives are two's complement: N(2,
                // -5) writes 0xFB, 0xFF. With tam 2 and vagas 5, ten bytes are added and only the
                // first two can be nonzero.
                for (int s = 0; s < vagas; s++)
                    for (int k = 0; k < tam; k++) b.Add(s == 0 ? (byte)(valor >> (8 * k)) : (byte)0);
                return this;
            }
            /// <summary>
            /// Shorter text is padded with spaces and longer text is cut, so id and referencia may
            /// come back with trailing spaces; the tests with short text trim before comparing.
            /// </summary>
            public Registro T(string s, int tam) { for (int k = 0; k < tam; k++) b.Add((byte)(k < s.Length ? s[k] : ' ')); return this; }
            /// <summary>
            /// Appends 472 zero bytes so the array runs past the fields written; it changes the
            /// list, so a second call would append them again.
            /// </summary>
            public byte[] Bytes() { b.AddRange(new byte[8 * 59]); return b.ToArray(); }
        }

        const int TFFormaControleCorrente = 1;

        /// <summary>
        /// The three Form1 fields are assigned before the Resultado is built; the LGI2000 test
        /// expects the serial 321 back as the string "321".
        /// </summary>
        static Resultado decodifica(Form1 f, byte modelo, int firmware, byte[] registro)
        {
            f.testadorModelo = modelo;
            f.testadorFirmware = firmware;
            f.testadorNumSerie = 321;
            return new Resultado(f, registro);
        }

        [Fact]
        public void Decodifica_registro_LGI2000()
        {
            using (var amb = new AmbienteControlador())
            {
                // The header carries position 7, the order bytes and the date bytes 15, 3, 24 and
                // 10, 20, 30, which the asserts expect as 2024-03-15 10:20:30; each test block has
                // five slots and ends with a zero byte.
                byte[] reg = new Registro()
                    .B(7, 1, 1, 1, 1, 1, 2, 3, 4, TFFormaControleCorrente, 1, 15, 3, 24, 10, 20, 30).T("ID000001", 8).T("REF0000001", 10).B(0)
                    .N(2, 350, 5).N(1, 0, 5).B(0)                  //LC
                    .N(2, 100, 5).N(2, 120, 5).N(1, 1, 5).B(0)     //GB
                    .N(4, 2000000, 5).N(1, 0, 5).B(0)              //IR
                    .N(2, 220, 5).N(2, 2500, 5).N(1, 0, 5)         //TF
                    .Bytes();
                // Only the GB result is 1 and the LC, IR and TF results are 0, and resultadoFinal
                // is expected true.
                Resultado r = decodifica(amb.AbreForm1(), 105, 4, reg);

                Assert.Equal(7, r.posMemoria);
                Assert.Equal(new DateTime(2024, 3, 15, 10, 20, 30), r.data);
                Assert.Equal("ID000001", r.id);
                Assert.Equal("REF0000001", r.referencia);
                Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { r.ordemLC, r.ordemGB, r.ordemIR, r.ordemTF });
                Assert.True(r.resultadoFinal);
                Assert.Equal(350, r.resultadoLC.medidas[0].ifuga);
                Assert.Equal(100, r.resultadoGB.medidas[0].i);
                Assert.Equal(120, r.resultadoGB.medidas[0].r);
                Assert.Equal(1, r.resultadoGB.medidas[0].resultado);
                Assert.Equal(2000000u, r.resultadoIR.medidas[0].r);
                Assert.Equal(220, r.resultadoTF.medidas[0].v);
                // With the control-mode byte set to TFFormaControleCorrente, the stored 2500 is
                // expected to read as 2.5.
                Assert.Equal(2.5, r.resultadoTF.medidas[0].i_p);
                Assert.Equal("LGI2000", r.dadosTestador.modelo);
                Assert.Equal("321", r.dadosTestador.numSerie);
            }
        }

        [Fact]
        public void Decodifica_registro_LGI3000()
        {
            using (var amb = new AmbienteControlador())
            {
                // This layout stores all measurement values first, grouped by kind, and puts every
                // result in one block at the end; LC uses twelve slots and the others use five.
                byte[] reg = new Registro()
                    .B(2, 1, 1, 1, 1, 4, 3, 2, 1, 0, 0, 28, 2, 24, 23, 59, 58).T("ID3", 8).B(0).T("R3", 10)
                    .N(2, 450, 12)                                 //LC
                    .N(2, 90, 5).N(2, 110, 5)                      //GB
                    .N(2, 127, 5).N(2, 300, 5)                     //TF
                    .N(4, 150000, 5)                               //IR
                    .N(1, 1, 12).N(1, 0, 5).N(1, 2, 5).N(1, 0, 5)  //resultados LC, GB, IR, TF
                    .Bytes();
                // With LC result 1 and IR result 2, resultadoFinal is expected false.
                Resultado r = decodifica(amb.AbreForm1(), 54, 4, reg);

                Assert.Equal(new DateTime(2024, 2, 28, 23, 59, 58), r.data);
                Assert.Equal("ID3", r.id.Trim());
                Assert.Equal("R3", r.referencia.Trim());
                Assert.Equal(new[] { 4, 3, 2, 1 }, new[] { r.ordemLC, r.ordemGB, r.ordemIR, r.ordemTF });
                Assert.False(r.resultadoFinal);
                Assert.Equal(450, r.resultadoLC.medidas[0].ifuga);
                Assert.Equal(1, r.resultadoLC.medidas[0].resultado);
                Assert.Equal(110, r.resultadoGB.medidas[0].r);
                Assert.Equal(150000u, r.resultadoIR.medidas[0].r);
                Assert.Equal(2, r.resultadoIR.medidas[0].resultado);
                Assert.Equal(127, r.resultadoTF.medidas[0].v);
                Assert.Equal(300, r.resultadoTF.medidas[0].i_p);
            }
        }

        [Fact]
        public void Decodifica_registro_HG371_com_bloco_funcional()
        {
            using (var amb = new AmbienteControlador())
            {
                // This layout has a 20-byte id, an 8-byte reference and three tests; the TF block
                // is a single entry opened by B(1), holding 2305, 1250, 300, -5 and the byte 0xA6.
                byte[] reg = new Registro()
                    .B(3, 1, 1, 2, 1, 0, 1, 2, 25, 8, 9, 10).T("HG-ID", 20).T("REF8", 8).B(0, 0)
                    .N(2, 1500, 5).N(2, 153, 5).N(1, 0, 5).B(0)    //HP
                    .N(2, 250, 5).N(2, 80, 5).N(1, 1, 5)           //GB
                    .B(1).N(2, 2305).N(2, 1250).N(2, 300).N(2, -5).B(0xA6, 0) //TF
                    .Bytes();
                // Stored integers are expected to be scaled: GB current 250 reads as 25, HP
                // current 153 as 15.3, TF voltage 2305 as 230.5 and TF current 1250 as 1.25, while
                // pap and pat keep their raw values.
                Resultado r = decodifica(amb.AbreForm1(), 116, 137, reg);

                Assert.Equal(new DateTime(2025, 2, 1, 8, 9, 10), r.data);
                Assert.Equal("HG-ID", r.id.Trim());
                Assert.Equal("REF8", r.referencia.Trim());
                Assert.Equal(new[] { 1, 2, 3 }, new[] { r.ordemHP, r.ordemGB, r.ordemTF });
                Assert.Equal(1500, r.resultadoHP.medidas[0].v);
                Assert.Equal(15.3, r.resultadoHP.medidas[0].i);
                Assert.Equal(25, r.resultadoGB.medidas[0].i);
                Assert.Equal(80, r.resultadoGB.medidas[0].r);
                Assert.Equal(1, r.resultadoGB.medidas[0].resultado);
                Assert.Equal(230.5, r.resultadoTF.medidas[0].v);
                Assert.Equal(1.25, r.resultadoTF.medidas[0].i);
                Assert.Equal(300, r.resultadoTF.medidas[0].pap);
                Assert.Equal(-5, r.resultadoTF.medidas[0].pat);
                Assert.Equal(-0.9, r.resultadoTF.medidas[0].fp);
            }
        }
    }
}
