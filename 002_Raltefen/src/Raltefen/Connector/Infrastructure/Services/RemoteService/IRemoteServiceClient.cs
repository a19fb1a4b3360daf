/*
 * Declares the HTTP API of the remote back end as a Refit interface: Refit builds the
 * implementation, turning each method into a request from its verb and route attributes and
 * deserializing the response into the return type. Authenticate or Refresh produces the tokens the
 * other calls need, because most methods take a string marked Authorize("Bearer"), which Refit
 * sends as an Authorization header with the Bearer scheme. Methods that create documents, shifts
 * or money movements also take correlation and instance identifiers, which are sent as custom
 * headers. Methods returning a plain Task yield no payload and complete once the server answers
 * with a success status.
 */
using Refit;
using Raltefen.Contracts.Auth;
using Raltefen.Contracts.Categories;
using Raltefen.Contracts.Employees;
using Raltefen.Contracts.RaltefenDesktop;
using Raltefen.Contracts.Stores;
using Raltefen.Contracts.PaymentMethods;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Units;
using Raltefen.Contracts.Warehouses;
using Raltefen.Contracts.Cashboxes;
using Raltefen.Contracts.Documents.SellDocuments;
using Raltefen.Contracts.NomenclaturePrices;
using Raltefen.Contracts.Buyers;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Contracts.Shift;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Banks;
using Raltefen.Contracts.Nomenclature;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using Raltefen.Contracts.Accounts;
using Raltefen.Contracts.AccountOperationBasises;
using Raltefen.Contracts.FiscalShifts;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

public interface IRemoteServiceClient
{
    /// <summary>
    /// Sends the credentials as the request body with no bearer token, so it can be called before
    /// any token exists.
    /// </summary>
    [Post("/api/auth")]
    Task<AuthenticationResponse> Authenticate([Body] UserAuthenticationRequest request, CancellationToken ct);

    /// <summary>
    /// Trades a refresh token for a new AuthenticationResponse and, like Authenticate, needs no
    /// Authorization header.
    /// </summary>
    [Post("/api/auth/refresh")]
    Task<AuthenticationResponse> Refresh([Body] RefreshTokenRequest request, CancellationToken ct);

