/*
 * Validates the sell-document sync command. A rule requires a cashbox id, and ProceedAsync then
 * loads the cashbox, failing with a not-found message when the repository returns null.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Synchronization.SellDocuments;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class SyncSellDocumentsValidator : ValidationBehavior<SyncSellDocumentsCommand>
{
  private readonly ICashboxesRepository _cashboxesRepository;

  public SyncSellDocumentsValidator(ICashboxesRepository cashboxesRepository)
  {
    _cashboxesRepository = cashboxesRepository;

    RuleFor(x => x.CashboxId).NotNull();
  }
  
  protected override async Task<Result> ProceedAsync(SyncSellDocumentsCommand instance, CancellationToken cancellationToken)
  {
    var cashbox = await _cashboxesRepository.GetById(instance.CashboxId, cancellationToken);
    // A null result means the id matched no stored cashbox.
    if (cashbox is null)
    {
      return Result.Failure("Запрошенная касса не найдена");
    }

    return Result.Success();
  }
}
