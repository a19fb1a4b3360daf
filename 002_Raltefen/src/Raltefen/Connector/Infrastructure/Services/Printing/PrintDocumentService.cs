using System.Globalization;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Printing;

namespace Raltefen.Connector.Infrastructure.Services.Printing;

/// <summary>
/// Lays out a sale or a return as receipt lines here, without the back end: the company's local
/// ticket template (logo, header, footer) around the document as the local tables hold it. With
/// two languages every label reads "second/first".
/// </summary>
internal class PrintDocumentService : IPrintDocumentService
{
    private readonly ITicketTemplatesRepository _ticketTemplatesRepository;
    private readonly ICompaniesRepository _companiesRepository;
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IShiftsRepository _shiftsRepository;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly IUnitsRepository _unitsRepository;
    private readonly IPaymentMethodsRepository _paymentMethodsRepository;
    private readonly ILocalizationService _localization;
    private readonly IDocumentQrService _documentQrService;

    public PrintDocumentService(ITicketTemplatesRepository ticketTemplatesRepository,
        ICompaniesRepository companiesRepository,
        ICashboxesRepository cashboxesRepository,
        IShiftsRepository shiftsRepository,
        IEmployeesRepository employeesRepository,
        INomenclatureRepository nomenclatureRepository,
        IUnitsRepository unitsRepository,
        IPaymentMethodsRepository paymentMethodsRepository,
        ILocalizationService localization,
        IDocumentQrService documentQrService)
    {
        _ticketTemplatesRepository = ticketTemplatesRepository;
        _companiesRepository = companiesRepository;
        _cashboxesRepository = cashboxesRepository;
        _shiftsRepository = shiftsRepository;
        _employeesRepository = employeesRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _unitsRepository = unitsRepository;
        _paymentMethodsRepository = paymentMethodsRepository;
        _localization = localization;
        _documentQrService = documentQrService;
    }

    private record Line(string Name, string Mark, Quantity Quantity, LocalizableString Unit, PositiveMoney Price,
        PositiveMoney Discount, PositiveMoney Total);

    private record Receipt(BaseDocument Document, CashboxId Cashbox, ShiftId Shift, Line[] Lines, Payment[] Payments,
        PositiveMoney Total, PositiveMoney TotalVatAmount, string QrCodeUrl);

    public async Task<DocumentPrintLineDto[]> ConvertToPrintable(SellDocument document, int symbolsInLine,
        CultureInfo[] languages, CancellationToken ct = default)
    {
        var lines = new List<Line>();
        foreach (var x in document.Positions.OrderBy(x => x.Order))
            lines.Add(await NomenclatureLine(x.Nomenclature, x.Mark?.Value, x.Quantity, x.Price, x.Discount, x.Total, ct));
        foreach (var x in document.UniversalPositions.OrderBy(x => x.Order))
            lines.Add(new Line(x.Name, null, x.Quantity, (await _unitsRepository.GetById(x.UnitId, ct))?.Name, x.Price, x.Discount, x.Total));

        return await Print(new Receipt(document, document.Cashbox, document.Shift, lines.ToArray(), document.Payments,
            document.Total, document.TotalVatAmount,
            _documentQrService.GenerateSellDocumentUrl(document.Company, document.Id, document.OperationDate)), symbolsInLine, languages, ct);
    }

    public async Task<DocumentPrintLineDto[]> ConvertToPrintable(ReturnSellDocument document, int symbolsInLine,
        CultureInfo[] languages, CancellationToken ct = default)
    {
        var lines = new List<Line>();
        foreach (var x in document.Positions.OrderBy(x => x.SellPositionOrder))
            lines.Add(await NomenclatureLine(x.Nomenclature, x.Mark?.Value, x.Quantity, x.Price, null, x.Total, ct));
        foreach (var x in document.UniversalPositions.OrderBy(x => x.SellPositionOrder))
            lines.Add(new Line(x.Name, null, x.Quantity, (await _unitsRepository.GetById(x.UnitId, ct))?.Name, x.Price, null, x.Total));

        return await Print(new Receipt(document, document.Cashbox, document.Shift, lines.ToArray(), document.Payments,
            document.Total, document.TotalVatAmount,
            _documentQrService.GenerateReturnSellDocumentUrl(document.Company, document.Id, document.OperationDate)), symbolsInLine, languages, ct);
    }

