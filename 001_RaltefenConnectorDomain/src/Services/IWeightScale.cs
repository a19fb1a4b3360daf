/*
 * Scale that reads the weight as a Quantity and sets the tare or zero point, wrapping each outcome
 * in a Result. GetWeight also takes a stability timeout as a TimeSpan.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Services
{
    public interface IWeightScale : IScaleDevice
    {
        public Task<Result<Quantity>> GetWeight(TimeSpan stabilityTimeout, CancellationToken ct);

        public Task<Result> SetTareWeight(CancellationToken ct);

        public Task<Result> SetZeroWeight(CancellationToken ct);
    }
}
