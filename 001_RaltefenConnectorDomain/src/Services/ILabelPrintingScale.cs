/*
 * Scale that adds to IScaleDevice the upload of price look-up records with a total-rounding flag
 * and a label template. It reports the outcome as a CSharpFunctionalExtensions Result.
 */
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.Services
{
    public interface ILabelPrintingScale : IScaleDevice
    {
        Task<Result> UploadPLU(PriceLookUpRecord[] records,
            bool roundTotal,
            ScaleLabelTemplate labelTemplate,
            CancellationToken ct);
    }
}
