/*
 * Represents a POS terminal whose payment system type always comes from its settings object rather
 * than being passed separately. The constructor generates a fresh Guid identifier. Setup swaps the
 * settings and derives PosType again, so the two stay in step.
 */
using System;

using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class PosTerminal : IEntity
{
    public PosTerminalId Id { get; protected set; }

    public string Name { get; protected set; }
    public PaymentSystem PosType { get; protected set; }
    public ConnectionType ConnectionType { get; protected set; }
    public PosSpecificSettings SpecificSettings { get; protected set; }

    protected PosTerminal() { }

    public PosTerminal(string name, ConnectionType connectionType, PosSpecificSettings specificSettings)
    {
        Id = new PosTerminalId(Guid.NewGuid());
        Name = name;
        ConnectionType = connectionType;
        PosType = specificSettings.PosType;
        SpecificSettings = specificSettings;
    }

    public void Setup(PosSpecificSettings specificSettings)
    {
        SpecificSettings = specificSettings;
        PosType = SpecificSettings.PosType;
    }

    public void UpdateRefreshToken(string refreshToken)
    {
        // Only the one settings subtype matched here carries a refresh token; for any other
        // settings type the call silently does nothing.
        if (SpecificSettings is KaspiPosSettings settings)
        {
            settings.UpdateToken(refreshToken);
        }
    }

    public void Rename(string name)
    {
        Name = name;
    }
}