    [Get("/api/user/companies")]
    Task<CompanyDto[]> GetAvailableCompanies([Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// Refit fills the companyId placeholder in the route from the parameter of the same name, and
    /// every other route placeholder in this interface is filled the same way.
    /// </summary>
    [Get("/api/company/{companyId}/settings")]
    Task<CompanySettingsResponse> GetCompanySettings(Guid companyId, [Authorize("Bearer")] string token, CancellationToken ct);

    [Get("/api/unit")]
    Task<UnitDto[]> GetAllUnits([Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// The companyId names the company to authorize against, while the caller's current token
    /// travels in the Authorization header.
    /// </summary>
    [Get("/api/user/companies/{companyId}/authorize")]
    Task<AuthorizedEmployeeResponse> AuthorizeEmployee(Guid companyId, [Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// The viewArchive placeholder sits in the query part of the route template, so the boolean is
    /// formatted into the query string.
    /// </summary>
    [Get("/api/store?viewArchive={viewArchive}")]
    Task<StoreDto[]> GetAvailableStores(bool viewArchive, [Authorize("Bearer")] string token, CancellationToken ct);

    [Get("/api/warehouse?viewArchive={viewArchive}")]
    Task<WarehouseDto[]> GetAvailableWarehouses(bool viewArchive, [Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// Listing calls like this one POST a PagingViewQueryRequest body holding the filter criteria
    /// and paging, and return a ListResult page instead of a bare array.
    /// </summary>
    [Post("/api/cashbox/all")]
    Task<ListResult<CashboxListItemDto>> GetAvailableCashboxes([Body] PagingViewQueryRequest<CashboxCriteriaRequest> request, [Authorize("Bearer")] string token, CancellationToken ct);

    [Get("/api/payment-method/{cashboxId}/all")]
    Task<PaymentMethodShortDto[]> GetPaymentMethods(Guid cashboxId, [Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// EmployeeId is a domain value object rather than a Guid, so Refit's URL parameter formatter
    /// turns it into the path segment, as with the other typed ids used in routes.
    /// </summary>
    [Get("/api/employee/{employeeId}")]
    Task<EmployeeDto> GetEmployee(EmployeeId employeeId, [Authorize("Bearer")] string accessValue, CancellationToken ct);

    [Get("/api/bank")]
    Task<BankDto[]> GetBanks([Authorize("Bearer")] string token, CancellationToken ct);

    [Get("/api/category")]
    Task<CategoryTreeNodeDto[]> GetCategories([Authorize("Bearer")] string token, CancellationToken ct);

    [Get("/api/shift/last/{cashboxId}")]
    Task<ShiftDto> GetLastShift(Guid cashboxId, [Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// The request has no Body attribute, but as the only unbound complex parameter of a POST,
    /// Refit sends it as the body, which also applies to the other unattributed request objects on
    /// POST and PUT routes. The returned Guid is the identifier the server gives the shift.
    /// </summary>
    [Post("/api/shift/open")]
    Task<Guid> OpenShift(OpenShiftRequest request, [Header("X-Correlation-Id")] string correlationId, [Header("X-Instance-Id")] string instanceId, [Authorize("Bearer")] string token, CancellationToken ct);

    [Post("/api/shift/close")]
    Task CloseShift(CloseShiftRequest request, [Header("X-Correlation-Id")] string correlationId, [Header("X-Instance-Id")] string instanceId, [Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// BindCashbox and UnbindCashbox are a pair on the same cashbox route, one returning the
    /// binding details and the other only a completion.
    /// </summary>
    [Post("/api/cashbox/{cashboxId}/bind")]
    Task<BindCashboxResponse> BindCashbox(Guid cashboxId, BindCashboxRequest request, [Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// Document creation carries both X-Correlation-Id and X-Instance-Id, whose values are whatever
    /// the caller supplies, together with the bearer token.
    /// </summary>
    [Post("/api/sell-document")]
    Task<CreateSellDocumentResponse> CreateSellDocument(CreateSellDocumentRequest request, [Header("X-Correlation-Id")] string correlationId, [Header("X-Instance-Id")] string instanceId, [Authorize("Bearer")] string token, CancellationToken ct);

    [Post("/api/return-sell-document")]
    Task<CreateReturnSellDocumentResponse> CreateReturnSellDocument(CreateReturnSellDocumentRequest request, [Header("X-Correlation-Id")] string correlationId, [Header("X-Instance-Id")] string instanceId, [Authorize("Bearer")] string token, CancellationToken ct);

    [Post("/api/cashbox/{cashboxId}/unbind")]
    Task UnbindCashbox(Guid cashboxId, UnbindCashboxRequest request, [Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// Parameter order does not matter to Refit, since the token and the body are identified by
    /// their attributes rather than their position.
    /// </summary>
    [Post("/api/sell-document/all")]
    Task<ListResult<SellDocumentDto>> GetSellDocuments([Authorize("Bearer")] string token, [Body] PagingViewQueryRequest<SellDocumentItemCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// Uses the same criteria type as GetSellDocuments but a separate sync route with its own
    /// result type.
    /// </summary>
    [Post("/api/sell-document/sync")]
    Task<ListResult<SellDocumentSynchronizationDto>> SellDocumentSynchronization([Authorize("Bearer")] string token, [Body] PagingViewQueryRequest<SellDocumentItemCriteriaRequest> request, CancellationToken ct);

    [Post("/api/return-sell-document/sync")]
    Task<ListResult<ReturnSellDocumentSynchronizationDto>> ReturnSellDocumentSynchronization([Authorize("Bearer")] string token, [Body] PagingViewQueryRequest<ReturnSellDocumentItemCriteriaRequest> request, CancellationToken ct);

    [Post("/api/buyer/all")]
    Task<ListResult<BuyerDto>> GetBuyers([Authorize("Bearer")] string token, [Body] PagingViewQueryRequest<BuyerCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// The buyerId goes into the route, while the body holds the paging and criteria for the
    /// history entries.
    /// </summary>
    [Post("/api/buyer/{buyerId}/balance-history")]
    Task<ListResult<BuyerBalanceItemResponse>> GetBuyerBalanceHistory([Authorize("Bearer")] string token, Guid buyerId, [Body] PagingViewQueryRequest<BuyerBalanceItemCriteriaRequest> request, CancellationToken ct);

    [Post("/api/nomenclature/all")]
    Task<ListResult<NomenclatureListItemDto>> GetNomenclature([Authorize("Bearer")] string token, [Body] PagingViewQueryRequest<NomenclatureItemCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// Although this is a POST, it declares no body parameter, so the request carries only the
    /// Authorization header.
    /// </summary>
    [Post("/api/price/all")]
    Task<PriceListItemDto[]> GetPrices([Authorize("Bearer")] string token, CancellationToken ct);

    [Post("/api/nomenclature/universal-names")]
    Task<ListResult<UniversalNameListItemDto>> GetUniversalNames([Authorize("Bearer")] string token, [Body] PagingViewQueryRequest<UniversalNameCriteriaRequest> request, CancellationToken ct);

    [Put("/api/account/{accountId}")]
    Task EditAccount([Authorize("Bearer")] string token, Guid accountId, EditAccountRequest request, CancellationToken ct);

    [Get("/api/account/{accountId}")]
    Task<AccountDto> GetAccountById([Authorize("Bearer")] string token, Guid accountId, CancellationToken ct);

    /// <summary>
    /// The Query attribute flattens the request object into query-string parameters, and the
    /// secondary language travels as a custom header.
    /// </summary>
    [Get("/api/sell-document/print-view")]
    Task<PrintDocumentFormatDto[]> GetSellPrintView([Header("X-Secondary-Language")] string secondaryLanguage, [Authorize("Bearer")] string token, [Query] SellPrintViewRequest request, CancellationToken ct);

    [Get("/api/return-sell-document/print-view")]
    Task<PrintDocumentFormatDto[]> GetReturnSellPrintView([Header("X-Secondary-Language")] string secondaryLanguage, [Authorize("Bearer")] string token, [Query] ReturnSellPrintViewRequest request, CancellationToken ct);

    [Post("/api/account/all")]
    Task<ListResult<AccountListItemDto>> GetAccounts([Authorize("Bearer")] string token, [Body] PagingViewQueryRequest<AccountCriteriaRequest> request, CancellationToken ct);

    /// <summary>
    /// Sends X-Correlation-Id but, unlike document and shift creation, no X-Instance-Id.
    /// </summary>
    [Post("/api/buyer")]
    Task<Guid> CreateBuyer([Authorize("Bearer")] string token, [Body] CreateBuyerRequest request, [Header("X-Correlation-Id")] string correlationId, CancellationToken ct);

    [Post("/api/buyer/{buyerId}/acquittance-debt")]
    Task AcquittanceDebt([Authorize("Bearer")] string token, BuyerId buyerId, [Body] AcquittanceDebtRequest request, [Header("X-Correlation-Id")] string correlationId, CancellationToken ct);

    [Post("/api/buyer/{buyerId}/accrue-debt")]
    Task AccrueDebt([Authorize("Bearer")] string token, BuyerId buyerId, [Body] AccrueDebtRequest request, [Header("X-Correlation-Id")] string correlationId, CancellationToken ct);

    [Get("/api/buyer/{buyerId}")]
    Task<BuyerDto> GetBuyerById([Authorize("Bearer")] string token, BuyerId buyerId, CancellationToken ct);

    /// <summary>
    /// Carries no token, so update checks can run without signing in, and bitness and
    /// currentVersion go out as query parameters.
    /// </summary>
    [Get("/api/raltefen-desktop/latest")]
    Task<RaltefenDesktopUpdatesDto> GetLatestUpdates([Query] string bitness, [Query] string currentVersion, CancellationToken ct);

    [Get("/api/account-operation-basis")]
    Task<AccountOperationBasisDto[]> GetAccountOperationBases([Authorize("Bearer")] string token, CancellationToken ct);

    /// <summary>
    /// Deposit and withdrawal share the money-operation route prefix and differ only in the final
    /// segment and the request and response types.
    /// </summary>
    [Post("/api/money-operation/{accountId}/deposits")]
    Task<DepositResponse> DepositToAccount([Authorize("Bearer")] string token, AccountId accountId, [Body] DepositToAccountRequest request, [Header("X-Correlation-Id")] string correlationId, CancellationToken ct);

    [Post("/api/money-operation/{accountId}/withdrawals")]
    Task<WithdrawalResponse> WithdrawFromAccount([Authorize("Bearer")] string token, AccountId accountId, [Body] WithdrawFromAccountRequest request, [Header("X-Correlation-Id")] string correlationId, CancellationToken ct);

    /// <summary>
    /// The symbols argument is not in the route template, so on this GET Refit sends it as a query
    /// parameter.
    /// </summary>
    [Get("/api/shift/{shiftId}/x-report")]
    Task<PrintDocumentFormatDto[]> GetXReport([Authorize("Bearer")] string token, ShiftId shiftId, int? symbols, CancellationToken ct);

    /// <summary>
    /// Unlike GetXReport, the fiscal variant POSTs a request body instead of addressing a shift id
    /// in the route.
    /// </summary>
    [Post("/api/fiscal-shift/x-report")]
    Task<PrintDocumentFormatDto[]> GetFiscalXReport([Authorize("Bearer")] string token, XReportRequest request, CancellationToken ct);

    [Post("/api/fiscal-shift/close")]
    Task<CloseFiscalShiftResponse> CloseFiscalShift([Authorize("Bearer")] string token, CloseFiscalShiftRequest request, CancellationToken ct);

    /// <summary>
    /// Declares no Authorize parameter, so no bearer header is added to this print-view request.
    /// </summary>
    [Get("/api/fiscal-shift/print-view")]
    Task<PrintDocumentFormatDto[]> FiscalShiftPrintView(FiscalShiftPrintViewRequest request, CancellationToken ct);

    /// <summary>
    /// The nomenclatureId is placed in the route, and the edit request goes as the PUT body
    /// alongside a correlation header.
    /// </summary>
    [Put("/api/nomenclature/{nomenclatureId}")]
    Task EditNomenclature([Authorize("Bearer")] string token, Guid nomenclatureId, EditNomenclatureRequest request, [Header("X-Correlation-Id")] string correlationId, CancellationToken ct);

    /// <summary>
    /// Changes the settings of the cashbox named in the route and returns no payload.
    /// </summary>
    [Put("/api/cashbox/{cashboxId}/settings")]
    Task ChangeCashboxSettings([Authorize("Bearer")] string token, Guid cashboxId, ChangeCashboxSettingsRequest request, CancellationToken ct);

}
