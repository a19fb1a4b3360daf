using Raltefen.Connector.Scales.Shtrih.Protocol;

/// <summary>
/// Фабрика для создания протокола ШТРИХ-М, запрашивая требуемую версию протокола
/// </summary>
internal static class ShtrihProtocolFactory
{
    /// <summary>
    /// Создаёт экземпляр протокола ШТРИХ
    /// </summary>
    /// <param name="version">Требуемая версия протокола</param>
    /// <returns>Сконструированная реализация IShtrihDeviceInfo</returns>
    public static IShtrihDeviceInfo Create(ShtrihProtocolVersion version)
    {
        // Selection goes by the enum's numeric value, whose tens and units digits are major and
        // minor, so 14 means 1.4.
        var value = (int)version;

        // Values up to 11 get a protocol whose Fetch always fails.
        if (value <= 11)
        {
            return new UnsupportedPluProtocol(version);
        }

        // 12 and 13 use the legacy command. Every higher value, including undefined ones, gets the
        // full protocol.
        if (value <= 13)
        {
            return new LegacyProtocol(version);
        }

        return new FullProtocol(version);
    }

}
