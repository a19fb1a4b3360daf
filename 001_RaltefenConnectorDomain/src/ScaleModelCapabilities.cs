/*
 * Maps a scale model to ScaleCapabilities flags: one model only prints labels, one only transfers
 * weight, and three do both, combined with a bitwise OR.
 */
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain
{
    public static class ScaleModelCapabilities
    {
        public static ScaleCapabilities For(ScaleModel model)
        {
            // Any other value, including an undefined enum value, falls to None rather than
            // throwing.
            return model switch
            {
                ScaleModel.RongtaRLS1000 => ScaleCapabilities.LabelPrinting,
                ScaleModel.MertechCASM => ScaleCapabilities.WeightTransfer,
                ScaleModel.MassaK => ScaleCapabilities.WeightTransfer | ScaleCapabilities.LabelPrinting,
                ScaleModel.MassaKSL => ScaleCapabilities.WeightTransfer | ScaleCapabilities.LabelPrinting,
                ScaleModel.ShtrihPrint => ScaleCapabilities.WeightTransfer | ScaleCapabilities.LabelPrinting,
                _ => ScaleCapabilities.None,
            };
        }
    }
}
