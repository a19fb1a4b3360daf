/// <summary>
/// Carries a snapshot of scale state as init-only values: a run of boolean flags plus ScaleStatus
/// and ScaleError, typed by the ZoneKind and PrintMode enums; it has no logic, and any member left
/// unset stays false or the enum's zero value.
/// </summary>
internal struct DeviceStatus {
    public bool ScaleFlagV { get; init; }
    public bool ScaleFlagW { get; init; }
    public bool ScaleFlagX { get; init; }
    public bool ScaleFlagY { get; init; }
    public bool ScaleFlagZ { get; init; }
    public bool ScaleFlagAa { get; init; }
    public bool ScaleFlagAb { get; init; }
    public bool ScaleFlagAc { get; init; }
    public bool ScaleFlagAd { get; init; }
    public bool ScaleFlagAe { get; init; }
    public bool ScaleFlagAf { get; init; }
    public bool ScaleFlagAg { get; init; }
    public bool ScaleFlagAh { get; init; }
    public bool ScaleFlagAi { get; init; }
    public bool ScaleFlagAj { get; init; }
    public bool ScaleFlagAk { get; init; }
    public bool ScaleFlagAl { get; init; }
    public bool ScaleFlagAm { get; init; }
    public ZoneKind ScaleStatus { get; init; }
    public PrintMode ScaleError { get; init; }
    public bool ScaleFlagAp { get; init; }
}
