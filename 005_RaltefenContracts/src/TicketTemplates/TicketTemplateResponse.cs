/*
 * Returns a ticket template's id, header, footer and logo string to callers.
 */
namespace Raltefen.Contracts.TicketTemplates;

public record TicketTemplateResponse
{
    public Guid Id { get; init; }
    public string Header { get; init; }
    public string Footer { get; init; }
    public string LogoBase64 { get; init; }
}
