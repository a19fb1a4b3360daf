/*
 * Implements three Refit client interfaces by passing each interface call on to Refit's request
 * builder. Each nested class keeps the HttpClient and IRequestBuilder given to its constructor and
 * holds no other state. Every method puts its arguments into an object array in parameter order
 * and asks the builder for the function that matches the interface method's name and parameter
 * types. It runs that function with the client and the array, then casts the untyped result to the
 * declared task type. Each interface method has two identical bodies: a public method and an
 * explicit interface implementation. Initialize runs as a module initializer and has an empty
 * body.
 */
#nullable disable
#pragma warning disable CS1591
using global::System;
using global::System.Net.Http.Headers;
using global::Refit;
namespace Refit.Implementation {
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Preserve]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static class Generated
    {
        /// <summary>
        /// ModuleInitializer makes the runtime call Initialize once when this module loads, and the
        /// empty body means that call does no work of its own. DynamicDependency with All tells the
        /// trimmer to keep every member of Generated. That matters because nothing in this file
        /// constructs the nested client classes directly, so a trimmed build could otherwise drop
        /// them.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(Generated))]
        public static void Initialize()
        {
        }
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RaltefenConnectorInfrastructureServicesRemoteServiceIRaltefenApi : global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Readonly and set once by the constructor. Every method asks this builder for a
            /// request function by method name, so the builder must have been created for
            /// IRaltefenApi. A builder for another interface would not find these names, and the
            /// lookup would fail when a method is first called.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public RaltefenConnectorInfrastructureServicesRemoteServiceIRaltefenApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Stored without a null check. Refit builds request URLs relative to this client's
                // BaseAddress, and every method on this instance sends through this same client.
                Client = client;
                // The field is readonly, so the builder chosen at construction serves every call
                // for the instance's lifetime.
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanySettingsResponse> GetCompanySettings(global::System.Guid companyId, global::System.Threading.CancellationToken ct)
            {
                // Refit matches values to parameters by position, so this array must follow the
                // parameter list and the Type array on the next line. Index 0 is the boxed Guid
                // and index 1 the boxed CancellationToken. Refit does not send the token as
                // request data; it passes it to the HTTP call, so cancelling the token aborts the
                // request.
                var ______arguments = new object[] { companyId, ct };
                // The name string and the exact parameter types together select the interface
                // method whose Refit attributes describe the request. Nothing checks them at
                // compile time, so a renamed or retyped interface method makes this lookup fail
                // only when the method runs. The trailing ! has no runtime effect.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCompanySettings", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                // The built function returns object, so the result is cast to the interface's
                // exact return type; a mismatch throws InvalidCastException. With a plain Task<T>
                // return, Refit raises ApiException for a non-success status, and it comes out of
                // this await. ConfigureAwait(false) keeps this continuation off the caller's
                // synchronization context.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanySettingsResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse> AuthorizeEmployee(global::System.Guid companyId, global::System.Threading.CancellationToken ct)
            {
                // Same parameter layout as GetCompanySettings, a Guid then the CancellationToken.
                // Only the method name string passed to the builder tells the two requests apart.
                var ______arguments = new object[] { companyId, ct };
                // A copy of this block for another method with the same signature needs only a new
                // name string. If the old name is left in place, the builder returns the other
                // method's function, whose task type differs, and the cast below throws
                // InvalidCastException.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AuthorizeEmployee", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                // The awaited value is the deserialized AuthorizedEmployeeResponse, the same type
                // AuthorizeByCode returns, so callers of either get the same shape.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse> AuthorizeByCode(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest request, global::System.Threading.CancellationToken ct)
            {
                // The request object goes into the array by reference, and Refit decides from the
                // interface attributes how it becomes part of the HTTP request. A null request
                // still occupies index 0, so the token stays at index 1.
                var ______arguments = new object[] { request, ct };
                // The Type array holds the request type and CancellationToken. IRaltefenAuthApi
                // declares an AuthorizeByCode with an extra string parameter, but that one is
                // resolved in the auth client class below, not through this builder.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AuthorizeByCode", new global::System.Type[] { typeof(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanyDto[]> GetAvailableCompanies(global::System.Threading.CancellationToken ct)
            {
                // With only the token as a parameter, the array has one element. Refit then builds
                // the request entirely from the interface method's attributes and the client's
                // BaseAddress.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableCompanies", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                // The cast target is Task<CompanyDto[]>. Task<T> is a class and not variant, so
                // the built function must produce exactly that type, not a task of another
                // collection or element type.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanyDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Stores.StoreDto[]> GetAvailableStores(bool viewArchive, global::System.Threading.CancellationToken ct)
            {
                // The bool is boxed into the array; for viewArchive = true the array is { true,
                // token }. Refit turns the value into request text according to the interface
                // parameter's declaration, so changing that declaration can change what is sent.
                var ______arguments = new object[] { viewArchive, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableStores", new global::System.Type[] { typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                // The response body is deserialized into a StoreDto array and returned without any
                // filtering here.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Stores.StoreDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Warehouses.WarehouseDto[]> GetAvailableWarehouses(bool viewArchive, global::System.Threading.CancellationToken ct)
            {
                // Same (bool, CancellationToken) layout as GetAvailableStores. The flag is passed
                // by position at index 0 with no name attached here, so the interface parameter
                // declaration is what gives it meaning in the request.
                var ______arguments = new object[] { viewArchive, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableWarehouses", new global::System.Type[] { typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                // Cast to Task<WarehouseDto[]>. A function producing a task of StoreDto[], for
                // example through a mistyped name string, would fail this cast with
                // InvalidCastException.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Warehouses.WarehouseDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.PaymentMethods.PaymentMethodShortDto[]> GetPaymentMethods(global::System.Guid cashboxId, global::System.Threading.CancellationToken ct)
            {
                // The cashbox Guid is boxed at index 0. Guid is a struct, so the boxed copy in the
                // array keeps the value even if the caller's variable changes afterwards.
                var ______arguments = new object[] { cashboxId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentMethods", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns PaymentMethodShortDto[]. A non-success status raises ApiException from
                // this await rather than producing an empty array.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.PaymentMethods.PaymentMethodShortDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Banks.BankDto[]> GetBanks(global::System.Threading.CancellationToken ct)
            {
                // A token-only call like GetAvailableCompanies. The one-element array and the
                // one-entry Type array both describe the same single parameter and must change
                // together.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBanks", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                // The awaited BankDto[] is handed straight back; nothing here copies, filters or
                // caches it.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Banks.BankDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Units.UnitDto[]> GetAllUnits(global::System.Threading.CancellationToken ct)
            {
                var ______arguments = new object[] { ct };
                // The builder is queried on every call rather than once per instance, so the name
                // and Type array are rebuilt each time. A lookup failure shows up on the first
                // call of this method, not at construction.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllUnits", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                // ConfigureAwait(false) affects only this method's continuation. A caller that
                // awaits this method normally still resumes on its own context.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Units.UnitDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Categories.CategoryTreeNodeDto[]> GetCategories(global::System.Threading.CancellationToken ct)
            {
                // Another single-element argument array; the categories request takes no input
                // besides the cancellation token.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCategories", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                // The element type is CategoryTreeNodeDto. This method returns the deserialized
                // array as received, without walking or flattening it.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Categories.CategoryTreeNodeDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.QuickGroups.QuickGroupTreeNodeDto[]> GetQuickGroups(global::System.Threading.CancellationToken ct)
            {
                // QuickGroups and Categories have the same token-only signature, so each depends
                // on its own name string to reach the matching interface method.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetQuickGroups", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                // Cast to Task<QuickGroupTreeNodeDto[]>. A task of CategoryTreeNodeDto[] would not
                // pass this cast even though both are arrays.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.QuickGroups.QuickGroupTreeNodeDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Cashboxes.CashboxListItemDto>> GetAvailableCashboxes(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Cashboxes.CashboxCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The paging request object sits at index 0 and the token at index 1. Criteria and
                // paging values travel inside that one object.
                var ______arguments = new object[] { request, ct };
                // typeof with a closed generic type must name the same type argument as the
                // interface parameter, here PagingViewQueryRequest<CashboxCriteriaRequest>. The
                // same wrapper closed over another criteria type is a different Type and would not
                // match.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableCashboxes", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Cashboxes.CashboxCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // The result is ListResult<CashboxListItemDto>, a single object rather than an
                // array. The cast must repeat the generic argument exactly.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Cashboxes.CashboxListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Cashboxes.BindCashboxResponse> BindCashbox(global::System.Guid cashboxId, global::Raltefen.Contracts.Cashboxes.BindCashboxRequest request, global::System.Threading.CancellationToken ct)
            {
                // Three arguments in order: the cashbox Guid, the request object, then the token.
                // Swapping the first two would still compile, because the array is object[], but
                // would give Refit values of the wrong types for their positions.
                var ______arguments = new object[] { cashboxId, request, ct };
                // The Type array lists Guid, BindCashboxRequest and CancellationToken in the same
                // order as the interface parameters, and that order is part of the lookup key.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("BindCashbox", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Cashboxes.BindCashboxRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Awaits and returns the deserialized BindCashboxResponse. A non-success status
                // surfaces as ApiException.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Cashboxes.BindCashboxResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task UnbindCashbox(global::System.Guid cashboxId, global::Raltefen.Contracts.Cashboxes.UnbindCashboxRequest request, global::System.Threading.CancellationToken ct)
            {
                // Same (Guid, request, token) layout as BindCashbox, with UnbindCashboxRequest as
                // the second element.
                var ______arguments = new object[] { cashboxId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UnbindCashbox", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Cashboxes.UnbindCashboxRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // The interface returns a non-generic Task, so the result is cast to Task and
                // awaited only for completion. A failed request surfaces as an exception from this
                // await, and nothing is returned on success.
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task ChangeCashboxSettings(global::System.Guid cashboxId, global::Raltefen.Contracts.Cashboxes.ChangeCashboxSettingsRequest request, global::System.Threading.CancellationToken ct)
            {
                // Same three-position layout as the other cashbox calls; the Guid comes first
                // because the interface declares it first.
                var ______arguments = new object[] { cashboxId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ChangeCashboxSettings", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Cashboxes.ChangeCashboxSettingsRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // A completion-only await as in UnbindCashbox; callers learn of a failure only
                // through the exception.
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.NomenclatureListItemDto>> GetNomenclature(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.NomenclatureItemCriteriaRequest> request, bool includeCover, global::System.Threading.CancellationToken ct)
            {
                // Three arguments: the paging request, the includeCover flag boxed as bool, and
                // the token. For includeCover = false the array is { request, false, token }, with
                // the flag between the other two so positions match the Type array.
                var ______arguments = new object[] { request, includeCover, ct };
                // The lookup key is GetNomenclature with
                // (PagingViewQueryRequest<NomenclatureItemCriteriaRequest>, bool,
                // CancellationToken). A parameter added to the interface method needs its type
                // added here at the same position, and its value added to the array above.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNomenclature", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.NomenclatureItemCriteriaRequest>), typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                // Cast to the ListResult of NomenclatureListItemDto that the interface declares.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.NomenclatureListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.UniversalNameListItemDto>> GetUniversalNames(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.UniversalNameCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The request at index 0 and the token at index 1; there is no flag here, unlike
                // GetNomenclature.
                var ______arguments = new object[] { request, ct };
                // UniversalNameCriteriaRequest as the type argument makes this parameter type
                // distinct from the nomenclature one, although both are PagingViewQueryRequest.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUniversalNames", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.UniversalNameCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.UniversalNameListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task EditNomenclature(global::System.Guid nomenclatureId, global::Raltefen.Contracts.Nomenclature.EditNomenclatureRequest request, global::System.Threading.CancellationToken ct)
            {
                // The nomenclature Guid comes first and the edit request second, mirroring the
                // interface signature.
                var ______arguments = new object[] { nomenclatureId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("EditNomenclature", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Nomenclature.EditNomenclatureRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // No response value is returned. The await completes when the request finishes and
                // rethrows any failure.
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Nomenclature.ActualRemainsItem[]> GetActualRemains(global::System.Guid nomenclatureId, global::System.Threading.CancellationToken ct)
            {
                // The Guid is the only input besides the token; it is passed to Refit unchanged,
                // with no validation here.
                var ______arguments = new object[] { nomenclatureId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetActualRemains", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns the ActualRemainsItem array produced by deserialization.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Nomenclature.ActualRemainsItem[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.NomenclaturePrices.PriceListItemDto[]> GetPrices(global::System.Threading.CancellationToken ct)
            {
                // Token-only, with no filter or paging input; the array holds one element.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrices", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                // Cast to Task<PriceListItemDto[]> and returned as is.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.NomenclaturePrices.PriceListItemDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountListItemDto>> GetDiscounts(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The paging request at index 0 carries the discount criteria; the token follows
                // at index 1.
                var ______arguments = new object[] { request, ct };
                // Closed over NomenclatureDiscountCriteriaRequest, which must match the interface
                // parameter type exactly for the lookup to succeed.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDiscounts", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns ListResult<NomenclatureDiscountListItemDto>; a non-success status throws
                // ApiException instead.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Accounts.AccountListItemDto>> GetAccounts(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Accounts.AccountCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Same request-plus-token layout as GetDiscounts, with AccountCriteriaRequest as
                // the criteria type.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAccounts", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Accounts.AccountCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // The awaited ListResult of AccountListItemDto is returned without
                // post-processing.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Accounts.AccountListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>> GetSellPrintView(global::Raltefen.Contracts.Documents.SellDocuments.SellPrintViewRequest request, string secondaryLanguage, global::System.Threading.CancellationToken ct)
            {
                // The string is a reference that may be null. A null secondaryLanguage still takes
                // index 1, so the token stays at index 2.
                var ______arguments = new object[] { request, secondaryLanguage, ct };
                // The Type array names typeof(string) for the middle position. Both the lookup and
                // Refit's mapping depend on that slot staying between the request and the token.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSellPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.SellDocuments.SellPrintViewRequest), typeof(string), typeof(global::System.Threading.CancellationToken) }      )!;
                // The interface returns IApiResponse<PrintDocumentFormatDto[]>, so Refit reports a
                // non-success status through the returned object instead of throwing ApiException.
                // Callers must check it before reading the content.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentSynchronizationDto>> SellDocumentSynchronization(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentItemCriteriaRequest> request, bool debtExcludedFromCashPayment, global::System.Threading.CancellationToken ct)
            {
                // The request, the boxed bool debtExcludedFromCashPayment, then the token; for
                // true the array is { request, true, token }.
                var ______arguments = new object[] { request, debtExcludedFromCashPayment, ct };
                // Closed over SellDocumentItemCriteriaRequest, with bool in the second slot; both
                // must match the interface declaration.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SellDocumentSynchronization", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentItemCriteriaRequest>), typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                // Plain Task<ListResult<...>> return, so a failed status throws rather than being
                // wrapped.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentSynchronizationDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentResponse>> CreateSellDocument(global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentRequest request, global::System.Threading.CancellationToken ct)
            {
                // The whole create request travels as one object at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateSellDocument", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // The IApiResponse wrapper gives the caller the status and the deserialized
                // CreateSellDocumentResponse as content. A failure status arrives as data rather
                // than as an exception.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentResponse>> FiscalizeSellDocument(global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentRequest request, global::System.Threading.CancellationToken ct)
            {
                // The fiscalize request at index 0 and the token at index 1.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("FiscalizeSellDocument", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Same wrapper pattern as CreateSellDocument, with FiscalizeDocumentResponse as
                // content, so the caller inspects success instead of catching ApiException.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentResponse>> CreateReturnSellDocument(global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentRequest request, global::System.Threading.CancellationToken ct)
            {
                // One request object plus the token, as with the sell-document create call.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateReturnSellDocument", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Wrapped in IApiResponse, with CreateReturnSellDocumentResponse as the content
                // type.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentSynchronizationDto>> GetReturnSellDocuments(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentItemCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The paging request closed over ReturnSellDocumentItemCriteriaRequest sits at
                // index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetReturnSellDocuments", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentItemCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns ListResult<ReturnSellDocumentSynchronizationDto>. Unlike the wrapped
                // calls nearby, a non-success status throws here.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentSynchronizationDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>> GetReturnSellPrintView(global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellPrintViewRequest request, string secondaryLanguage, global::System.Threading.CancellationToken ct)
            {
                // Same three-slot layout as GetSellPrintView, with ReturnSellPrintViewRequest
                // first and the nullable-by-reference string second.
                var ______arguments = new object[] { request, secondaryLanguage, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetReturnSellPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellPrintViewRequest), typeof(string), typeof(global::System.Threading.CancellationToken) }      )!;
                // IApiResponse-wrapped like GetSellPrintView; both share PrintDocumentFormatDto[]
                // as the content type.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::System.Guid> CreateBuyer(global::Raltefen.Contracts.Buyers.CreateBuyerRequest request, global::System.Threading.CancellationToken ct)
            {
                // The buyer request at index 0 and the token at index 1.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateBuyer", new global::System.Type[] { typeof(global::Raltefen.Contracts.Buyers.CreateBuyerRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // The result is a Guid, a value type, so the cast is to Task<Guid> and the awaited
                // Guid is returned by value.
                return await (global::System.Threading.Tasks.Task<global::System.Guid>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task AcquittanceDebt(global::System.Guid buyerId, global::Raltefen.Contracts.Buyers.AcquittanceDebtRequest request, global::System.Threading.CancellationToken ct)
            {
                // The buyer Guid first, then the AcquittanceDebtRequest, then the token.
                var ______arguments = new object[] { buyerId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcquittanceDebt", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Buyers.AcquittanceDebtRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // A completion-only await: success returns nothing and failure throws.
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task AccrueDebt(global::System.Guid buyerId, global::Raltefen.Contracts.Buyers.AccrueDebtRequest request, global::System.Threading.CancellationToken ct)
            {
                // The same (Guid, request, token) layout as AcquittanceDebt, with only the request
                // type and name string differing.
                var ______arguments = new object[] { buyerId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AccrueDebt", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Buyers.AccrueDebtRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // No value is returned; the caller learns the outcome from whether the await
                // throws.
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Buyers.BuyerDto> GetBuyerById(global::System.Guid buyerId, global::System.Threading.CancellationToken ct)
            {
                // The buyer Guid is the single data argument.
                var ______arguments = new object[] { buyerId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuyerById", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                // Cast to Task<BuyerDto>; the same DTO type appears as the item type in GetBuyers.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Buyers.BuyerDto>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerDto>> GetBuyers(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The paging request closed over BuyerCriteriaRequest at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuyers", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns ListResult<BuyerDto> as deserialized.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerBalanceItemResponse>> GetBuyerBalanceHistory(global::System.Guid buyerId, global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerBalanceItemCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Three arguments: the buyer Guid, the paging request for balance items, then the
                // token. The Guid must precede the request to match the Type array.
                var ______arguments = new object[] { buyerId, request, ct };
                // The key combines Guid with
                // PagingViewQueryRequest<BuyerBalanceItemCriteriaRequest>. Removing either from
                // the interface signature means removing it here too.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuyerBalanceHistory", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerBalanceItemCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns ListResult<BuyerBalanceItemResponse>; a non-success status throws
                // ApiException.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerBalanceItemResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.RaltefenDesktop.RaltefenDesktopUpdatesDto> GetLatestUpdates(string bitness, string currentVersion, int? osBuild, global::System.Threading.CancellationToken ct)
            {
                // Four arguments: two strings, a nullable int and the token. A null int? boxes to
                // a null reference, so for osBuild = null index 2 is null; for osBuild = 5 it
                // holds a boxed int 5, not a boxed int?.
                var ______arguments = new object[] { bitness, currentVersion, osBuild, ct };
                // The Type array says typeof(int?) even though the boxed value is a plain int or
                // null. The lookup uses these declared types, not the runtime types of the array
                // elements.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetLatestUpdates", new global::System.Type[] { typeof(string), typeof(string), typeof(int?), typeof(global::System.Threading.CancellationToken) }      )!;
                // Cast to Task<RaltefenDesktopUpdatesDto>; any string argument may be null without
                // shifting the positions of the rest.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.RaltefenDesktop.RaltefenDesktopUpdatesDto>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.AccountOperationBasises.AccountOperationBasisDto[]> GetAccountOperationBases(global::System.Threading.CancellationToken ct)
            {
                // Token-only call with a one-element array.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAccountOperationBases", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns AccountOperationBasisDto[] as deserialized.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.AccountOperationBasises.AccountOperationBasisDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.DepositResponse>> DepositToAccount(global::System.Guid accountId, global::Raltefen.Contracts.Accounts.DepositToAccountRequest request, global::System.Threading.CancellationToken ct)
            {
                // The account Guid, the deposit request, then the token.
                var ______arguments = new object[] { accountId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DepositToAccount", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Accounts.DepositToAccountRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // IApiResponse-wrapped, so a non-success status comes back as data, with
                // DepositResponse as content when the call succeeds.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.DepositResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.WithdrawalResponse>> WithdrawFromAccount(global::System.Guid accountId, global::Raltefen.Contracts.Accounts.WithdrawFromAccountRequest request, global::System.Threading.CancellationToken ct)
            {
                // Mirrors DepositToAccount, with WithdrawFromAccountRequest in the second slot.
                var ______arguments = new object[] { accountId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("WithdrawFromAccount", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Accounts.WithdrawFromAccountRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Wrapped like the deposit call, with WithdrawalResponse as the content type.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.WithdrawalResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Shift.ShiftListItemDto>> GetShifts(global::System.Guid cashboxId, global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Shift.ShiftCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The cashbox Guid, the paging request over ShiftCriteriaRequest, then the token.
                var ______arguments = new object[] { cashboxId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetShifts", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Shift.ShiftCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns ListResult<ShiftListItemDto>; a failure status throws.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Shift.ShiftListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Guid>> OpenShift(global::Raltefen.Contracts.Shift.OpenShiftRequest request, global::System.Threading.CancellationToken ct)
            {
                // The open-shift request at index 0 and the token at index 1.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OpenShift", new global::System.Type[] { typeof(global::Raltefen.Contracts.Shift.OpenShiftRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // The content type is Guid inside IApiResponse, so the caller reads the Guid from
                // the wrapper only after checking the status.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Guid>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Shift.CloseShiftResponse> CloseShift(global::Raltefen.Contracts.Shift.CloseShiftRequest request, global::System.Threading.CancellationToken ct)
            {
                // The close-shift request and the token.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CloseShift", new global::System.Type[] { typeof(global::Raltefen.Contracts.Shift.CloseShiftRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Unlike OpenShift, this return is not wrapped, so a non-success status throws
                // ApiException here.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Shift.CloseShiftResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>> GetXReportPrintView(global::System.Guid shiftId, int? symbols, global::System.Threading.CancellationToken ct)
            {
                // The shift Guid, the nullable int symbols, then the token. A null symbols boxes
                // to a null reference at index 1.
                var ______arguments = new object[] { shiftId, symbols, ct };
                // typeof(int?) in the middle slot matches the interface declaration, independent
                // of whether the boxed value is null or an int.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetXReportPrintView", new global::System.Type[] { typeof(global::System.Guid), typeof(int?), typeof(global::System.Threading.CancellationToken) }      )!;
                // IApiResponse-wrapped print view; a failure status is returned to the caller, not
                // thrown.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]> GetFiscalXReportPrintView(global::Raltefen.Contracts.FiscalShifts.XReportRequest request, global::System.Threading.CancellationToken ct)
            {
                // The XReportRequest at index 0 and the token at index 1.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFiscalXReportPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.FiscalShifts.XReportRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns a plain PrintDocumentFormatDto[], not an IApiResponse like
                // GetXReportPrintView, so a failure here throws ApiException.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftResponse> CloseFiscalShift(global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftRequest request, global::System.Threading.CancellationToken ct)
            {
                // The close request and the token, with the two-slot layout.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CloseFiscalShift", new global::System.Type[] { typeof(global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Cast to Task<CloseFiscalShiftResponse> and awaited.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]> GetFiscalShiftReportPrintView(global::Raltefen.Contracts.FiscalShifts.FiscalShiftPrintViewRequest request, global::System.Threading.CancellationToken ct)
            {
                // FiscalShiftPrintViewRequest at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFiscalShiftReportPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.FiscalShifts.FiscalShiftPrintViewRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // A plain array return, so a non-success status throws, as in
                // GetFiscalXReportPrintView.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> TrackCanceledPositions(global::Raltefen.Contracts.Audit.TrackCanceledPositionsRequest request, global::System.Threading.CancellationToken ct)
            {
                // The audit request at index 0 and the token at index 1.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("TrackCanceledPositions", new global::System.Type[] { typeof(global::Raltefen.Contracts.Audit.TrackCanceledPositionsRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Non-generic IApiResponse: no content is deserialized, and the caller gets only
                // status and headers. A non-success status is reported through that object, not
                // thrown.
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.TicketTemplates.TicketTemplateResponse> GetTicketTemplate(global::System.Guid companyId, global::System.Threading.CancellationToken ct)
            {
                // The company Guid is the only data argument.
                var ______arguments = new object[] { companyId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTicketTemplate", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns TicketTemplateResponse; a failed status throws ApiException.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.TicketTemplates.TicketTemplateResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.SellRestrictions.ISellRestrictionDto[]> GetSellRestrictions(global::System.Guid cashboxId, global::System.Threading.CancellationToken ct)
            {
                // The cashbox Guid and the token.
                var ______arguments = new object[] { cashboxId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSellRestrictions", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                // The element type is the interface ISellRestrictionDto, so the serializer Refit
                // is configured with must be able to produce concrete instances for it.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.SellRestrictions.ISellRestrictionDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Employees.EmployeeListItemDto>> GetEmployees(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Employees.EmployeeCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The paging request closed over EmployeeCriteriaRequest.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Employees.EmployeeCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns ListResult<EmployeeListItemDto> as deserialized.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Employees.EmployeeListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanySettingsResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetCompanySettings(global::System.Guid companyId, global::System.Threading.CancellationToken ct)
            {
                // A call through IRaltefenApi reaches this explicit implementation, because C#
                // maps an interface member to its explicit implementation ahead of a public method
                // with the same signature. Its body must match the public GetCompanySettings so
                // both routes send the same request.
                var ______arguments = new object[] { companyId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCompanySettings", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanySettingsResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.AuthorizeEmployee(global::System.Guid companyId, global::System.Threading.CancellationToken ct)
            {
                // Interface calls to AuthorizeEmployee arrive here. The Guid at index 0 and the
                // token at index 1 follow the same order as the public copy.
                var ______arguments = new object[] { companyId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AuthorizeEmployee", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.AuthorizeByCode(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest request, global::System.Threading.CancellationToken ct)
            {
                // The explicit twin of the public AuthorizeByCode. A change to its name string or
                // Type array has to be made in both copies, or the two routes select different
                // interface methods.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AuthorizeByCode", new global::System.Type[] { typeof(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanyDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetAvailableCompanies(global::System.Threading.CancellationToken ct)
            {
                // Token-only explicit implementation, with a one-element array matching a
                // one-entry Type array.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableCompanies", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.CompanyDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Stores.StoreDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetAvailableStores(bool viewArchive, global::System.Threading.CancellationToken ct)
            {
                // The boxed viewArchive flag sits at index 0 here too. Explicit implementations
                // carry no access modifier and can be called only through an IRaltefenApi
                // reference.
                var ______arguments = new object[] { viewArchive, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableStores", new global::System.Type[] { typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Stores.StoreDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Warehouses.WarehouseDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetAvailableWarehouses(bool viewArchive, global::System.Threading.CancellationToken ct)
            {
                // The warehouses twin keeps the (bool, CancellationToken) order used by the public
                // method.
                var ______arguments = new object[] { viewArchive, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableWarehouses", new global::System.Type[] { typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Warehouses.WarehouseDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.PaymentMethods.PaymentMethodShortDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetPaymentMethods(global::System.Guid cashboxId, global::System.Threading.CancellationToken ct)
            {
                // The cashbox Guid at index 0, the same layout as the public GetPaymentMethods.
                var ______arguments = new object[] { cashboxId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentMethods", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.PaymentMethods.PaymentMethodShortDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Banks.BankDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetBanks(global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetBanks, a single-slot argument array.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBanks", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Banks.BankDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Units.UnitDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetAllUnits(global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetAllUnits; the lookup is rebuilt per call here as well.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllUnits", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Units.UnitDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Categories.CategoryTreeNodeDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetCategories(global::System.Threading.CancellationToken ct)
            {
                // Explicit GetCategories; the cast below still requires exactly
                // CategoryTreeNodeDto[].
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCategories", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Categories.CategoryTreeNodeDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.QuickGroups.QuickGroupTreeNodeDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetQuickGroups(global::System.Threading.CancellationToken ct)
            {
                // Explicit GetQuickGroups, distinguished from GetCategories only by the name
                // string.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetQuickGroups", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.QuickGroups.QuickGroupTreeNodeDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Cashboxes.CashboxListItemDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetAvailableCashboxes(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Cashboxes.CashboxCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The closed generic paging request at index 0, matching
                // typeof(PagingViewQueryRequest<CashboxCriteriaRequest>) in the lookup.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableCashboxes", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Cashboxes.CashboxCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Cashboxes.CashboxListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Cashboxes.BindCashboxResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.BindCashbox(global::System.Guid cashboxId, global::Raltefen.Contracts.Cashboxes.BindCashboxRequest request, global::System.Threading.CancellationToken ct)
            {
                // Guid, request, token: the same three positions as the public BindCashbox.
                var ______arguments = new object[] { cashboxId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("BindCashbox", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Cashboxes.BindCashboxRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Cashboxes.BindCashboxResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.UnbindCashbox(global::System.Guid cashboxId, global::Raltefen.Contracts.Cashboxes.UnbindCashboxRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for UnbindCashbox; the await below only signals completion or
                // throws.
                var ______arguments = new object[] { cashboxId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UnbindCashbox", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Cashboxes.UnbindCashboxRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.ChangeCashboxSettings(global::System.Guid cashboxId, global::Raltefen.Contracts.Cashboxes.ChangeCashboxSettingsRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for ChangeCashboxSettings, with the Guid first and the settings
                // request second.
                var ______arguments = new object[] { cashboxId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ChangeCashboxSettings", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Cashboxes.ChangeCashboxSettingsRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.NomenclatureListItemDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetNomenclature(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.NomenclatureItemCriteriaRequest> request, bool includeCover, global::System.Threading.CancellationToken ct)
            {
                // The includeCover bool stays in the middle slot, as in the public
                // GetNomenclature.
                var ______arguments = new object[] { request, includeCover, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNomenclature", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.NomenclatureItemCriteriaRequest>), typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.NomenclatureListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.UniversalNameListItemDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetUniversalNames(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.UniversalNameCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetUniversalNames, with the paging request at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUniversalNames", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Nomenclature.UniversalNameCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Nomenclature.UniversalNameListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.EditNomenclature(global::System.Guid nomenclatureId, global::Raltefen.Contracts.Nomenclature.EditNomenclatureRequest request, global::System.Threading.CancellationToken ct)
            {
                // The nomenclature Guid first and the edit request second; this is a
                // completion-only call.
                var ______arguments = new object[] { nomenclatureId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("EditNomenclature", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Nomenclature.EditNomenclatureRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Nomenclature.ActualRemainsItem[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetActualRemains(global::System.Guid nomenclatureId, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetActualRemains, with the Guid as the only data argument.
                var ______arguments = new object[] { nomenclatureId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetActualRemains", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Nomenclature.ActualRemainsItem[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.NomenclaturePrices.PriceListItemDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetPrices(global::System.Threading.CancellationToken ct)
            {
                // Token-only interface route for GetPrices.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrices", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.NomenclaturePrices.PriceListItemDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountListItemDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetDiscounts(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetDiscounts; the criteria type in the Type array must match
                // the interface.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDiscounts", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.NomenclatureDiscounts.NomenclatureDiscountListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Accounts.AccountListItemDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetAccounts(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Accounts.AccountCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetAccounts, with the paging request at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAccounts", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Accounts.AccountCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Accounts.AccountListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetSellPrintView(global::Raltefen.Contracts.Documents.SellDocuments.SellPrintViewRequest request, string secondaryLanguage, global::System.Threading.CancellationToken ct)
            {
                // A null secondaryLanguage still occupies index 1 here; the IApiResponse result is
                // returned unthrown on error status.
                var ______arguments = new object[] { request, secondaryLanguage, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSellPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.SellDocuments.SellPrintViewRequest), typeof(string), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentSynchronizationDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.SellDocumentSynchronization(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentItemCriteriaRequest> request, bool debtExcludedFromCashPayment, global::System.Threading.CancellationToken ct)
            {
                // The debtExcludedFromCashPayment bool is boxed in the middle slot, as in the
                // public copy.
                var ______arguments = new object[] { request, debtExcludedFromCashPayment, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SellDocumentSynchronization", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentItemCriteriaRequest>), typeof(bool), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.SellDocuments.SellDocumentSynchronizationDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentResponse>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.CreateSellDocument(global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for CreateSellDocument; its result is wrapped in IApiResponse.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateSellDocument", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.CreateSellDocumentResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentResponse>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.FiscalizeSellDocument(global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for FiscalizeSellDocument; a failure status is delivered in the
                // wrapper.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("FiscalizeSellDocument", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentResponse>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.CreateReturnSellDocument(global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for CreateReturnSellDocument, with one request object plus the
                // token.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateReturnSellDocument", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.ReturnSellDocuments.CreateReturnSellDocumentResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentSynchronizationDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetReturnSellDocuments(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentItemCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetReturnSellDocuments; a failed status throws.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetReturnSellDocuments", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentItemCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellDocumentSynchronizationDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetReturnSellPrintView(global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellPrintViewRequest request, string secondaryLanguage, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetReturnSellPrintView; the string slot sits between the
                // request and the token.
                var ______arguments = new object[] { request, secondaryLanguage, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetReturnSellPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.Documents.ReturnSellDocuments.ReturnSellPrintViewRequest), typeof(string), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::System.Guid> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.CreateBuyer(global::Raltefen.Contracts.Buyers.CreateBuyerRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for CreateBuyer, whose awaited result is a Guid value.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateBuyer", new global::System.Type[] { typeof(global::Raltefen.Contracts.Buyers.CreateBuyerRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::System.Guid>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.AcquittanceDebt(global::System.Guid buyerId, global::Raltefen.Contracts.Buyers.AcquittanceDebtRequest request, global::System.Threading.CancellationToken ct)
            {
                // The buyer Guid, the acquittance request, then the token; completion-only.
                var ______arguments = new object[] { buyerId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcquittanceDebt", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Buyers.AcquittanceDebtRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.AccrueDebt(global::System.Guid buyerId, global::Raltefen.Contracts.Buyers.AccrueDebtRequest request, global::System.Threading.CancellationToken ct)
            {
                // The buyer Guid, the accrue request, then the token; completion-only.
                var ______arguments = new object[] { buyerId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AccrueDebt", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Buyers.AccrueDebtRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Buyers.BuyerDto> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetBuyerById(global::System.Guid buyerId, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetBuyerById, with the Guid at index 0.
                var ______arguments = new object[] { buyerId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuyerById", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Buyers.BuyerDto>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetBuyers(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetBuyers, with the paging request at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuyers", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerBalanceItemResponse>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetBuyerBalanceHistory(global::System.Guid buyerId, global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerBalanceItemCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The buyer Guid precedes the paging request, as in the public
                // GetBuyerBalanceHistory.
                var ______arguments = new object[] { buyerId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuyerBalanceHistory", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Buyers.BuyerBalanceItemCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Buyers.BuyerBalanceItemResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.RaltefenDesktop.RaltefenDesktopUpdatesDto> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetLatestUpdates(string bitness, string currentVersion, int? osBuild, global::System.Threading.CancellationToken ct)
            {
                // The nullable osBuild boxes to null or to a plain int at index 2, exactly as in
                // the public copy.
                var ______arguments = new object[] { bitness, currentVersion, osBuild, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetLatestUpdates", new global::System.Type[] { typeof(string), typeof(string), typeof(int?), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.RaltefenDesktop.RaltefenDesktopUpdatesDto>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.AccountOperationBasises.AccountOperationBasisDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetAccountOperationBases(global::System.Threading.CancellationToken ct)
            {
                // Token-only interface route for GetAccountOperationBases.
                var ______arguments = new object[] { ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAccountOperationBases", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.AccountOperationBasises.AccountOperationBasisDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.DepositResponse>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.DepositToAccount(global::System.Guid accountId, global::Raltefen.Contracts.Accounts.DepositToAccountRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for DepositToAccount; the wrapper reports a failure status
                // instead of throwing.
                var ______arguments = new object[] { accountId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DepositToAccount", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Accounts.DepositToAccountRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.DepositResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.WithdrawalResponse>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.WithdrawFromAccount(global::System.Guid accountId, global::Raltefen.Contracts.Accounts.WithdrawFromAccountRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for WithdrawFromAccount, mirroring the deposit layout.
                var ______arguments = new object[] { accountId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("WithdrawFromAccount", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Accounts.WithdrawFromAccountRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Accounts.WithdrawalResponse>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Shift.ShiftListItemDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetShifts(global::System.Guid cashboxId, global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Shift.ShiftCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // The cashbox Guid, the shift paging request, then the token.
                var ______arguments = new object[] { cashboxId, request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetShifts", new global::System.Type[] { typeof(global::System.Guid), typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Shift.ShiftCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Shift.ShiftListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Guid>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.OpenShift(global::Raltefen.Contracts.Shift.OpenShiftRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for OpenShift; the Guid content is read from the IApiResponse
                // wrapper.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OpenShift", new global::System.Type[] { typeof(global::Raltefen.Contracts.Shift.OpenShiftRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Guid>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Shift.CloseShiftResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.CloseShift(global::Raltefen.Contracts.Shift.CloseShiftRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for CloseShift; a non-success status throws here.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CloseShift", new global::System.Type[] { typeof(global::Raltefen.Contracts.Shift.CloseShiftRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Shift.CloseShiftResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetXReportPrintView(global::System.Guid shiftId, int? symbols, global::System.Threading.CancellationToken ct)
            {
                // A null symbols boxes to a null reference at index 1, and typeof(int?) still
                // drives the lookup.
                var ______arguments = new object[] { shiftId, symbols, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetXReportPrintView", new global::System.Type[] { typeof(global::System.Guid), typeof(int?), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetFiscalXReportPrintView(global::Raltefen.Contracts.FiscalShifts.XReportRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetFiscalXReportPrintView; the result is an unwrapped array.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFiscalXReportPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.FiscalShifts.XReportRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.CloseFiscalShift(global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for CloseFiscalShift, with the two-slot argument layout.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CloseFiscalShift", new global::System.Type[] { typeof(global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.FiscalShifts.CloseFiscalShiftResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetFiscalShiftReportPrintView(global::Raltefen.Contracts.FiscalShifts.FiscalShiftPrintViewRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetFiscalShiftReportPrintView; a failure throws
                // ApiException.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFiscalShiftReportPrintView", new global::System.Type[] { typeof(global::Raltefen.Contracts.FiscalShifts.FiscalShiftPrintViewRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Documents.Common.PrintDocumentFormatDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.TrackCanceledPositions(global::Raltefen.Contracts.Audit.TrackCanceledPositionsRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for TrackCanceledPositions, which returns a non-generic
                // IApiResponse with no content.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("TrackCanceledPositions", new global::System.Type[] { typeof(global::Raltefen.Contracts.Audit.TrackCanceledPositionsRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.TicketTemplates.TicketTemplateResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetTicketTemplate(global::System.Guid companyId, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetTicketTemplate, with the company Guid at index 0.
                var ______arguments = new object[] { companyId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTicketTemplate", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.TicketTemplates.TicketTemplateResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.SellRestrictions.ISellRestrictionDto[]> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetSellRestrictions(global::System.Guid cashboxId, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetSellRestrictions; elements are typed as the
                // ISellRestrictionDto interface.
                var ______arguments = new object[] { cashboxId, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSellRestrictions", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.SellRestrictions.ISellRestrictionDto[]>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Employees.EmployeeListItemDto>> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenApi.GetEmployees(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Employees.EmployeeCriteriaRequest> request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for GetEmployees, with the paging request at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", new global::System.Type[] { typeof(global::Raltefen.Contracts.Base.PagingViewQueryRequest<global::Raltefen.Contracts.Employees.EmployeeCriteriaRequest>), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Base.ListResult<global::Raltefen.Contracts.Employees.EmployeeListItemDto>>)______func(Client, ______arguments).ConfigureAwait(false);
            }
        }
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RaltefenConnectorInfrastructureServicesRemoteServiceIRaltefenAuthApi : global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenAuthApi
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Plays the same role as in the main client class: set by the constructor and queried
            /// on every call, so it must know the IRaltefenAuthApi method names used below.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public RaltefenConnectorInfrastructureServicesRemoteServiceIRaltefenAuthApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // The auth client keeps its own HttpClient reference. Nothing here links it to the
                // main API client, so each may use a different BaseAddress or handler chain.
                Client = client;
                // Readonly like the other clients' builders, fixed for the lifetime of this
                // instance.
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse> Authenticate(global::Raltefen.Contracts.Auth.UserAuthenticationRequest request, global::System.Threading.CancellationToken ct)
            {
                // The authentication request at index 0 and the token at index 1.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Authenticate", new global::System.Type[] { typeof(global::Raltefen.Contracts.Auth.UserAuthenticationRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns AuthenticationResponse. The return is not wrapped in IApiResponse, so a
                // non-success status raises ApiException from this await.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse> Refresh(global::Raltefen.Contracts.Auth.RefreshTokenRequest request, global::System.Threading.CancellationToken ct)
            {
                // The refresh request and the token, in the same two-slot layout as Authenticate.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Refresh", new global::System.Type[] { typeof(global::Raltefen.Contracts.Auth.RefreshTokenRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Refresh returns the same AuthenticationResponse type as Authenticate, so callers
                // can handle both results the same way.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task Logout(global::Raltefen.Contracts.Auth.LogoutRequest request, global::System.Threading.CancellationToken ct)
            {
                // The logout request at index 0.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Logout", new global::System.Type[] { typeof(global::Raltefen.Contracts.Auth.LogoutRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // A completion-only await: success yields nothing and a failed request throws.
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse> AuthorizeByCode(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest request, string token, global::System.Threading.CancellationToken ct)
            {
                // This AuthorizeByCode takes a string in the middle, so the array is { request,
                // token string, cancellation token }. A null string still occupies index 1.
                var ______arguments = new object[] { request, token, ct };
                // The Type array (AuthorizeEmployeeByCodeRequest, string, CancellationToken)
                // differs from the two-parameter AuthorizeByCode in IRaltefenApi, and this builder
                // must match the three-entry list.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AuthorizeByCode", new global::System.Type[] { typeof(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest), typeof(string), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns the same AuthorizedEmployeeResponse type as the IRaltefenApi version of
                // this method.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenAuthApi.Authenticate(global::Raltefen.Contracts.Auth.UserAuthenticationRequest request, global::System.Threading.CancellationToken ct)
            {
                // Calls through IRaltefenAuthApi land in this explicit Authenticate, which must
                // keep the same name string and types as the public copy.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Authenticate", new global::System.Type[] { typeof(global::Raltefen.Contracts.Auth.UserAuthenticationRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenAuthApi.Refresh(global::Raltefen.Contracts.Auth.RefreshTokenRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for Refresh, with the two-slot layout matching the public
                // method.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Refresh", new global::System.Type[] { typeof(global::Raltefen.Contracts.Auth.RefreshTokenRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Auth.AuthenticationResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenAuthApi.Logout(global::Raltefen.Contracts.Auth.LogoutRequest request, global::System.Threading.CancellationToken ct)
            {
                // Interface route for Logout; it only completes or throws.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Logout", new global::System.Type[] { typeof(global::Raltefen.Contracts.Auth.LogoutRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                await (global::System.Threading.Tasks.Task)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenAuthApi.AuthorizeByCode(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest request, string token, global::System.Threading.CancellationToken ct)
            {
                // Interface route for the three-parameter AuthorizeByCode; the string stays at
                // index 1.
                var ______arguments = new object[] { request, token, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AuthorizeByCode", new global::System.Type[] { typeof(global::Raltefen.Contracts.Users.AuthorizeEmployeeByCodeRequest), typeof(string), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.Companies.AuthorizedEmployeeResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }
        }
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RaltefenConnectorInfrastructureServicesRemoteServiceIRaltefenOfflineEventsApi : global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenOfflineEventsApi
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// The only method name this class looks up is SendOfflineEvents, so the builder must
            /// resolve that name against IRaltefenOfflineEventsApi.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public RaltefenConnectorInfrastructureServicesRemoteServiceIRaltefenOfflineEventsApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Stored without a null check, like the other clients; requests resolve against
                // this client's BaseAddress.
                Client = client;
                // Fixed at construction and shared by both SendOfflineEvents bodies below.
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchResponse> SendOfflineEvents(global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchRequest request, global::System.Threading.CancellationToken ct)
            {
                // The whole batch travels as one request object at index 0, with the token at
                // index 1.
                var ______arguments = new object[] { request, ct };
                // The key is SendOfflineEvents with (OfflineEventBatchRequest, CancellationToken);
                // a change to the interface signature needs the same change here.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SendOfflineEvents", new global::System.Type[] { typeof(global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                // Returns OfflineEventBatchResponse. The return is not wrapped, so a non-success
                // status raises ApiException instead of returning a response.
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchResponse> global::Raltefen.Connector.Infrastructure.Services.RemoteService.IRaltefenOfflineEventsApi.SendOfflineEvents(global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchRequest request, global::System.Threading.CancellationToken ct)
            {
                // Calls through IRaltefenOfflineEventsApi reach this explicit copy, whose
                // arguments, lookup and cast match the public method above.
                var ______arguments = new object[] { request, ct };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SendOfflineEvents", new global::System.Type[] { typeof(global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchRequest), typeof(global::System.Threading.CancellationToken) }      )!;
                return await (global::System.Threading.Tasks.Task<global::Raltefen.Contracts.OfflineEvents.OfflineEventBatchResponse>)______func(Client, ______arguments).ConfigureAwait(false);
            }
        }
    }
}
#pragma warning restore CS1591
#nullable restore
