/*
 * Checks Utils.RIR2string: 99 gives INF and 5000001 gives SUP, while 100, 2500 and 5000000 give
 * kR, MR and GR text.
 */
using Xunit;

namespace Testes
{
    public class UtilsControladorTestes
    {
        [Fact]
        public void RIR2string_limites_e_unidades()
        {
            Assert.Equal("SUP", CONTROLADOR.Utils.RIR2string(5000001));
            Assert.Equal("INF", CONTROLADOR.Utils.RIR2string(99));
            Assert.Equal("100kR", CONTROLADOR.Utils.RIR2string(100));
            // The expected text uses ToString("F1"), so the decimal separator follows the current
            // culture.
            Assert.Equal(2.5.ToString("F1") + "MR", CONTROLADOR.Utils.RIR2string(2500));
            Assert.Equal(5.0.ToString("F1") + "GR", CONTROLADOR.Utils.RIR2string(5000000));
        }
    }
}
