/*
 * Base contract for scale devices: disposable and configured through UseSettings with
 * ScaleSpecificSettings.
 */
using System;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Services
{
    public interface IScaleDevice: IDisposable
    {
        void UseSettings(ScaleSpecificSettings settings);
    }
}
