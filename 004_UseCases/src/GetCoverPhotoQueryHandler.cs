/*
 * Resolves a local file path for a nomenclature item's cover photo. The item is loaded by id, its
 * cover photo server URL goes to the photo downloader, and the downloader's Result is returned
 * unchanged, so a download failure reaches the caller as it is.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;

internal sealed class GetCoverPhotoQueryHandler : IQueryHandler<GetCoverPhotoQuery, string>
{
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly INomenclaturePhotoDownloader _nomenclaturePhotoDownloader;
    
    public GetCoverPhotoQueryHandler(
        INomenclatureRepository nomenclatureRepository,
        INomenclaturePhotoDownloader nomenclaturePhotoDownloader)
    {
        _nomenclatureRepository = nomenclatureRepository;
        _nomenclaturePhotoDownloader = nomenclaturePhotoDownloader;
    }
    
    public async Task<Result<string>> Handle(GetCoverPhotoQuery request, CancellationToken cancellationToken)
    {
        var nomenclature = await _nomenclatureRepository.GetById(request.NomenclatureId, cancellationToken);

        // The ! operators only silence nullability warnings, and a null item or URL would throw
        // here; the validator for this query fails on exactly those two cases.
        var loadCoverPhoto = await _nomenclaturePhotoDownloader
            .GetCoverPhotoFilePathAsync(nomenclature!.CoverPhotoServerUrl!, cancellationToken);

        return loadCoverPhoto;
    }
}