    private async Task<Line> NomenclatureLine(NomenclatureId id, string mark, Quantity quantity, PositiveMoney price,
        PositiveMoney discount, PositiveMoney total, CancellationToken ct)
    {
        var nomenclature = await _nomenclatureRepository.GetById(id, ct);
        return new Line(nomenclature?.Name.Text ?? id.Value.ToString(), mark, quantity, nomenclature?.Unit?.Name, price, discount, total);
    }

    private async Task<DocumentPrintLineDto[]> Print(Receipt receipt, int symbolsInLine, CultureInfo[] languages, CancellationToken ct)
    {
        var document = receipt.Document;
        var company = await _companiesRepository.GetById(document.Company, ct);
        var cashbox = await _cashboxesRepository.GetById(receipt.Cashbox, ct);
        var shift = await _shiftsRepository.GetById(receipt.Shift, ct);
        var employee = await _employeesRepository.GetById(document.Employee, ct);
        var template = await _ticketTemplatesRepository.GetFirst(TicketTemplateSpec.ByCompanyId(document.Company), ct);
        string Label(string key) => string.Join("/", languages.Reverse().Select(x => _localization[key, x]));
        string Unit(LocalizableString unit) => unit is null ? "" : string.Join("/", languages.Reverse().Select(unit.TextBy).Distinct());

        var container = new TicketLinesContainer(symbolsInLine, symbolsInLine / 2);
        if (!string.IsNullOrEmpty(template?.Logo))
            container.AddImage(template.Logo);
        if (!string.IsNullOrEmpty(template?.Header))
            container.AddCenterAlign(template.Header);
        container.AddCenterAlign(company.Name.Text);
        container.AddCenterAlign($"{Label(company.LegalForm == LegalForm.LLP ? "БИН" : "ИИН")} {company.Xin}");
        container.AddBreakLine();
        container.AddCenterAlign(cashbox.Name.Text);
        if (shift is not null)
            container.AddCenterAlign($"{Label("Смена")} {shift.Number}");
        container.AddLeftAlign($"{Label("Чек")} №{document.Number}");
        container.AddLeftAlign($"{Label("Кассир")} {employee?.FullName}");
        container.AddLeftAlign(Label(document.GetDocumentType() == DocumentType.Sell ? "Продажа" : "Возврат продажи").ToUpper());
        container.AddBreakLine();

        var number = 0;
        foreach (var line in receipt.Lines)
        {
            container.AddLeftAlign($"{++number}. {line.Name.Trim()}");
            if (!string.IsNullOrEmpty(line.Mark))
                container.AddLeftAlign($"   {line.Mark}");
            container.AddLeftAlign($"   {Format(line.Quantity)} {Unit(line.Unit)} x {Format(line.Price)}");
            if (line.Discount is not null && line.Discount > 0)
                container.AddTwoSideAlign("   " + Label("Скидка"), Format(line.Discount));
            container.AddTwoSideAlign("   " + Label("Стоимость"), Format(line.Total));
        }

        container.AddBreakLine();
        foreach (var payment in receipt.Payments.OrderBy(x => x.Order))
        {
            var method = await _paymentMethodsRepository.GetById(payment.PaymentMethod, ct);
            container.AddTwoSideAlign(Label(method?.AccountType == AccountType.Cashless ? "Безналичные" : "Наличные") + ":", Format(payment.Sum));
        }

        var change = receipt.Payments.Sum(x => x.Sum.Value) - (receipt.Total?.Value ?? 0);
        if (change > 0)
            container.AddTwoSideAlign(Label("Сдача") + ":", Format(new PositiveMoney(change)));
        container.AddTwoSideAlign(Label("ИТОГО") + ":", Format(receipt.Total), TextStyleType.Bold);
        container.AddLeftAlign(receipt.TotalVatAmount is null
            ? Label("Без НДС")
            : $"{Label("в т.ч. НДС")}: {Format(receipt.TotalVatAmount)}");
        container.AddBreakLine();

        container.AddLeftAlign($"{Label("Время")}: {(DateTimeOffset)document.OperationDate:dd.MM.yyyy HH:mm:ss}");
        if (cashbox.Store?.Address is { } address)
            container.AddLeftAlign(address.Text.Text);
        container.AddQr(receipt.QrCodeUrl);
        if (!string.IsNullOrEmpty(template?.Footer))
            container.AddCenterAlign(template.Footer);

        return container.GetItems();
    }

    private static readonly NumberFormatInfo NumbersFormat = new() { NumberGroupSeparator = " ", NumberDecimalSeparator = "." };

    private static string Format(PositiveMoney money) => (money?.Value ?? 0).ToString("n2", NumbersFormat);

    private static string Format(Quantity quantity) => quantity.Value.ToString("n3", NumbersFormat);
}
