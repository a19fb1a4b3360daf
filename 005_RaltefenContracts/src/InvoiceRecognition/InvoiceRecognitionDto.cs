/*
 * Immutable record holding one invoice recognition: status, uploaded files, recognized positions,
 * optional failure, supplier, declared total and match candidates.
 */
namespace Raltefen.Contracts.InvoiceRecognition;

public record InvoiceRecognitionDto
{
    public Guid Id { get; init; }
    public RecognitionStatus Status { get; init; }

    /// <summary>
    /// Список загруженных пользователем файлов.
    /// </summary>
    public string[] Files { get; init; } = Array.Empty<string>();

    public RecognitionFailureDto? Failure { get; init; }

    /// <summary>
    /// Defaults to an empty array, as Files and Candidates do, so an instance built without it
    /// holds no null collection.
    /// </summary>
    public InvoiceRecognitionPositionDto[] Positions { get; init; } = Array.Empty<InvoiceRecognitionPositionDto>();

    /// <summary>
    /// Выбранный или предложенный контрагент-поставщик.
    /// </summary>
    public Guid? SupplierId { get; init; }

    public decimal? DeclaredTotal { get; init; }
    public MatchCandidateDto[] Candidates { get; init; } = Array.Empty<MatchCandidateDto>();
}
