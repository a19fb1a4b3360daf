namespace Raltefen.Connector.LabelPrinters.Geometry;

public record AreaSize(Dot Width, Dot Height);

public record Coordinate(Dot X, Dot Y);
