/*
 * Ticket template whose advert line marks the receipt as a test.
 */
namespace Raltefen.Connector.Tray.Services.PrintDocumentsView
{
    public class TestTicketTemplate : TicketTemplate
    {
        public override string Advert => "RECEIPTS.EXAMPLE (тестовый чек)";
    }
}
