using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Printing;
using Microsoft.Extensions.DependencyInjection;
using System.Globalization;

namespace Raltefen.Connector.UseCases.Sells.Print;

/// <summary>
/// Печать чека
/// </summary>
[ServiceRegistration(typeof(PrintSellQueryHandler), ServiceLifetime.Scoped)]
public record PrintSellQuery : IQuery<DocumentPrintLineDto[]>
{
    /// <param name="timestamp">Метка времени</param>
    /// <param name="documentId">Идентификатор документа</param>
    /// <param name="symbols">Количество символов по ширине чека</param>
    /// <param name="fiscalDocument">Печать фискального документа (true - фискальный документ, false - нефискальный документ(информация о возможности печати передается с ККТ)</param>
    /// <param name="secondaryLanguage">Язык, выбранный пользователем на кассе (скрывается, если для кассы указан только 1 язык)</param>
    public PrintSellQuery(
        long timestamp,
        DocumentId documentId,
        int? symbols,
        bool fiscalDocument,
        CultureInfo secondaryLanguage)
    {
        // Values are stored as given; a null Symbols is kept, and nothing here checks the culture
        // or the document id.
        Timestamp = timestamp;
        DocumentId = documentId;
        // Null means no receipt width was given with the request.
        Symbols = symbols;
        // False asks for a non-fiscal document; whether it can be printed depends on what the cash
        // register reports.
        FiscalDocument = fiscalDocument;
        SecondaryLanguage = secondaryLanguage;
    }

    /// <summary>
    /// Метка времени
    /// </summary>
    public long Timestamp { get; set; }

    /// <summary>
    /// Идентификатор документа
    /// </summary>
    public DocumentId DocumentId { get; set; }

    /// <summary>
    /// Количество символов по ширине чека
    /// </summary>
    public int? Symbols { get; set; }

    /// <summary>
    /// Печать фискального документа
    /// </summary>
    public bool FiscalDocument { get; set; }

    /// <summary>
    /// Язык, выбранный пользователем на кассе
    /// </summary>
    public CultureInfo SecondaryLanguage { get; set; }
}
