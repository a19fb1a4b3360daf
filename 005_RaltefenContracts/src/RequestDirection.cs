namespace Raltefen.Contracts;

/// <summary>
/// Which way the connector may exchange data with the back end: Push only while it still holds
/// events not sent, Both once everything is sent.
/// </summary>
public enum RequestDirection
{
    Push,
    Both
}
