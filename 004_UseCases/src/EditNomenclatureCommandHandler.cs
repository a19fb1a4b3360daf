/*
 * Applies an edit to a stored nomenclature item. It loads the item, optionally swaps its category,
 * and replaces its names, marking flag and prices while keeping every other field as it was. It
 * then sends the change through the offline-capable operations service. The local repository is
 * written only if that remote operation reports success.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Nomenclatures.Edit;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Microsoft.Extensions.Logging;

internal class EditNomenclatureCommandHandler : ICommandHandler<EditNomenclatureCommand>
{
    private readonly ICategoryRepository _categoryRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly IOffline<INomenclatureOperationsService> _offline;
    private readonly ILogger<EditNomenclatureCommandHandler> _logger;

    public EditNomenclatureCommandHandler(ICategoryRepository categoryRepository, INomenclatureRepository nomenclatureRepository, IOffline<INomenclatureOperationsService> offline, ILogger<EditNomenclatureCommandHandler> logger)
    {
        _categoryRepository = categoryRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _offline = offline;
        _logger = logger;
    }
    
    public async Task<Result> Handle(EditNomenclatureCommand request, CancellationToken cancellationToken)
    {
        LogEvents.EditNomenclature(_logger, request.NomenclatureId);
        var nomenclature = await _nomenclatureRepository.GetById(request.NomenclatureId, cancellationToken);
        // Defaults to the item's current category, so a null CategoryId leaves the category
        // unchanged.
        var category = nomenclature.Category;
        if (request.CategoryId != null)
        {
            category = await _categoryRepository.GetById(request.CategoryId, cancellationToken);
        }
        
        // Only the names, the category and IsMarked come from the request; unit, article, quick
        // group, VAT rate and IsQuick are passed back unchanged, and the last argument is always
        // null.
        nomenclature.Update(
            new LocalizableString(request.NameRu, request.NameKk),
            nomenclature.Unit,
            nomenclature.Article,
            category,
            nomenclature.QuickGroup,
            nomenclature.VatRate,
            nomenclature.IsQuick,
            request.IsMarked ?? nomenclature.IsMarked,
            null
            );

        nomenclature.UpdatePrices(request.PurchasePrice, request.Prices);

        // The local function captures the already-updated entity, so the service sends the new
        // state.
        Task<UnitResult<OperationError>> Op(INomenclatureOperationsService service) => service.EditNomenclature(nomenclature, cancellationToken);
        var opResult = await _offline.Execute(Op, cancellationToken);
        // On failure the operation's error is returned before the repository update, so nothing is
        // saved locally.
        if (opResult.IsFailure)
            return Result.Failure(opResult.Error);

        await _nomenclatureRepository.Update(nomenclature, cancellationToken);
        return Result.Success();
    }
}
