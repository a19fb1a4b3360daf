using Raltefen.Contracts.Enums;
using DomainEnums = Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Tests.Contracts;

public class ContractsEnumTests
{
    public static TheoryData<Type, Type> WireCopies => new()
    {
        { typeof(AccountOperationBasisTypeEnum), typeof(DomainEnums.AccountOperationBasisType) },
        { typeof(AccountOperationTypeEnum), typeof(DomainEnums.AccountOperationType) },
        { typeof(AccountTypeEnum), typeof(DomainEnums.AccountType) },
        { typeof(DocumentTypeEnum), typeof(DomainEnums.DocumentType) },
        { typeof(LicenseStatusEnum), typeof(DomainEnums.LicenseStatus) },
        { typeof(PermissionCodeEnum), typeof(DomainEnums.PermissionCode) },
        { typeof(PriceRoundingTypeEnum), typeof(DomainEnums.PriceRoundingType) },
        { typeof(ReturnTypeEnum), typeof(DomainEnums.ReturnType) },
        { typeof(LegalFormEnum), typeof(DomainEnums.LegalForm) },
        { typeof(Raltefen.Contracts.OfflineEvents.EventName), typeof(global::Raltefen.Connector.UseCases.Services.OfflineSync.EventName) },
    };

    // The connector casts between a contract enum and its Domain (or use case) twin by number, so
    // every contract member must stand at the same number under the same name there.
    [Theory]
    [MemberData(nameof(WireCopies))]
    public void Contract_enum_members_have_the_numbers_of_their_twin(Type contract, Type twin)
    {
        foreach (var name in Enum.GetNames(contract))
            Assert.Equal(Convert.ToInt64(Enum.Parse(contract, name)), Convert.ToInt64(Enum.Parse(twin, name)));
    }
}
