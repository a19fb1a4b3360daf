/*
 * Most methods return the DTO itself, and Refit throws when such a call gets a failed status.
 * Methods that return IApiResponse instead keep the failure in the response, and Content or
 * EnsureSuccess from ApiResponseExtensions throws it. List calls send a PagingViewQueryRequest
 * body and get back a ListResult page; PagedFetcher reads those page by page. A route placeholder
 * in braces is filled from the parameter of the same name.
 */
using Refit;
using Raltefen.Contracts.AccountOperationBasises;
using Raltefen.Contracts.Accounts;
using Raltefen.Contracts.Audit;
using Raltefen.Contracts.Banks;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Buyers;
using Raltefen.Contracts.Cashboxes;
using Raltefen.Contracts.Categories;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using Raltefen.Contracts.Documents.SellDocuments;
using Raltefen.Contracts.Employees;
using Raltefen.Contracts.FiscalShifts;
using Raltefen.Contracts.Nomenclature;
using Raltefen.Contracts.NomenclatureDiscounts;
using Raltefen.Contracts.NomenclaturePrices;
using Raltefen.Contracts.PaymentMethods;
using Raltefen.Contracts.QuickGroups;
using Raltefen.Contracts.RaltefenDesktop;
using Raltefen.Contracts.SellRestrictions;
using Raltefen.Contracts.Shift;
using Raltefen.Contracts.Stores;
using Raltefen.Contracts.TicketTemplates;
using Raltefen.Contracts.Units;
using Raltefen.Contracts.Users;
using Raltefen.Contracts.Warehouses;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

/// <summary>
/// The back end's API. Refit generates the implementation; the remote token is added to every
/// request by RemoteAuthTokenHandler, so no method takes one. Routes follow IRemoteServiceClient;
/// the calls it lacks are given routes in the same style.
/// </summary>
public interface IRaltefenApi
{
    /// <summary>
    /// companyId fills the {companyId} placeholder in the path.
    /// </summary>
    [Get("/api/company/{companyId}/settings")]
    Task<CompanySettingsResponse> GetCompanySettings(Guid companyId, CancellationToken ct);

    [Get("/api/user/companies/{companyId}/authorize")]
    Task<AuthorizedEmployeeResponse> AuthorizeEmployee(Guid companyId, CancellationToken ct);

    [Post("/api/user/companies/authorize-by-code")]
    Task<AuthorizedEmployeeResponse> AuthorizeByCode([Body] AuthorizeEmployeeByCodeRequest request, CancellationToken ct);

    [Get("/api/user/companies")]
    Task<CompanyDto[]> GetAvailableCompanies(CancellationToken ct);

    /// <summary>
    /// viewArchive fills the placeholder in the route's query string, so it is sent as true or
    /// false.
    /// </summary>
    [Get("/api/store?viewArchive={viewArchive}")]
    Task<StoreDto[]> GetAvailableStores(bool viewArchive, CancellationToken ct);

    /// <summary>
    /// The same archive switch as for stores, applied to warehouses.
    /// </summary>
    [Get("/api/warehouse?viewArchive={viewArchive}")]
    Task<WarehouseDto[]> GetAvailableWarehouses(bool viewArchive, CancellationToken ct);

    /// <summary>
    /// Payment methods are listed per cashbox, with the cashbox id taken from the path.
    /// </summary>
    [Get("/api/payment-method/{cashboxId}/all")]
    Task<PaymentMethodShortDto[]> GetPaymentMethods(Guid cashboxId, CancellationToken ct);

    [Get("/api/bank")]
    Task<BankDto[]> GetBanks(CancellationToken ct);

    [Get("/api/unit")]
    Task<UnitDto[]> GetAllUnits(CancellationToken ct);

    [Get("/api/category")]
    Task<CategoryTreeNodeDto[]> GetCategories(CancellationToken ct);

    [Get("/api/quick-group")]
    Task<QuickGroupTreeNodeDto[]> GetQuickGroups(CancellationToken ct);

