/*
 * Supplies settings key names: a fixed instance id key and a per-company module prefix key.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Specifications;

public static class SettingsSpecs
{
    public static string ModulePrefix(CompanyId companyId) => $"ModulePrefixFor-{companyId.ToString().ToUpper()}";

    public static string InstanceId = "InstanceId";
}
