/*
 * Registers the AutoMapper type maps that carry sell documents between the tray's request and
 * response contracts and the connector's use-case commands, repository criteria and DTOs. Incoming
 * create and search requests become commands or criteria. Read results become responses: list
 * items, a sold document prepared for return, a full document view, print lines and creation
 * results. Nested maps are picked up automatically wherever a parent member or collection element
 * has their source and destination types. The map from SellDocumentEntityDto to
 * SellDocumentResponse also casts the stored return type to ReturnTypeEnum explicitly.
 */
using AutoMapper;

using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.Dto;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.ReturnSells.Create;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Sells.FindForReturn.Dto;
using Raltefen.Connector.UseCases.Sells.GetById.Dtos;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using Raltefen.Contracts.Documents.SellDocuments;
using Raltefen.Contracts.Enums;
using Raltefen.Contracts.Nomenclature;

namespace Raltefen.Connector.Tray.Mappings
{
    public partial class SellDocumentMappingProfile : Profile
    {
        /// <summary>
        /// The constructor only registers maps and converts no data itself. Each CreateMap call
        /// applies once a mapper is built from a configuration that includes this profile. Members
        /// that no ForMember call names are still filled by AutoMapper when a source member of the
        /// same name exists.
        /// </summary>
        public SellDocumentMappingProfile()
        {
            // Turns a create-sell request into the command for the sell use case, copying every
            // field by name. Positions, UniversalPositions and Payments are collections.
            // AutoMapper maps each of their elements through the nested maps registered just
            // below, so the three maps that follow must stay in place for this one to work.
            CreateMap<CreateSellDocumentRequest, CreateSellCommand>()
                .ForMember(d => d.StoreId, m => m.MapFrom(s => s.StoreId))
                .ForMember(d => d.CashboxId, m => m.MapFrom(s => s.CashboxId))
                .ForMember(d => d.Date, m => m.MapFrom(s => s.Date))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total))
                .ForMember(d => d.Positions, m => m.MapFrom(s => s.Positions))
                .ForMember(d => d.UniversalPositions, m => m.MapFrom(s => s.UniversalPositions))
                .ForMember(d => d.Payments, m => m.MapFrom(s => s.Payments))
                .ForMember(d => d.BuyerId, m => m.MapFrom(s => s.BuyerId))
                .ForMember(d => d.FiscalizeDocument, m => m.MapFrom(s => s.FiscalizeDocument))
                .ForMember(d => d.DebtExcludedFromCashPayment, m => m.MapFrom(s => s.DebtExcludedFromCashPayment))
                .ForMember(d => d.Debt, m => m.MapFrom(s => s.Debt))
                .ForMember(d => d.BuyerId, m => m.MapFrom(s => s.BuyerId));

