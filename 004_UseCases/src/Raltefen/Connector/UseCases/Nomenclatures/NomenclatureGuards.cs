/*
 * Guards operations by rejecting nomenclatures flagged as variative; callers must pick a concrete
 * variation instead.
 */
using Raltefen.Connector.Domain.Entities;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Nomenclatures;

public static class NomenclatureGuards {
    public static Result EnsureNotVariativeParent(Nomenclature nomenclature) {
        // The failure text here is a fixed string and is not passed through the localization
        // service.
        if (nomenclature.IsVariative == false)
            return Result.Success();
        return Result.Failure("Вариативный товар не может участвовать в операциях. Выберите конкретную вариацию.");
    }
}