    /// <summary>
    /// Uses POST although it only reads data, because the paging and criteria travel in the body.
    /// </summary>
    [Post("/api/cashbox/all")]
    Task<ListResult<CashboxListItemDto>> GetAvailableCashboxes([Body] PagingViewQueryRequest<CashboxCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// The cashbox id goes in the path and the bind details in the body; the response is the
    /// BindCashboxResponse DTO.
    /// </summary>
    [Post("/api/cashbox/{cashboxId}/bind")]
    Task<BindCashboxResponse> BindCashbox(Guid cashboxId, [Body] BindCashboxRequest request, CancellationToken ct);

    /// <summary>
    /// Has no result to read, so a failed status is the only outcome that throws.
    /// </summary>
    [Post("/api/cashbox/{cashboxId}/unbind")]
    Task UnbindCashbox(Guid cashboxId, [Body] UnbindCashboxRequest request, CancellationToken ct);

    [Put("/api/cashbox/{cashboxId}/settings")]
    Task ChangeCashboxSettings(Guid cashboxId, [Body] ChangeCashboxSettingsRequest request, CancellationToken ct);

    /// <summary>
    /// includeCover is not in the route, so Refit sends it in the query string.
    /// </summary>
    [Post("/api/nomenclature/all")]
    Task<ListResult<NomenclatureListItemDto>> GetNomenclature([Body] PagingViewQueryRequest<NomenclatureItemCriteriaRequest> request, [Query] bool includeCover, CancellationToken ct);

    /// <summary>
    /// Paged like the other list calls, with universal-name criteria in the body.
    /// </summary>
    [Post("/api/nomenclature/universal-names")]
    Task<ListResult<UniversalNameListItemDto>> GetUniversalNames([Body] PagingViewQueryRequest<UniversalNameCriteriaRequest> request, CancellationToken ct);

    [Put("/api/nomenclature/{nomenclatureId}")]
    Task EditNomenclature(Guid nomenclatureId, [Body] EditNomenclatureRequest request, CancellationToken ct);

    /// <summary>
    /// Reads the current remains for one nomenclature item, taken from the path.
    /// </summary>
    [Get("/api/nomenclature/{nomenclatureId}/remains")]
    Task<ActualRemainsItem[]> GetActualRemains(Guid nomenclatureId, CancellationToken ct);

    /// <summary>
    /// POST with no body: the whole price list comes back at once, without paging.
    /// </summary>
    [Post("/api/price/all")]
    Task<PriceListItemDto[]> GetPrices(CancellationToken ct);

    [Post("/api/nomenclature-discount/all")]
    Task<ListResult<NomenclatureDiscountListItemDto>> GetDiscounts([Body] PagingViewQueryRequest<NomenclatureDiscountCriteriaRequest> request, CancellationToken ct);

    [Post("/api/account/all")]
    Task<ListResult<AccountListItemDto>> GetAccounts([Body] PagingViewQueryRequest<AccountCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// The request object's properties become query-string values through [Query], and the second
    /// language is sent in the X-Secondary-Language header. The response is an IApiResponse, so a
    /// failure comes back in it instead of being thrown.
    /// </summary>
    [Get("/api/sell-document/print-view")]
    Task<IApiResponse<PrintDocumentFormatDto[]>> GetSellPrintView([Query] SellPrintViewRequest request, [Header("X-Secondary-Language")] string secondaryLanguage, CancellationToken ct);

    /// <summary>
    /// The paging criteria go in the body, while debtExcludedFromCashPayment is added to the query
    /// string.
    /// </summary>
    [Post("/api/sell-document/sync")]
    Task<ListResult<SellDocumentSynchronizationDto>> SellDocumentSynchronization([Body] PagingViewQueryRequest<SellDocumentItemCriteriaRequest> request, [Query] bool debtExcludedFromCashPayment, CancellationToken ct);

    /// <summary>
    /// Returns IApiResponse, so a refused document reaches the caller as a response error that
    /// Content() throws.
    /// </summary>
    [Post("/api/sell-document")]
    Task<IApiResponse<CreateSellDocumentResponse>> CreateSellDocument([Body] CreateSellDocumentRequest request, CancellationToken ct);

    /// <summary>
    /// The request and response types are written with their full names, because several namespaces
    /// in use hold a type with the same name.
    /// </summary>
    [Post("/api/sell-document/fiscalize")]
    Task<IApiResponse<Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentResponse>> FiscalizeSellDocument([Body] Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentRequest request, CancellationToken ct);

    [Post("/api/return-sell-document")]
    Task<IApiResponse<CreateReturnSellDocumentResponse>> CreateReturnSellDocument([Body] CreateReturnSellDocumentRequest request, CancellationToken ct);

    [Post("/api/return-sell-document/sync")]
    Task<ListResult<ReturnSellDocumentSynchronizationDto>> GetReturnSellDocuments([Body] PagingViewQueryRequest<ReturnSellDocumentItemCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// Built like the sale print view: criteria in the query and the second language in the header.
    /// </summary>
    [Get("/api/return-sell-document/print-view")]
    Task<IApiResponse<PrintDocumentFormatDto[]>> GetReturnSellPrintView([Query] ReturnSellPrintViewRequest request, [Header("X-Secondary-Language")] string secondaryLanguage, CancellationToken ct);

    /// <summary>
    /// The body is the new buyer and the response is read as a bare Guid.
    /// </summary>
    [Post("/api/buyer")]
    Task<Guid> CreateBuyer([Body] CreateBuyerRequest request, CancellationToken ct);

    [Post("/api/buyer/{buyerId}/acquittance-debt")]
    Task AcquittanceDebt(Guid buyerId, [Body] AcquittanceDebtRequest request, CancellationToken ct);

    [Post("/api/buyer/{buyerId}/accrue-debt")]
    Task AccrueDebt(Guid buyerId, [Body] AccrueDebtRequest request, CancellationToken ct);

    [Get("/api/buyer/{buyerId}")]
    Task<BuyerDto> GetBuyerById(Guid buyerId, CancellationToken ct);

    [Post("/api/buyer/all")]
    Task<ListResult<BuyerDto>> GetBuyers([Body] PagingViewQueryRequest<BuyerCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// The buyer id goes in the path and the paging of the history in the body.
    /// </summary>
    [Post("/api/buyer/{buyerId}/balance-history")]
    Task<ListResult<BuyerBalanceItemResponse>> GetBuyerBalanceHistory(Guid buyerId, [Body] PagingViewQueryRequest<BuyerBalanceItemCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// Bitness, current version and OS build are all sent as query-string values.
    /// </summary>
    [Get("/api/raltefen-desktop/latest")]
    Task<RaltefenDesktopUpdatesDto> GetLatestUpdates([Query] string bitness, [Query] string currentVersion, [Query] int? osBuild, CancellationToken ct);

    [Get("/api/account-operation-basis")]
    Task<AccountOperationBasisDto[]> GetAccountOperationBases(CancellationToken ct);

    /// <summary>
    /// Deposits and withdrawals take the account id from the path and return IApiResponse, so their
    /// failures come back in the response.
    /// </summary>
    [Post("/api/money-operation/{accountId}/deposits")]
    Task<IApiResponse<DepositResponse>> DepositToAccount(Guid accountId, [Body] DepositToAccountRequest request, CancellationToken ct);

    [Post("/api/money-operation/{accountId}/withdrawals")]
    Task<IApiResponse<WithdrawalResponse>> WithdrawFromAccount(Guid accountId, [Body] WithdrawFromAccountRequest request, CancellationToken ct);

    [Post("/api/shift/{cashboxId}/all")]
    Task<ListResult<ShiftListItemDto>> GetShifts(Guid cashboxId, [Body] PagingViewQueryRequest<ShiftCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// The response carries a Guid inside an IApiResponse, so a failed open is returned in the
    /// response and not thrown.
    /// </summary>
    [Post("/api/shift/open")]
    Task<IApiResponse<Guid>> OpenShift([Body] OpenShiftRequest request, CancellationToken ct);

    [Post("/api/shift/close")]
    Task<CloseShiftResponse> CloseShift([Body] CloseShiftRequest request, CancellationToken ct);

    /// <summary>
    /// symbols is an optional query value, and the report is read for the shift taken from the
    /// path.
    /// </summary>
    [Get("/api/shift/{shiftId}/x-report")]
    Task<IApiResponse<PrintDocumentFormatDto[]>> GetXReportPrintView(Guid shiftId, [Query] int? symbols, CancellationToken ct);

    /// <summary>
    /// A fiscal X-report is requested with a body, and it throws on failure because it is not
    /// wrapped in IApiResponse.
    /// </summary>
    [Post("/api/fiscal-shift/x-report")]
    Task<PrintDocumentFormatDto[]> GetFiscalXReportPrintView([Body] XReportRequest request, [Query] int? symbols, CancellationToken ct);

    [Post("/api/fiscal-shift/close")]
    Task<CloseFiscalShiftResponse> CloseFiscalShift([Body] CloseFiscalShiftRequest request, CancellationToken ct);

    [Get("/api/fiscal-shift/print-view")]
    Task<PrintDocumentFormatDto[]> GetFiscalShiftReportPrintView([Query] FiscalShiftPrintViewRequest request, CancellationToken ct);

    /// <summary>
    /// An IApiResponse without content; EnsureSuccess is what turns its failure into an exception.
    /// </summary>
    [Post("/api/audit/canceled-positions")]
    Task<IApiResponse> TrackCanceledPositions([Body] TrackCanceledPositionsRequest request, CancellationToken ct);

    [Get("/api/company/{companyId}/ticket-template")]
    Task<TicketTemplateResponse> GetTicketTemplate(Guid companyId, CancellationToken ct);

    /// <summary>
    /// Returns the sale restrictions for one cashbox, typed as an interface array.
    /// </summary>
    [Get("/api/sell-restriction/{cashboxId}/all")]
    Task<ISellRestrictionDto[]> GetSellRestrictions(Guid cashboxId, CancellationToken ct);

    /// <summary>
    /// Employees are listed page by page with the same paging request as the other list calls.
    /// </summary>
    [Post("/api/employee/all")]
    Task<ListResult<EmployeeListItemDto>> GetEmployees([Body] PagingViewQueryRequest<EmployeeCriteriaRequest> request, CancellationToken ct);
}
