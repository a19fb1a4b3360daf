using Raltefen.Connector.Domain.ValueObjects.Ids;
using FluentValidation;

namespace Raltefen.Connector.UseCases.Buyers.Create;

/// <summary>
/// A buyer needs a name and a phone number; the XIN, code and comment may be left out.
/// </summary>
internal class CreateBuyerCommandValidator : AbstractQueryValidator<CreateBuyerCommand, BuyerId>
{
    public CreateBuyerCommandValidator()
    {
        RuleFor(x => x.Name).NotEmpty();
        RuleFor(x => x.PhoneNumber).NotNull();
    }
}
