using System;
using System.Collections.Generic;
using System.Reflection;
using CONTROLADOR;
using Xunit;

namespace Testes
{
    /// <summary>
    /// O resultado sobrevive ao arquivo parcial de ExecutaEnsaio e os registros da memória do
    /// testador são decodificados por Resultado(Form1, byte[]) em cada leiaute.
    /// </summary>
    public class ResultadoTestes
    {
        /// <summary>
        /// Registro da memória montado campo a campo, em little-endian como o testador grava.
        /// </summary>
        class Registro
        {
            readonly List<byte> b = new List<byte>();
            public Registro B(params int[] v) { foreach (int x in v) b.Add((byte)x); return this; }
            /// <summary>Um bloco de "vagas" campos de "tam" bytes: o primeiro com valor, os outros zerados.</summary>
            public Registro N(int tam, long valor, int vagas = 1)
            {
                for (int s = 0; s < vagas; s++)
                    for (int k = 0; k < tam; k++) b.Add(s == 0 ? (byte)(valor >> (8 * k)) : (byte)0);
                return this;
            }
            public Registro T(string s, int tam) { for (int k = 0; k < tam; k++) b.Add((byte)(k < s.Length ? s[k] : ' ')); return this; }
            public byte[] Bytes() { b.AddRange(new byte[8 * 59]); return b.ToArray(); }
        }

        const int TFFormaControleCorrente = 1;

        static Resultado decodifica(Form1 f, byte modelo, int firmware, byte[] registro)
        {
            f.testadorModelo = modelo;
            f.testadorFirmware = firmware;
            f.testadorNumSerie = 321;
            return new Resultado(f, registro);
        }

        [Fact]
        public void Parcial_guarda_e_recupera_resultado_com_os_cinco_ensaios()
        {
            using (var amb = new AmbienteControlador())
            {
                Form1 f = amb.AbreForm1();
                ConfigEnsaio cfg = new ConfigEnsaio();
                cfg.arquivo = "ensaios/todos.ens";
                cfg.ordemHP = 1; cfg.ordemGB = 2; cfg.ordemIR = 3; cfg.ordemLC = 4; cfg.ordemTF = 5;
                cfg.configHP.num_medidas = 2;
                cfg.configGB.num_medidas = cfg.configIR.num_medidas = cfg.configLC.num_medidas = cfg.configTF.num_medidas = 1;
                cfg.configTF.formaControle = 1;
                f.ensaio = cfg;

                Resultado r = new Resultado(f, cfg);
                r.id = "LOTE-7";
                r.operador = "Ana";
                r.dadosDigitados = new DadosDigitados();
                r.dadosDigitados.campos.Add(new CampoDigitado { nome = "Lote", habilitado = true, valor = "A1" });
                r.resultadoHP.medidas[1].v = 1500; r.resultadoHP.medidas[1].i = 1.25; r.resultadoHP.medidas[1].resultado = 1;
                r.resultadoGB.medidas[0].i = 25.1; r.resultadoGB.medidas[0].r = 95; r.resultadoGB.resultado = true;
                r.resultadoIR.medidas[0].r = 3000000; r.resultadoIR.medidas[0].resultado = 2;
                r.resultadoLC.medidas[0].ifugaCA = 300; r.resultadoLC.medidas[0].resultadoCC = 2; r.resultadoLC.vAlimF2 = 221;
                r.resultadoTF.medidas[0].fp = -0.9; r.resultadoTF.medidas[0].pat = -5; r.resultadoTF.medidas[0].i_p = 2.5; r.resultadoTF.medidas[0].resultado = 12;

                Type tipo = typeof(Form1).Assembly.GetType("CONTROLADOR.ExecutaEnsaio");
                BindingFlags priv = BindingFlags.Instance | BindingFlags.NonPublic;
                object grava = Activator.CreateInstance(tipo, f);
                tipo.GetField("resultado", priv).SetValue(grava, r);
                tipo.GetField("parcialOrdemExecutando", priv).SetValue(grava, 3);
                tipo.GetField("parcialMedidasFinalizadas", priv).SetValue(grava, 1);
                tipo.GetMethod("gravaEnsaioParcial").Invoke(grava, null);
                string parcial = (string)tipo.GetField("parcialArquivo", priv).GetValue(grava);
                Assert.Equal("resultados/parciais/LOTE-7.parcial", parcial);

                object le = Activator.CreateInstance(tipo, f, parcial);
                tipo.GetMethod("carregaEnsaioParcial").Invoke(le, null);
                Resultado l = (Resultado)tipo.GetField("resultado", priv).GetValue(le);

                Assert.Equal(3, tipo.GetField("parcialOrdemExecutando", priv).GetValue(le));
                Assert.Equal(1, tipo.GetField("parcialMedidasFinalizadas", priv).GetValue(le));
                Assert.Equal(r.data, l.data);
                Assert.Equal("LOTE-7", l.id);
                Assert.Equal("Ana", l.operador);
                Assert.Equal("ensaios/todos.ens", l.arquivoEnsaio);
                Assert.Equal("A1", l.dadosDigitados.campos[0].valor);
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, new[] { l.ordemHP, l.ordemGB, l.ordemIR, l.ordemLC, l.ordemTF });
                Assert.Equal(2, l.resultadoHP.quantMedidas);
                Assert.Equal(1500, l.resultadoHP.medidas[1].v);
                Assert.Equal(1.25, l.resultadoHP.medidas[1].i);
                Assert.Equal(1, l.resultadoHP.medidas[1].resultado);
                Assert.Equal(25.1, l.resultadoGB.medidas[0].i);
                Assert.Equal(95, l.resultadoGB.medidas[0].r);
                Assert.True(l.resultadoGB.resultado);
                Assert.False(l.resultadoHP.resultado);
                Assert.Equal(3000000u, l.resultadoIR.medidas[0].r);
                Assert.Equal(2, l.resultadoIR.medidas[0].resultado);
                Assert.Equal(300, l.resultadoLC.medidas[0].ifugaCA);
                Assert.Equal(2, l.resultadoLC.medidas[0].resultadoCC);
                Assert.Equal(221, l.resultadoLC.vAlimF2);
                Assert.Equal(1, l.resultadoTF.formaControle);
                Assert.Equal(-0.9, l.resultadoTF.medidas[0].fp);
                Assert.Equal(-5, l.resultadoTF.medidas[0].pat);
                Assert.Equal(2.5, l.resultadoTF.medidas[0].i_p);
                Assert.Equal(12, l.resultadoTF.medidas[0].resultado);
            }
        }

