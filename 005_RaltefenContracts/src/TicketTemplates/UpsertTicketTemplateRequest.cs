/*
 * Carries header and footer text for saving a ticket template, without id or logo.
 */
namespace Raltefen.Contracts.TicketTemplates;

public class UpsertTicketTemplateRequest
{
    public string Header { get; set; }
    public string Footer { get; set; }
}
