/*
 * Turns a document's print data into formatted receipt lines for a given line width. The receipt
 * is built either in one language or with each label shown in two languages. CreatePrintView picks
 * the width and the language mode. The PrintPaperKind overloads turn a paper kind into a width
 * through the paper table, then call the width-based builders. Both builders add the same
 * sequence: company header, shift and cashier, numbered positions, payments, change, total, VAT,
 * time, store address, optional buyer, then the template's advert. Amounts and quantities pass
 * through the shared Format overloads, so they all use the same separators.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Sells.PrintView;
using Raltefen.Contracts.Documents.Common;
using CSharpFunctionalExtensions;
using TextStyleType = Raltefen.Contracts.Documents.Common.TextStyleType;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Raltefen.Connector.Tray.Services.PrintDocumentsView
{
    /// <summary>
    /// Each build creates its own TicketPrintBuilder, so the only state shared between calls is the
    /// localization service and the number format.
    /// </summary>
    public class PrintViewBuilder
    {
        private readonly Connector.UseCases.Services.ILocalizationService _localization;
        /// <summary>
        /// Space as group separator and dot as decimal separator, set once in the constructor and
        /// independent of the thread culture; used by both Format overloads.
        /// </summary>
        private readonly NumberFormatInfo _numbersFormat;

        /// <summary>
        /// Searched in order by GetPaperSize. The first argument is the Regular line width later
        /// handed to the builders, e.g. 32 symbols for the entry built with CashTape57. The entry
        /// built with Other is the fallback for unmatched kinds.
        /// </summary>
        private readonly PaperSize[] _papers = new PaperSize[]
        {
            new PaperSize(32, 16, PrintPaperKind.CashTape57),
            new PaperSize(48, 24, default(PrintPaperKind)),
            new PaperSize(86, 43, PrintPaperKind.A4),
            new PaperSize(134, 67, PrintPaperKind.A4Landscape),
            new PaperSize(0, 0, PrintPaperKind.Other)
        };

        public PrintViewBuilder(Connector.UseCases.Services.ILocalizationService localization)
        {
            _localization = localization;
            _numbersFormat = new NumberFormatInfo
            {
                NumberGroupSeparator = " ",
                NumberDecimalSeparator = "."
            };
        }

        private PaperSize GetPaperSize(PrintPaperKind paperKind)
        {
            // Takes the first entry whose PaperKind contains the requested kind; Single below
            // throws unless exactly one entry contains Other.
            PaperSize paper = _papers.FirstOrDefault(x => x.PaperKind.Contains(paperKind));
            if (paper == null)
            {
                paper = _papers.Single(u => u.PaperKind.Contains(PrintPaperKind.Other));
            }
            return paper;
        }

        /// <summary>
        /// The print view a document's print-view request gets: the given width (or the default
        /// paper's), in the program's language or, with a known secondary language, in both.
        /// </summary>
        public Result<PrintDocumentFormatDto[]> CreatePrintView(DocumentPrintDto dto, int? symbols, string? secondaryLanguage)
        {
            // Example: symbols = null takes the Regular width of the entry found for
            // default(PrintPaperKind), 48 from the entry built with that value, unless an earlier
            // entry also contains it.
            var width = symbols ?? GetPaperSize(default).Regular;
            // An empty or null language skips the lookup, and whenever TryGetCulture returns null
            // the single-language receipt is built.
            var secondary = string.IsNullOrEmpty(secondaryLanguage) ? null : LocalizationService.TryGetCulture(secondaryLanguage);
            return secondary is null
                ? CreateTicketPrintTextForm(dto, width, TicketTemplate.Default)
                : CreateTicketTwoLanguagePrintTextForm(dto, width, TicketTemplate.Default, secondary);
        }

        public Result<PrintDocumentFormatDto[]> CreateTicketPrintTextForm(DocumentPrintDto dto, PrintPaperKind paperKind, TicketTemplate template)
        {
            var paper = GetPaperSize(paperKind);

            // The paper kind only chooses the Regular width; the width-based overload builds the
            // receipt.
            return CreateTicketPrintTextForm(dto, paper.Regular, template);
        }

        public Result<PrintDocumentFormatDto[]> CreateTicketPrintTextForm(DocumentPrintDto dto, int regularSymbolsInLine, TicketTemplate template)
        {
            // The second argument is always half the regular width, e.g. 48 gives 24, the same
            // pairs as in the paper table.
            var builder = new TicketPrintBuilder(regularSymbolsInLine, regularSymbolsInLine / 2);

            var storeName = dto.Cashbox.Company.Name.Text;
            var companyXin = dto.Cashbox.Company.Xin;

            builder.AddCenterAlign(storeName);


            // LLP companies get the label for the first key, every other legal form the second;
            // the Xin printed after it is the same either way.
            string bin = dto.Cashbox.Company.LegalForm == LegalForm.LLP ?
                _localization["БИН"] : _localization["ИИН"];

            builder.AddCenterAlign($"{bin} {companyXin}");

            builder.AddBreakLine();

            builder.AddCenterAlign(dto.Cashbox.Name.Text);

            var shiftNumber = dto.Shift.Number;
            builder.AddCenterAlign($"{_localization["Смена"]} {shiftNumber}");

            var documentNumber = dto.Number;
            builder.AddLeftAlign($"{_localization["Чек"]} №{documentNumber}");


            string cashierFullName = dto.Employee.FullName;
            builder.AddLeftAlign(_localization["Кассир"] + " " + cashierFullName);

            string operationTypeName = GetOperationTypeLocalization(dto.DocumentType);

            builder.AddLeftAlign(operationTypeName);

            builder.AddBreakLine();
            // The counter is not reset between the two position loops, so two positions followed
            // by one universal position are numbered 1, 2, 3.
            int number = 0;
            foreach (var position in dto.Positions)
            {
                number += 1;
                string prefix = $"{number}";
                // Three spaces put continuation lines under the item name for one-digit numbers,
                // where "1. " is also three characters wide.
                string prefixPad = string.Empty.PadLeft(3, ' ');

                builder.AddLeftAlign(prefix + ". " + position.Nomenclature.Name.Text.Trim());

                // Printed only for a non-empty Mark; universal positions have no mark line.
                if (!string.IsNullOrEmpty(position.Mark))
                {
                    builder.AddLeftAlign($"{prefixPad}{position.Mark}");
                }

                // Example: quantity 2 at price 1500 prints as "2.000 <unit> x 1 500.00" after the
                // padding.
                builder.AddLeftAlign($"{prefixPad}{Format(position.Quantity)} {position.Nomenclature.Unit.Name.Text} x {Format(position.Price)}");

                // A discount line appears only when the discount is set and positive; the cost
                // line after it always prints.
                if (position.Discount != null && position.Discount > 0)
                {
                    builder.AddTwoSideAlign(prefixPad + _localization["Скидка"], Format(position.Discount));
                }

                builder.AddTwoSideAlign(prefixPad + _localization["Стоимость"], Format(position.Total));
            }

            foreach (var position in dto.UniversalPositions)
            {
                number += 1;
                string prefix = $"{number}";
                string prefixPad = string.Empty.PadLeft(3, ' ');

                builder.AddLeftAlign(prefix + ". " + position.Name.Trim());

                builder.AddLeftAlign($"{prefixPad}{Format(position.Quantity)} {position.Unit.Name.Text} x {Format(position.Price)}");

                if (position.Discount != null && position.Discount > 0)
                {
                    builder.AddTwoSideAlign(prefixPad + _localization["Скидка"], Format(position.Discount));
                }

                builder.AddTwoSideAlign(prefixPad + _localization["Стоимость"], Format(position.Total));
            }

            builder.AddBreakLine();

            // One line per payment in the order of dto.Payments; the label comes from
            // GetPaymentTypeLocalization, which maps only two account types.
            foreach (var payment in dto.Payments)
            {
                string paymentMethod = GetPaymentTypeLocalization(payment.AccountType);

                builder.AddTwoSideAlign(paymentMethod + ":", Format(payment.Sum));
            }

            // Zero or negative change leaves no line.
            if (dto.Change > 0)
            {
                builder.AddTwoSideAlign(_localization["Сдача"] + ":", Format(dto.Change));
            }

            builder.AddTwoSideAlign(_localization["ИТОГО"] + ":", Format(dto.Total), TextStyleType.Bold);

            // Only dto.Positions are checked, not UniversalPositions. If any position has both
            // rate and amount, the shown rate is 12 when some position has rate 12 and 0
            // otherwise. The amount is dto.TotalVatAmount, not a sum over positions.
            if (dto.Positions.Any(x => x.VatRate != null && x.VatAmount != null))
            {
                decimal rate = dto.Positions.Any(x => x.VatRate == 12) ? 12 : 0;
                // The localized text serves as a composite format string, so the rate lands
                // wherever its placeholder sits.
                builder.AddTwoSideAlign(string.Format(_localization["НДС в т.ч."], rate) + ":", Format(dto.TotalVatAmount));
            }
            else
            {
                builder.AddLeftAlign(_localization["Без НДС"]);
            }

            builder.AddBreakLine();


            var opdate = (DateTimeOffset)dto.OperationDate;
            // Day.month.year with 24-hour time and seconds.
            builder.AddLeftAlign($"{_localization["Время"]}: {opdate:dd.MM.yyyy HH:mm:ss}");


            var address = dto.Cashbox.Store.Address.Text.Text;

            builder.AddLeftAlign(address);

            builder.AddBreakLine();


            // Buyer lines appear only when a buyer is set; a missing buyer code leaves an empty
            // right side next to the formatted phone number.
            if (dto.Buyer != null)
            {
                builder.AddLeftAlign(_localization["Покупатель"] ?? "");
                builder.AddLeftAlign(dto.Buyer.Name);
                builder.AddTwoSideAlign(dto.Buyer.PhoneNumber.Pretty(), dto.Buyer.Code ?? string.Empty);
                builder.AddBreakLine();
            }

            // The advert always closes the receipt; TestTicketTemplate supplies different text.
            builder.AddCenterAlign(template.Advert);


            return builder.GetItems();
        }

        public Result<PrintDocumentFormatDto[]> CreateTicketTwoLanguagePrintTextForm(DocumentPrintDto dto, PrintPaperKind paperKind, TicketTemplate template, CultureInfo secondaryLang)
        {
            // The paper kind only chooses the Regular width for the width-based two-language
            // overload.
            var paper = GetPaperSize(paperKind);

            return CreateTicketTwoLanguagePrintTextForm(dto, paper.Regular, template, secondaryLang);
        }

        public Result<PrintDocumentFormatDto[]> CreateTicketTwoLanguagePrintTextForm(DocumentPrintDto dto, int regularSymbolsInLine, TicketTemplate template, CultureInfo secondaryLang)
        {
            // The thread's culture at call time is the main language. Every two-language label
            // prints the secondary text first, then a slash, then the main text.
            var mainLanguage = Thread.CurrentThread.CurrentCulture;
            var builder = new TicketPrintBuilder(regularSymbolsInLine, regularSymbolsInLine / 2);

            var storeName = dto.Cashbox.Company.Name.Text;
            var companyXin = dto.Cashbox.Company.Xin;

            builder.AddCenterAlign(storeName);


            // Unlike the single-language form, the raw key is kept here, and GetTwoLangResource
            // translates it into both languages.
            string bin = dto.Cashbox.Company.LegalForm == LegalForm.LLP ?
                "БИН" : "ИИН";

            builder.AddCenterAlign($"{GetTwoLangResource(bin, mainLanguage, secondaryLang)} {companyXin}");

            builder.AddBreakLine();

            builder.AddCenterAlign(dto.Cashbox.Name.Text);

            var shiftNumber = dto.Shift.Number;
            builder.AddCenterAlign($"{GetTwoLangResource("Смена", mainLanguage, secondaryLang)} {shiftNumber}");

            var documentNumber = dto.Number;
            builder.AddLeftAlign($"{GetTwoLangResource("Чек", mainLanguage, secondaryLang)} №{documentNumber}");


            string cashierFullName = dto.Employee.FullName;
            builder.AddLeftAlign(GetTwoLangResource("Кассир", mainLanguage, secondaryLang) + " " + cashierFullName);

            string operationTypeName = GetOperationTypeTwoLocalization(dto.DocumentType, mainLanguage, secondaryLang);

            builder.AddLeftAlign(operationTypeName);

            builder.AddBreakLine();
            int number = 0;
            foreach (var position in dto.Positions)
            {
                number += 1;
                string prefix = $"{number}";
                string prefixPad = string.Empty.PadLeft(3, ' ');

                builder.AddLeftAlign(prefix + ". " + position.Nomenclature.Name.Text.Trim());

                if (!string.IsNullOrEmpty(position.Mark))
                {
                    builder.AddLeftAlign($"{prefixPad}{position.Mark}");
                }

                // Unit names follow the same secondary/main order as the labels, read per culture
                // with TextBy; item names print as stored.
                builder.AddLeftAlign($"{prefixPad}{Format(position.Quantity)} {position.Nomenclature.Unit.Name.TextBy(secondaryLang)}/{position.Nomenclature.Unit.Name.TextBy(mainLanguage)} x {Format(position.Price)}");

                if (position.Discount != null && position.Discount > 0)
                {
                    builder.AddTwoSideAlign(prefixPad + GetTwoLangResource("Скидка", mainLanguage, secondaryLang), Format(position.Discount));
                }

                builder.AddTwoSideAlign(prefixPad + GetTwoLangResource("Стоимость", mainLanguage, secondaryLang), Format(position.Total));
            }

            foreach (var position in dto.UniversalPositions)
            {
                number += 1;
                string prefix = $"{number}";
                string prefixPad = string.Empty.PadLeft(3, ' ');

                builder.AddLeftAlign(prefix + ". " + position.Name.Trim());

                builder.AddLeftAlign($"{prefixPad}{Format(position.Quantity)} {position.Unit.Name.TextBy(secondaryLang)}/{position.Unit.Name.TextBy(mainLanguage)} x {Format(position.Price)}");

                if (position.Discount != null && position.Discount > 0)
                {
                    builder.AddTwoSideAlign(prefixPad + GetTwoLangResource("Скидка", mainLanguage, secondaryLang), Format(position.Discount));
                }

                builder.AddTwoSideAlign(prefixPad + GetTwoLangResource("Стоимость", mainLanguage, secondaryLang), Format(position.Total));
            }

            builder.AddBreakLine();

            foreach (var payment in dto.Payments)
            {
                string paymentMethod = GetPaymentTypeTwoLocalization(payment.AccountType, mainLanguage, secondaryLang);

                builder.AddTwoSideAlign(paymentMethod + ":", Format(payment.Sum));
            }

            if (dto.Change > 0)
            {
                builder.AddTwoSideAlign(GetTwoLangResource("Сдача", mainLanguage, secondaryLang) + ":", Format(dto.Change));
            }

            // Label and amount are added as two separate bold items, left then right, instead of
            // the single two-side call used in the single-language form.
            builder.AddLeftAlign(GetTwoLangResource("ИТОГО", mainLanguage, secondaryLang) + ":", TextStyleType.Bold);
            builder.AddRightAlign(Format(dto.Total), TextStyleType.Bold);

            if (dto.Positions.Any(x => x.VatRate != null && x.VatAmount != null))
            {
                decimal rate = dto.Positions.Any(x => x.VatRate == 12) ? 12 : 0;
                // string.Format runs on the combined text, so a placeholder in either half
                // receives the rate.
                builder.AddTwoSideAlign(string.Format(GetTwoLangResource("НДС в т.ч.", mainLanguage, secondaryLang), rate) + ":", Format(dto.TotalVatAmount));
            }
            else
            {
                builder.AddLeftAlign(GetTwoLangResource("Без НДС", mainLanguage, secondaryLang));
            }

            builder.AddBreakLine();


            var opdate = (DateTimeOffset)dto.OperationDate;
            builder.AddLeftAlign($"{GetTwoLangResource("Время", mainLanguage, secondaryLang)}: {opdate:dd.MM.yyyy HH:mm:ss}");


            var address = dto.Cashbox.Store.Address.Text.Text;

            builder.AddLeftAlign(address);

            builder.AddBreakLine();


            if (dto.Buyer != null)
            {
                builder.AddLeftAlign(GetTwoLangResource("Покупатель", mainLanguage, secondaryLang));
                builder.AddLeftAlign(dto.Buyer.Name);
                builder.AddTwoSideAlign(dto.Buyer.PhoneNumber.Pretty(), dto.Buyer.Code ?? string.Empty);
                builder.AddBreakLine();
            }

            builder.AddCenterAlign(template.Advert);

            return builder.GetItems();
        }

        private string Format(Money? money)
        {
            // A null amount prints as zero. Example: 1234.5 becomes "1 234.50".
            return (money ?? Money.Zero).Value.ToString("n2", _numbersFormat);
        }

        private string Format(Quantity number)
        {
            // Quantities always show three decimals, e.g. 2 becomes "2.000".
            return number.Value.ToString("n3", _numbersFormat);
        }

        private string GetTwoLangResource(string resourceKey, CultureInfo mainLang, CultureInfo secondaryLang)
        {
            // Both halves come from the same localization indexer with an explicit culture, e.g.
            // key K gives "<K in secondary>/<K in main>".
            string result = _localization[resourceKey, secondaryLang] + "/" + _localization[resourceKey, mainLang];

            return result;
        }

        private string GetOperationTypeTwoLocalization(DocumentType documentType, CultureInfo mainLang, CultureInfo secondaryLang)
        {
            // All seven labels are rebuilt and localized on every call; a document type outside
            // these seven throws KeyNotFoundException.
            Dictionary<DocumentType, string> paymentNames = new Dictionary<DocumentType, string>()
            {
                { DocumentType.Acceptance, GetTwoLangResource("Приёмка", mainLang, secondaryLang) },
                { DocumentType.Posting, GetTwoLangResource("Оприходование", mainLang, secondaryLang) },
                { DocumentType.WriteOff, GetTwoLangResource("Списание", mainLang, secondaryLang) },
                { DocumentType.Revision, GetTwoLangResource("Ревизия", mainLang, secondaryLang) },
                { DocumentType.Movement, GetTwoLangResource("Перемещение", mainLang, secondaryLang) },
                { DocumentType.Sell, GetTwoLangResource("Продажа", mainLang, secondaryLang) },
                { DocumentType.ReturnSell, GetTwoLangResource("Возврат продажи", mainLang, secondaryLang) },
            };

            // ToUpper uses the current culture's casing rules and applies to both halves of the
            // slash-separated text.
            return paymentNames[documentType].ToUpper();
        }

        private string GetOperationTypeLocalization(DocumentType documentType)
        {
            // Same seven types as the two-language map; any other type throws
            // KeyNotFoundException.
            Dictionary<DocumentType, string> paymentNames = new Dictionary<DocumentType, string>()
            {
                { DocumentType.Acceptance, _localization["Приёмка"] },
                { DocumentType.Posting, _localization["Оприходование"] },
                { DocumentType.WriteOff, _localization["Списание"] },
                { DocumentType.Revision, _localization["Ревизия"] },
                { DocumentType.Movement, _localization["Перемещение"] },
                { DocumentType.Sell, _localization["Продажа"] },
                { DocumentType.ReturnSell, _localization["Возврат продажи"] },
            };

            return paymentNames[documentType].ToUpper();
        }

        private string GetPaymentTypeLocalization(AccountType accountType)
        {
            Dictionary<AccountType, string> paymentNames = new Dictionary<AccountType, string>()
            {
                { AccountType.Cash, _localization["Наличные"] },
                { AccountType.Cashless, _localization["Безналичные"] },
            };

            // Only Cash and Cashless are mapped; any other account type throws KeyNotFoundException.
            return paymentNames[accountType];
        }

        private string GetPaymentTypeTwoLocalization(AccountType accountType, CultureInfo mainLang, CultureInfo secondaryLang)
        {
            // The cashless entry uses a different resource key from the single-language mapping,
            // so the two receipt forms can word card payments differently.
            var paymentNames = new Dictionary<AccountType, string>()
            {
                { AccountType.Cash, GetTwoLangResource("Наличные", mainLang, secondaryLang) },
                { AccountType.Cashless, GetTwoLangResource("Банковская карта", mainLang, secondaryLang) },
            };

            return paymentNames[accountType];
        }
    }

    /// <summary>
    /// Supplies the closing advert line; CreatePrintView passes the shared Default instance, and
    /// subclasses override Advert to change that line.
    /// </summary>
    public class TicketTemplate
    {
        public static TicketTemplate Default = new TicketTemplate();

        public virtual string Advert => "RECEIPTS.EXAMPLE";
    }
}
