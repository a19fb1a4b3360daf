/*
 * Both ConvertToPrintable overloads get the document's print view through the mediator and pass it
 * to Print. Print loads the company's ticket template and fills a TicketLinesContainer in a fixed
 * order: template logo and header, then the company and cashbox block, the document heading, the
 * positions, payments and totals, then time, address, QR code and footer.
 */
using System.Globalization;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.ReturnSells.PrintView;
using Raltefen.Connector.UseCases.Sells.PrintView;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Printing;
using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.Infrastructure.Services.Printing;

/// <summary>
/// Lays out a sale or a return as receipt lines here, without the back end: the company's local
/// ticket template (logo, header, footer) around the document as its print view gathers it from
/// the local tables. With two languages every label reads "second/first".
/// </summary>
internal class PrintDocumentService : IPrintDocumentService
{
    private readonly ISender _mediator;
    private readonly ITicketTemplatesRepository _ticketTemplatesRepository;
    private readonly ILocalizationService _localization;

    public PrintDocumentService(ISender mediator, ITicketTemplatesRepository ticketTemplatesRepository,
        ILocalizationService localization)
    {
        _mediator = mediator;
        _ticketTemplatesRepository = ticketTemplatesRepository;
        _localization = localization;
    }

    public async Task<DocumentPrintLineDto[]> ConvertToPrintable(SellDocument document, int symbolsInLine,
        CultureInfo[] languages, CancellationToken ct = default) =>
        await Print(await _mediator.Send(new GetSellDocumentPrintViewQuery { CompanyId = document.Company, DocumentId = document.Id }, ct),
            symbolsInLine, languages, ct);

    public async Task<DocumentPrintLineDto[]> ConvertToPrintable(ReturnSellDocument document, int symbolsInLine,
        CultureInfo[] languages, CancellationToken ct = default) =>
        await Print(await _mediator.Send(new GetReturnSellDocumentPrintViewQuery { CompanyId = document.Company, DocumentId = document.Id }, ct),
            symbolsInLine, languages, ct);

    private async Task<DocumentPrintLineDto[]> Print(Result<DocumentPrintDto> view, int symbolsInLine,
        CultureInfo[] languages, CancellationToken ct)
    {
        var dto = view.Value;
        var company = dto.Cashbox.Company;
        var template = await _ticketTemplatesRepository.GetFirst(TicketTemplateSpec.ByCompanyId(company.Id), ct);
        // Label turns each culture into its localized text, with the languages list reversed, and
        // joins the results with "/". For languages [A, B] the label reads "textB/textA"; with one
        // language there is no slash.
        string Label(string key) => string.Join("/", languages.Reverse().Select(x => _localization[key, x]));
        // A null unit prints as an empty string. Distinct drops a repeat, so a unit name that is
        // the same in both languages prints once.
        string Unit(LocalizableString unit) => unit is null ? "" : string.Join("/", languages.Reverse().Select(unit.TextBy).Distinct());

        // The second argument is half the line width, by integer division: 32 symbols give 16, and
        // 33 give 16 as well.
        var container = new TicketLinesContainer(symbolsInLine, symbolsInLine / 2);
        if (!string.IsNullOrEmpty(template?.Logo))
            container.AddImage(template.Logo);
        if (!string.IsNullOrEmpty(template?.Header))
            container.AddCenterAlign(template.Header);
        container.AddCenterAlign(company.Name.Text);
        // Companies with LegalForm.LLP get the first label key; every other legal form gets the
        // second.
        container.AddCenterAlign($"{Label(company.LegalForm == LegalForm.LLP ? "БИН" : "ИИН")} {company.Xin}");
        container.AddBreakLine();
        container.AddCenterAlign(dto.Cashbox.Name.Text);
        if (dto.Shift is not null)
            container.AddCenterAlign($"{Label("Смена")} {dto.Shift.Number}");
        container.AddLeftAlign($"{Label("Чек")} №{dto.Number}");
        container.AddLeftAlign($"{Label("Кассир")} {dto.Employee?.FullName}");
        container.AddLeftAlign(Label(dto.DocumentType == DocumentType.Sell ? "Продажа" : "Возврат продажи").ToUpper());
        container.AddBreakLine();

        // Positions with nomenclature and universal positions are joined into one tuple sequence,
        // so a single numbering runs through both. A position without nomenclature gets an empty
        // name and no unit, and universal positions never carry a mark.
        var lines = dto.Positions.Select(x => (Name: x.Nomenclature?.Name.Text ?? "", Mark: x.Mark?.Value, x.Quantity, Unit: x.Nomenclature?.Unit?.Name, x.Price, x.Discount, x.Total))
            .Concat(dto.UniversalPositions.Select(x => (x.Name, Mark: (string)null, x.Quantity, Unit: x.Unit?.Name, x.Price, x.Discount, x.Total)));
        var number = 0;
        foreach (var line in lines)
        {
            // The counter is pre-incremented, so the first position is numbered 1.
            container.AddLeftAlign($"{++number}. {line.Name.Trim()}");
            if (!string.IsNullOrEmpty(line.Mark))
                container.AddLeftAlign($"   {line.Mark}");
            container.AddLeftAlign($"   {Format(line.Quantity)} {Unit(line.Unit)} x {Format(line.Price)}");
            // The discount line is printed only when a discount is present and above zero.
            if (line.Discount is not null && line.Discount > 0)
                container.AddTwoSideAlign("   " + Label("Скидка"), Format(line.Discount));
            container.AddTwoSideAlign("   " + Label("Стоимость"), Format(line.Total));
        }

        container.AddBreakLine();
        foreach (var payment in dto.Payments)
            container.AddTwoSideAlign(Label(payment.AccountType == AccountType.Cashless ? "Безналичные" : "Наличные") + ":", Format(payment.Sum));
        // The change line is printed only when the change is above zero.
        if (dto.Change > 0)
            container.AddTwoSideAlign(Label("Сдача") + ":", Format(dto.Change));
        container.AddTwoSideAlign(Label("ИТОГО") + ":", Format(dto.Total), TextStyleType.Bold);
        // A null VAT total prints the no-VAT label, while a zero VAT total still prints the amount
        // as 0.00.
        container.AddLeftAlign(dto.TotalVatAmount is null
            ? Label("Без НДС")
            : $"{Label("в т.ч. НДС")}: {Format(dto.TotalVatAmount)}");
        container.AddBreakLine();

        // The operation date is cast to DateTimeOffset and printed in that offset, as
        // day.month.year and 24-hour time with seconds.
        container.AddLeftAlign($"{Label("Время")}: {(DateTimeOffset)dto.OperationDate:dd.MM.yyyy HH:mm:ss}");
        if (dto.Cashbox.Store?.Address is { } address)
            container.AddLeftAlign(address.Text.Text);
        container.AddQr(dto.QrCodeUrl);
        if (!string.IsNullOrEmpty(template?.Footer))
            container.AddCenterAlign(template.Footer);

        return container.GetItems();
    }

    /// <summary>
    /// Spaces group the thousands and a dot separates decimals. With "n2", 1234567.5 prints as "1
    /// 234 567.50", and with "n3" a quantity of 2.5 prints as "2.500".
    /// </summary>
    private static readonly NumberFormatInfo NumbersFormat = new() { NumberGroupSeparator = " ", NumberDecimalSeparator = "." };

    /// <summary>
    /// A null Money, or one whose Value is null, prints as 0.00.
    /// </summary>
    private static string Format(Money money) => (money?.Value ?? 0).ToString("n2", NumbersFormat);

    private static string Format(Quantity quantity) => quantity.Value.ToString("n3", NumbersFormat);
}
