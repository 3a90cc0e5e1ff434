/*
 * Named constant groups shared across the controller code. Resultado uses TFFormaControle.CORRENTE
 * to decide whether a stored TF reading is divided by 1000. The other groups give fixed numeric
 * codes for startup configuration, save formats, permission levels, IR modes and device response
 * kinds.
 */
namespace CONTROLADOR
{
    public static class CfgInicio
    {
        public const byte SOMENTE_CONTROLADOR = 0;
        public const byte REMOTO = 1;
        public const byte CONTROLADOR_E_EQUIP = 2;
        public const byte SOMENTE_EQUIP = 3;
    }

    public static class Constantes
    {
        public const int IR_RMAX_MAX = 5000000;
    }

    public static class ControladorVersao
    {
        public const string versao = "2.44";
    }

    /// <summary>
    /// Save-format codes start at 1, so 0 matches none of them.
    /// </summary>
    public static class TipoOpcaoGravacao
    {
        public const int TXT_ID = 1;
        public const int PDF_ID = 2;
        public const int CSV_ID = 3;
        public const int TXT_UNICO = 4;
        public const int CSV_UNICO = 5;
        public const int EXCEL_ID = 6;
    }

    public static class TipoPermissao
    {
        public const byte SEM_SENHA = 0;
        public const byte NENHUMA = 1;
        public const byte EDICAO_ENSAIO = 2;
        public const byte TROCA_ENSAIO = 3;
    }

    /// <summary>
    /// Internal, so these codes and TFFormaControle are visible only inside this assembly.
    /// </summary>
    internal static class IRTipo
    {
        public const int F_N_PARA_GAB = 0;
        public const int F_N_PARA_PA = 1;
        public const int PAF_PARA_GAB = 2;
    }

    internal static class TFFormaControle
    {
        public const int POTENCIA = 0;
        public const int CORRENTE = 1;
    }

    /// <summary>
    /// Response codes run from 0 to 14, and 10 is not assigned; any code compared against these
    /// values must keep the same numbers.
    /// </summary>
    public static class TipoResposta
    {
        public const int SEM_RESPOSTA = 0;
        public const int ACK = 1;
        public const int ERRO = 2;
        public const int RESULTADO_EEPROM = 3;
        public const int QUANT_RESULTADO_EEPROM = 4;
        public const int RESULTADO_MEDIDA = 5;
        public const int LEITURAS = 6;
        public const int RELES_RESET = 7;
        public const int INTERROMPEU_MEDIDA = 8;
        public const int VERSAO_NUM_SERIE = 9;
        public const int RESULTADO_A_ENVIAR = 11;
        public const int SCANNER_RESET = 12;
        public const int AGUARDA_DESBLOQUEIO = 13;
        public const int START_EQUIPAMENTO = 14;
    }
}
