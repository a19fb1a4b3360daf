// Stand-in for ESCPOS_NET's command byte constants (package not served here).
namespace ESCPOS_NET.Emitters;

public static class BaseCommandValues
{
    public static class Cmd
    {
        public const byte LF = 0x0A;
        public const byte CR = 0x0D;
        public const byte ESC = 0x1B;
        public const byte GS = 0x1D;
    }
}