            // Each request position becomes a command position with its price, quantity, total,
            // discount, markup, goods id, price id and marks. No value is recalculated here, so
            // the command's total is exactly the total the client sent.
            CreateMap<CreateSellDocumentRequest.Position, CreateSellCommand.Position>()
                .ForMember(d => d.Price, m => m.MapFrom(s => s.Price))
                .ForMember(d => d.Quantity, m => m.MapFrom(s => s.Quantity))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total))
                .ForMember(d => d.Discount, m => m.MapFrom(s => s.Discount))
                .ForMember(d => d.Markup, m => m.MapFrom(s => s.Markup))
                .ForMember(d => d.NomenclatureId, m => m.MapFrom(s => s.NomenclatureId))
                .ForMember(d => d.PriceId, m => m.MapFrom(s => s.PriceId))
                .ForMember(d => d.Marks, m => m.MapFrom(s => s.Marks));

            // Universal positions carry their own name, unit and VAT rate instead of a goods id.
            // That is why this map copies Name, UnitId and VatRate, which the ordinary position
            // map above does not have.
            CreateMap<CreateSellDocumentRequest.UniversalPosition, CreateSellCommand.UniversalPosition>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.UnitId, m => m.MapFrom(s => s.UnitId))
                .ForMember(d => d.VatRate, m => m.MapFrom(s => s.VatRate))
                .ForMember(d => d.Price, m => m.MapFrom(s => s.Price))
                .ForMember(d => d.Quantity, m => m.MapFrom(s => s.Quantity))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total))
                .ForMember(d => d.Discount, m => m.MapFrom(s => s.Discount))
                .ForMember(d => d.Markup, m => m.MapFrom(s => s.Markup))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name));

            // Payments keep their Order value from the request. The optional PosTransaction member
            // is converted by the map that follows.
            CreateMap<CreateSellDocumentRequest.Payment, CreateSellCommand.Payment>()
                .ForMember(d => d.Order, m => m.MapFrom(s => s.Order))
                .ForMember(d => d.PaymentMethodId, m => m.MapFrom(s => s.PaymentMethodId))
                .ForMember(d => d.Sum, m => m.MapFrom(s => s.Sum))
                .ForMember(d => d.PosTransaction, m => m.MapFrom(s => s.PosTransaction));

            // Converts the POS transaction nested in a payment, keeping its type, RRN and result.
            // It is reached only through the PosTransaction member of the payment map above.
            CreateMap<CreateSellDocumentRequest.PosTransaction, CreateSellCommand.PosTransaction>()
                .ForMember(d => d.Type, m => m.MapFrom(s => s.Type))
                .ForMember(d => d.Rrn, m => m.MapFrom(s => s.Rrn))
                .ForMember(d => d.Result, m => m.MapFrom(s => s.Result));

            //Find
            CreateMap<SellDocumentItemCriteriaRequest, SellDocumentItemCriteria>();

            // Search and filter criteria have no ForMember calls, so every member is matched by
            // name. A member renamed on only one side is left unset in the criteria without any
            // error here. The request-to-criteria map above uses these two nested maps for its
            // SearchCriteria and FilterCriteria members.
            CreateMap<SellDocumentItemCriteriaRequest.SearchCriteriaRequest, SellDocumentItemCriteria.SearchCriteria>();

            // Filter criteria follow the same by-name matching rule as the search criteria just
            // above.
            CreateMap<SellDocumentItemCriteriaRequest.FilterCriteriaRequest,
                    SellDocumentItemCriteria.FilterCriteria>();

            // Builds a list row from a repository item. Id, Number and Total are value objects
            // unwrapped through .Value, and the employee is shown by EmployeeName. The ! operator
            // only silences the compiler's nullable warning and adds no runtime check of its own.
            CreateMap<SellDocumentItem, SellDocumentDto>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id!.Value))
                .ForMember(d => d.Number, m => m.MapFrom(s => s.Number!.Value))
                .ForMember(d => d.OperationDate, m => m.MapFrom(s => s.OperationDate!))
                .ForMember(d => d.Employee, m => m.MapFrom(s => s.EmployeeName))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total!.Value))
                .ForMember(d => d.PaymentTypes, m => m.MapFrom(s => s.PaymentTypes))
                .ForMember(d => d.PositionsCount, m => m.MapFrom(s => s.PositionsCount))
                .ForMember(d => d.ReturnType, m => m.MapFrom(s => s.ReturnType))
                .ForMember(d => d.FiscalizationStatus, m => m.MapFrom(s => s.FiscalizationStatus))
                .ForMember(d => d.CashboxId, m => m.MapFrom(s => s.CashboxId))
                .ForMember(d => d.IsSynced, m => m.MapFrom(s => s.IsSynced));

            // Shapes a sold document for the return screen. Change is the only member given a
            // fallback: a missing Change yields 0, while a Change with Value 150 yields 150.
            // Positions, universal positions, payments and card payment details go through the
            // nested maps that follow.
            CreateMap<SellDocumentForReturnDto, SellDocumentForReturnDtoResponse>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Number, m => m.MapFrom(s => s.Number))
                .ForMember(d => d.Change, m => m.MapFrom((s, d) => s.Change?.Value ?? 0))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total))
                .ForMember(d => d.TakenSum, m => m.MapFrom(s => s.TakenSum))
                .ForMember(d => d.Positions, m => m.MapFrom(s => s.Positions))
                .ForMember(d => d.UniversalPositions, m => m.MapFrom(s => s.UniversalPositions))
                .ForMember(d => d.Payments, m => m.MapFrom(s => s.Payments))
                .ForMember(d => d.OperationDate, m => m.MapFrom(s => s.OperationDate))
                .ForMember(d => d.TotalVatAmount, m => m.MapFrom(s => s.TotalVatAmount))
                .ForMember(d => d.BuyerId, m => m.MapFrom(s => s.BuyerId))
                .ForMember(d => d.TrinityCardPaymentDetails, m => m.MapFrom(s => s.TrinityCardPaymentDetails))
                .ForMember(d => d.Debt, m => m.MapFrom(s => s.Debt))
                .ForMember(d => d.PriceRoundingType, m => m.MapFrom(s => s.PriceRoundingType));

            // The source's Initial and Left become InitialQuantity and LeftQuantity. A position
            // sold with quantity 5, of which 2 were already returned, would reach the client as 5
            // and 3 if Left holds the rest. Nomenclature is mapped through whatever registered map
            // matches its source and destination types.
            CreateMap<SellDocumentForReturnDto.Position, SellDocumentForReturnDtoResponse.Position>()
                .ForMember(d => d.Order, m => m.MapFrom(s => s.Order))
                .ForMember(d => d.Price, m => m.MapFrom(s => s.Price))
                .ForMember(d => d.InitialQuantity, m => m.MapFrom(s => s.Initial))
                .ForMember(d => d.LeftQuantity, m => m.MapFrom(s => s.Left))
                .ForMember(d => d.Nomenclature, m => m.MapFrom(s => s.Nomenclature))
                .ForMember(d => d.VatRate, m => m.MapFrom(s => s.VatRate))
                .ForMember(d => d.PriceId, m => m.MapFrom(s => s.PriceId))
                .ForMember(d => d.VatAmount, m => m.MapFrom(s => s.VatAmount))
                .ForMember(d => d.Mark, m => m.MapFrom(s => s.Mark))
                .ForMember(d => d.Marks, m => m.MapFrom(s => s.Marks));

            // Universal positions get the same Initial and Left renaming as ordinary positions.
            // They carry their own name, unit and VAT data because they have no goods record to
            // take these from.
            CreateMap<SellDocumentForReturnDto.UniversalPosition, SellDocumentForReturnDtoResponse.UniversalPosition>()
                .ForMember(d => d.Order, m => m.MapFrom(s => s.Order))
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Price, m => m.MapFrom(s => s.Price))
                .ForMember(d => d.InitialQuantity, m => m.MapFrom(s => s.Initial))
                .ForMember(d => d.LeftQuantity, m => m.MapFrom(s => s.Left))
                .ForMember(d => d.UnitId, m => m.MapFrom(s => s.UnitId))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
                .ForMember(d => d.VatRate, m => m.MapFrom(s => s.VatRate))
                .ForMember(d => d.VatAmount, m => m.MapFrom(s => s.VatAmount));

            // The goods of a line found for return as the client shows them; the selling price is
            // the one of the store the client works in. What the connector does not keep
            // (characteristics, variations, prescripts, suppliers) stays empty.
            CreateMap<Nomenclature, NomenclatureDto>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
                .ForMember(d => d.Article, m => m.MapFrom(s => s.Article.Value))
                .ForMember(d => d.Barcode, m => m.MapFrom(s => s.Barcode!.Value))
                .ForMember(d => d.AdditionalBarcodes, m => m.MapFrom(s => s.AdditionalBarcodes.Select(x => x.Value)))
                .ForMember(d => d.PurchasePrice, m => m.MapFrom(s => s.PurchasePrice.Value))
                .ForMember(d => d.SellPrice, m => m.MapFrom<NomenclatureSellPriceResolver>())
                .ForMember(d => d.QuickGroup, m => m.MapFrom(s => s.QuickGroup == null ? null
                    : new EntityShortDto<Guid> { Id = s.QuickGroup.Id.Value, Name = s.QuickGroup.Name.Text }))
                .ForMember(d => d.VatRate, m => m.MapFrom(s => s.VatRate!.Value))
                .ForMember(d => d.Prices, m => m.MapFrom(s => s.Prices.Select(x => new PriceValueDto { Id = x.Id.Value, Value = x.Value.Value })))
                .ForMember(d => d.ParentId, m => m.MapFrom(s => s.ParentId!.Value))
                .ForMember(d => d.Ntin, m => m.MapFrom(s => s.Ntin!.Value))
                .ForMember(d => d.CurrentMark, m => m.MapFrom(s => s.CurrentMark!.Value))
                .ForMember(d => d.CoverPhotoUrl, m => m.MapFrom(s => s.CoverPhotoServerUrl))
                .ForMember(d => d.Characteristics, m => m.Ignore())
                .ForMember(d => d.ProduceInSell, m => m.Ignore())
                .ForMember(d => d.DefaultPrescript, m => m.Ignore())
                .ForMember(d => d.Variations, m => m.Ignore())
                .ForMember(d => d.SupplierName, m => m.Ignore());

            // Only Order, PaymentMethodId and Sum are named here. Any other member with a matching
            // name on both payment types is still copied by convention.
            CreateMap<SellDocumentForReturnDto.Payment, SellDocumentForReturnDtoResponse.Payment>()
                .ForMember(d => d.Order, m => m.MapFrom(s => s.Order))
                .ForMember(d => d.PaymentMethodId, m => m.MapFrom(s => s.PaymentMethodId))
                .ForMember(d => d.Sum, m => m.MapFrom(s => s.Sum));



            // Card payment details keep the payment's Order, so the client can pair each detail
            // with a payment through the same order value.
            CreateMap<SellDocumentForReturnDto.TrinityCardPaymentDetail, SellDocumentForReturnDtoResponse.TrinityCardPaymentDetail>()
                .ForMember(d => d.Order, m => m.MapFrom(s => s.Order))
                .ForMember(d => d.PaymentSystem, m => m.MapFrom(s => s.PaymentSystem))
                .ForMember(d => d.Rrn, m => m.MapFrom(s => s.Rrn));



            // PaymentMethod is a value object on the source, and only its Value reaches the
            // response.
            CreateMap<SellDocumentForReturnDto.PosTransaction, SellDocumentForReturnDtoResponse.PosTransaction>()
                .ForMember(d => d.Type, m => m.MapFrom(s => s.Type))
                .ForMember(d => d.Rrn, m => m.MapFrom(s => s.Rrn))
                .ForMember(d => d.Result, m => m.MapFrom(s => s.Result))
                .ForMember(d => d.PaymentMethod, m => m.MapFrom(s => s.PaymentMethod!.Value));



            // Copies one printable line with its order, text value, style and type unchanged. The
            // printing side decides how those styles and types look.
            CreateMap<DocumentPrintLineDto, PrintDocumentFormatDto>()
                .ForMember(d => d.Order, m => m.MapFrom(s => s.Order))
                .ForMember(d => d.Value, m => m.MapFrom(s => s.Value))
                .ForMember(d => d.Style, m => m.MapFrom(s => s.Style))
                .ForMember(d => d.Type, m => m.MapFrom(s => s.Type))
                ;

            // Hands the result of creating a sale back to the client. It carries the fiscalization
            // status and error with the document id, so the client learns whether fiscalization
            // failed even though the document exists.
            CreateMap<CreateSellDocumentResponse, SellDocumentCreatedDto>()
                .ForMember(d => d.DocumentId, m => m.MapFrom(s => s.DocumentId))
                .ForMember(d => d.FiscalizationStatus, m => m.MapFrom(s => s.FiscalizationStatus))
                .ForMember(d => d.FiscalizationError, m => m.MapFrom(s => s.FiscalizationError));

            // Return documents report their creation the same way as sales, with the document id,
            // fiscalization status and fiscalization error.
            CreateMap<CreateReturnSellDocumentResponse, ReturnSellDocumentCreatedDto>()
                .ForMember(d => d.DocumentId, m => m.MapFrom(s => s.DocumentId))
                .ForMember(d => d.FiscalizationStatus, m => m.MapFrom(s => s.FiscalizationStatus))
                .ForMember(d => d.FiscalizationError, m => m.MapFrom(s => s.FiscalizationError));


            //Document
            CreateMap<SellDocumentEntityDto, SellDocumentResponse>()
                .ForMember(d => d.Number, m => m.MapFrom(s => s.Number.Value))
                .ForMember(d => d.OperationDate, m => m.MapFrom(s => s.OperationDate))
                .ForMember(d => d.Employee, m => m.MapFrom(s => s.Employee.FullName))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total))
                .ForMember(d => d.Cashbox, m => m.MapFrom(s => s.Cashbox))
                .ForMember(d => d.Store, m => m.MapFrom(s => s.Store))
                .ForMember(d => d.Shift, m => m.MapFrom(s => s.Shift))
                .ForMember(d => d.ReturnType, m => m.MapFrom(s => (ReturnTypeEnum)s.ReturnType!))
                .ForMember(d => d.Positions, m => m.MapFrom(s => s.Positions))
                .ForMember(d => d.UniversalPositions, m => m.MapFrom(s => s.UniversalPositions))
                .ForMember(d => d.Payments, m => m.MapFrom(s => s.Payments))
                .ForMember(d => d.TotalVatAmount, m => m.MapFrom(s => s.TotalVatAmount))
                .ForMember(d => d.FiscalizationStatus, m => m.MapFrom(s => s.FiscalizationStatus))
                .ForMember(d => d.Buyer, m => m.MapFrom(s => s.Buyer))
                .ForMember(d => d.Debt, m => m.MapFrom(s => s.Debt))
                .ForMember(d => d.IsSynced, m => m.MapFrom(s => s.IsSynced));

            // Buyer details in the document view copy id, name, phone number and code one to one.
            // This map is used by the Buyer member of the document response map above.
            CreateMap<SellDocumentEntityDto.BuyerInformation, SellDocumentResponse.BuyerInformation>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
                .ForMember(d => d.PhoneNumber, m => m.MapFrom(s => s.PhoneNumber))
                .ForMember(d => d.Code, m => m.MapFrom(s => s.Code));

            // Shift Id and Number are passed as whole source values, not as their .Value. The
            // destination types must therefore accept them directly or through another registered
            // map or converter.
            CreateMap<Shift, SellDocumentResponse.ShiftInformation>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Number, m => m.MapFrom(s => s.Number));

            // This second map from Nomenclature coexists with the map to NomenclatureDto above
            // because AutoMapper chooses a map by the pair of source and destination types. The
            // document view gets only id, name and unit, while the return screen gets the fuller
            // DTO.
            CreateMap<Nomenclature, SellDocumentResponse.NomenclatureInformation>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
                .ForMember(d => d.Unit, m => m.MapFrom(s => s.Unit));

            // Document view positions include Mark as well as Marks, matching the members on both
            // sides. Nomenclature is mapped through the entity-to-NomenclatureInformation map just
            // above.
            CreateMap<SellDocumentEntityDto.Position, SellDocumentResponse.Position>()
                .ForMember(d => d.Nomenclature, m => m.MapFrom(s => s.Nomenclature))
                .ForMember(d => d.Quantity, m => m.MapFrom(s => s.Quantity))
                .ForMember(d => d.Price, m => m.MapFrom(s => s.Price))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total))
                .ForMember(d => d.VatRate, m => m.MapFrom(s => s.VatRate))
                .ForMember(d => d.VatAmount, m => m.MapFrom(s => s.VatAmount))
                .ForMember(d => d.PriceId, m => m.MapFrom(s => s.PriceId))
                .ForMember(d => d.Discount, m => m.MapFrom(s => s.Discount))
                .ForMember(d => d.Markup, m => m.MapFrom(s => s.Markup))
                .ForMember(d => d.Mark, m => m.MapFrom(s => s.Mark))
                .ForMember(d => d.Marks, m => m.MapFrom(s => s.Marks));

            // Universal positions in the document view copy quantity, price, total, VAT, discount
            // and markup unchanged. They use the position's own name and unit id rather than a
            // goods record.
            CreateMap<SellDocumentEntityDto.UniversalPosition, SellDocumentResponse.UniversalPosition>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
                .ForMember(d => d.Quantity, m => m.MapFrom(s => s.Quantity))
                .ForMember(d => d.UnitId, m => m.MapFrom(s => s.UnitId))
                .ForMember(d => d.Price, m => m.MapFrom(s => s.Price))
                .ForMember(d => d.Total, m => m.MapFrom(s => s.Total))
                .ForMember(d => d.VatRate, m => m.MapFrom(s => s.VatRate))
                .ForMember(d => d.VatAmount, m => m.MapFrom(s => s.VatAmount))
                .ForMember(d => d.Discount, m => m.MapFrom(s => s.Discount))
                .ForMember(d => d.Markup, m => m.MapFrom(s => s.Markup));

            // Payments in the document view carry their order, method id and sum. These are the
            // same three members named for payments on the return screen.
            CreateMap<SellDocumentEntityDto.Payment, SellDocumentResponse.Payment>()
                .ForMember(d => d.Order, m => m.MapFrom(s => s.Order))
                .ForMember(d => d.PaymentMethodId, m => m.MapFrom(s => s.PaymentMethodId))
                .ForMember(d => d.Sum, m => m.MapFrom(s => s.Sum));
        }
    }
}
