/*
 * Validates a cover photo query in two stages: a FluentValidation rule requires the id, then
 * ProceedAsync loads the item and fails if it is absent or has no cover photo URL.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class GetCoverPhotoQueryValidator : AbstractQueryValidator<GetCoverPhotoQuery, string>
{
    private readonly INomenclatureRepository _nomenclatureRepository;
    
    public GetCoverPhotoQueryValidator(INomenclatureRepository nomenclatureRepository)
    {
        _nomenclatureRepository = nomenclatureRepository;

        RuleFor(x => x.NomenclatureId).NotNull();
    }
    
    protected override async Task<Result> ProceedAsync(
        GetCoverPhotoQuery instance,
        CancellationToken cancellationToken)
    {
        var nomenclature = await _nomenclatureRepository.GetById(instance.NomenclatureId, cancellationToken);

        if (nomenclature is null)
            return Result.Failure("Запрошенный товар в номенклатуре не найден");
        // IsNullOrWhiteSpace also treats a whitespace-only URL as missing, so only a URL with
        // visible characters reaches Success.
        if (string.IsNullOrWhiteSpace(nomenclature.CoverPhotoServerUrl))
            return Result.Failure("У товара отсутствует фотография");
        
        return Result.Success();
    }
}