        [Fact]
        public void Decodifica_registro_LGI2000()
        {
            using (var amb = new AmbienteControlador())
            {
                byte[] reg = new Registro()
                    .B(7, 1, 1, 1, 1, 1, 2, 3, 4, TFFormaControleCorrente, 1, 15, 3, 24, 10, 20, 30).T("ID000001", 8).T("REF0000001", 10).B(0)
                    .N(2, 350, 5).N(1, 0, 5).B(0)                  //LC
                    .N(2, 100, 5).N(2, 120, 5).N(1, 1, 5).B(0)     //GB
                    .N(4, 2000000, 5).N(1, 0, 5).B(0)              //IR
                    .N(2, 220, 5).N(2, 2500, 5).N(1, 0, 5)         //TF
                    .Bytes();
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
                byte[] reg = new Registro()
                    .B(2, 1, 1, 1, 1, 4, 3, 2, 1, 0, 0, 28, 2, 24, 23, 59, 58).T("ID3", 8).B(0).T("R3", 10)
                    .N(2, 450, 12)                                 //LC
                    .N(2, 90, 5).N(2, 110, 5)                      //GB
                    .N(2, 127, 5).N(2, 300, 5)                     //TF
                    .N(4, 150000, 5)                               //IR
                    .N(1, 1, 12).N(1, 0, 5).N(1, 2, 5).N(1, 0, 5)  //resultados LC, GB, IR, TF
                    .Bytes();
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
                byte[] reg = new Registro()
                    .B(3, 1, 1, 2, 1, 0, 1, 2, 25, 8, 9, 10).T("HG-ID", 20).T("REF8", 8).B(0, 0)
                    .N(2, 1500, 5).N(2, 153, 5).N(1, 0, 5).B(0)    //HP
                    .N(2, 250, 5).N(2, 80, 5).N(1, 1, 5)           //GB
                    .B(1).N(2, 2305).N(2, 1250).N(2, 300).N(2, -5).B(0xA6, 0) //TF
                    .Bytes();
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

        [Fact]
        public void Decodifica_registro_HGI7000_firmware_acima_de_116()
        {
            using (var amb = new AmbienteControlador())
            {
                byte[] reg = new Registro()
                    .B(9, 1, 1, 1, 1, 2, 1, 3, 4, 0).N(2, 220).N(2, 221).N(2, 219)
                    .B(1, 5, 6, 25, 14, 15, 16).T("REF7000", 8).T("HGI-ID", 20).B(0)
                    .N(2, 1500, 10).N(2, 1234, 10).N(1, 0, 10)     //HP
                    .N(2, 250, 10).N(2, 95, 10).N(1, 0, 10)        //GB
                    .N(2, 300, 50).N(2, 40, 50).N(1, 0x21, 50)     //LC
                    .N(2, 1000, 10).N(4, 5000000, 10).N(1, 0, 10)  //IR
                    .Bytes();
                Resultado r = decodifica(amb.AbreForm1(), 104, 137, reg);

                Assert.Equal(new DateTime(2025, 6, 5, 14, 15, 16), r.data);
                Assert.Equal("HGI-ID", r.id.Trim());
                Assert.Equal("REF7000", r.referencia.Trim());
                Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { r.ordemHP, r.ordemGB, r.ordemLC, r.ordemIR });
                Assert.Equal(new[] { 220, 221, 219 }, new[] { r.resultadoLC.vAlim, r.resultadoLC.vAlimF2, r.resultadoLC.vAlimF3 });
                Assert.Equal(1500, r.resultadoHP.medidas[0].v);
                Assert.Equal(1.234, r.resultadoHP.medidas[0].i);
                Assert.Equal(25, r.resultadoGB.medidas[0].i);
                Assert.Equal(95, r.resultadoGB.medidas[0].r);
                Assert.Equal(new[] { 300, 40, 1, 2 }, new[] { r.resultadoLC.medidas[0].ifugaCA, r.resultadoLC.medidas[0].ifugaCC, r.resultadoLC.medidas[0].resultadoCA, r.resultadoLC.medidas[0].resultadoCC });
                Assert.Equal(1000, r.resultadoIR.medidas[0].v);
                Assert.Equal(5000000u, r.resultadoIR.medidas[0].r);
                Assert.True(r.resultadoFinal);
                Assert.Equal("HGI7000", r.dadosTestador.modelo);
            }
        }
    }
}
