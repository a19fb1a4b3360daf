/*
 * Checks an UpdateSettingsCommand before its handler runs: the display must exist, and a changed
 * name must not match an existing display. A failure returns Result.Failure with a user message;
 * otherwise the base behavior continues the pipeline.
 */
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;

namespace Raltefen.Connector.UseCases.CustomerDisplays.UpdateSettings
{
    internal class UpdateSettingsCommandValidator : ValidationBehavior<UpdateSettingsCommand>
    {
        private readonly IKnownCustomerDisplaysRepository _repository;

        public UpdateSettingsCommandValidator(
            IKnownCustomerDisplaysRepository repository)
        {
            _repository = repository;
        }


        protected override async Task<CSharpFunctionalExtensions.Result> ProceedAsync(UpdateSettingsCommand command, CancellationToken cancellationToken)
        {
            var customerDisplay = await _repository.GetById(command.Id, cancellationToken);

            if (customerDisplay is null)
                return CSharpFunctionalExtensions.Result.Failure($"Дисплей покупателя не найден");

            // Unchanged names skip the lookup, so re-saving under the same name passes; renaming
            // "Front" to "Back" fails if any stored display matches "Back".
            if (customerDisplay.Name != command.Name && await _repository.Any(KnownCustomerDisplaySpec.ByName(command.Name), cancellationToken))
                return CSharpFunctionalExtensions.Result.Failure($"Дисплей покупателя с таким наименованием уже существует");

            return await base.ProceedAsync(command, cancellationToken);
        }
    }
}
