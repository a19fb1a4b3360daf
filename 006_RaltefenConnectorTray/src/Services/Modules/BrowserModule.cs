using Raltefen.Connector.Utils;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Tray.Services.Modules;

/// <summary>
/// Внешний модуль, первоначально реализованный как браузер схемы Raltefen Desktop.
/// </summary>
internal class BrowserModule : CommonRaltefenModule
{
    public static class Args
    {
        public const string Url = "--url";
    }

    public override string Name => "browser";
    public override string Text => "Raltefen Desktop Приложение";
}
