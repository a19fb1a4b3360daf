/*
 * Returns a stored draft whose content stays an unparsed JSON string in JsonBody.
 */
namespace Raltefen.Contracts.Drafts;

public record DraftDocumentResponse
{
    public Guid Id { get; init; }
    public byte DocumentType { get; init; }
    public Guid WarehouseId { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public string JsonBody { get; init; }
}
