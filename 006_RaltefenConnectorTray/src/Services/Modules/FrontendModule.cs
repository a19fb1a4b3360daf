/*
 * Frontend module that is installed and versioned like the others but is never launched: Run
 * always fails, Stop does nothing and IsRunning is always false.
 */
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Tray.Services.Modules;

internal class FrontendModule : CommonRaltefenModule
{
    public override string Name => "frontend";
    public override string Text => "Raltefen Desktop Frontend";
    public override bool IsRunning => false;

    public override Result Run(ArgumentsCollection args) => Result.Failure("Модуль фронтенда не поддерживает запуск напрямую");
    public override void Stop()
    {
        // ignore always
    }
}
