/*
 * Checks the MediatR pipeline that AddUseCases registers: the order of its behaviours, validation
 * that stops a request before its handler, refusals for a missing permission or licence, and
 * KeyedMutexService. BuildProvider wires each dependency to a Fake that writes every non-getter
 * call into the shared _log. The order of the log entries therefore shows which steps ran and in
 * what sequence. The entity fields are set by each test and read only when a fake answers.
 */
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Accounts.GetAll;
using Raltefen.Connector.UseCases.Nomenclatures.Edit;
using Raltefen.Connector.UseCases.PosTerminals.Delete;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Users.Authenticate;

namespace Raltefen.Connector.Tests.UseCases;

public class PipelineTests
{
    private readonly List<string> _log = new();
    private readonly CompanyId _companyId = new(Guid.NewGuid());
    /// <summary>
    /// Read by the repository fakes when they are called, not when they are registered, so a test
    /// can set them after BuildProvider.
    /// </summary>
    private Employee? _employee;
    private Cashbox? _cashbox;
    private PosTerminal? _terminal;

    /// <summary>
    /// A request that needs the cashbox's licence; only the test sends it.
    /// </summary>
    internal record CashboxLicensedCommand(CashboxId RequiredFor) : ICommand, IRequireCashboxLicense;

    /// <summary>
    /// Made with no arguments, so it carries no licence and the cashbox licence check refuses it.
    /// </summary>
    private class UnlicensedCashbox : Cashbox
    {
    }

    /// <summary>
    /// The only store GetAll answers, so the store licence check finds no active licence.
    /// </summary>
    private class UnlicensedStore : Store
    {
    }

    private IServiceProvider BuildProvider(bool signedIn)
    {
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddUseCases(new CrossApplicationConfigurator());

        // Getters answer but are not logged, so only repository and service calls show up in _log.
        services.AddSingleton(Fake.Of<IEmployeeContext>(_log,
            ("get_IsAuthorized", _ => signedIn),
            ("get_EmployeeId", _ => new EmployeeId(Guid.NewGuid())),
            ("get_CompanyId", _ => _companyId)));
        services.AddSingleton(Fake.Of<IEmployeesRepository>(_log,
            ("GetById", _ => new ValueTask<Employee>(_employee!))));
        services.AddSingleton(Fake.Of<ICashboxesRepository>(_log,
            ("GetById", _ => new ValueTask<Cashbox>(_cashbox!))));
        services.AddSingleton(Fake.Of<IPosTerminalsRepository>(_log,
            ("GetById", _ => new ValueTask<PosTerminal>(_terminal!)),
            ("Delete", _ => Task.CompletedTask)));
        // Runs the work delegate it receives as its second argument at once, without locking, and
        // returns the Task that DynamicInvoke gives back.
        services.AddSingleton(Fake.Of<IMutexService>(_log,
            ("LockAsync", args => ((Delegate)args[1]!).DynamicInvoke())));
        // Pop answers null; the dispatcher fake has no answers, so the test would fail if the
        // events step dispatched anything.
        services.AddSingleton(Fake.Of<IDomainEventsProvider>(_log, ("Pop", _ => null)));
        services.AddSingleton(Fake.Of<IStoresRepository>(_log,
            ("GetAll", _ => Task.FromResult(new Store[] { new UnlicensedStore() }))));
        // These fakes answer nothing: any call to them throws, so the requests sent here must not
        // reach them.
        services.AddSingleton(Fake.Of<IWarehousesRepository>(_log));
        services.AddSingleton(Fake.Of<ITracingService>(_log));
        services.AddSingleton(Fake.Of<IUnitOfWorkService>(_log));
        services.AddSingleton(Fake.Of<IDomainEventsDispatcher>(_log));
        services.AddSingleton(Fake.Of<ILocalizationService>(_log));
        services.AddSingleton(Fake.Of<ICategoryRepository>(_log));
        services.AddSingleton(Fake.Of<INomenclatureRepository>(_log));

        return services.BuildServiceProvider().CreateScope().ServiceProvider;
    }

    /// <summary>
    /// Builds an employee of the test's company whose role holds only the given permissions.
    /// </summary>
    private Employee SignedInEmployee(params PermissionCode[] permissions)
    {
        var company = new Company(_companyId, new Xin("123456789012"), new LocalizableString("Company"), LegalForm.LLP, null, false);
        var user = new User(new UserId(Guid.NewGuid()), new Phone("77010000000"), "hash", "Cashier");
        var employee = new Employee(new EmployeeId(Guid.NewGuid()), user, company);
        employee.SetRole(new Role(new RoleId(Guid.NewGuid()), new LocalizableString("Role"), permissions));
        return employee;
    }

    [Fact]
    public async Task A_command_passes_tracing_permission_licence_validator_lock_handler_then_events_in_order()
    {
        var provider = BuildProvider(signedIn: true);
        // The repository fake returns this terminal for any id.
        _terminal = new PosTerminal("Terminal", ConnectionType.WLAN, new FortePaxPosSettings("127.0.0.1", 8080, 30, "Terminal"));

        // Behaviours resolve in registration order; generic type names are cut at the backtick so
        // plain names can be compared.
        var steps = provider.GetServices<IPipelineBehavior<DeletePosTerminalCommand, Result>>()
            .Select(x => x.GetType().Name.Split('`')[0]);
        Assert.Equal(new[]
        {
            "TracingPipelineBehavior", "PermissionAccessBehavior", "LicenseAuthorizationBehavior",
            "DeletePosTerminalCommandValidator", "MutexPipelineBehavior", "DomainEventsPipelineBehavior"
        }, steps);

        var result = await provider.GetRequiredService<IMediator>().Send(new DeletePosTerminalCommand(_terminal.Id));

        Assert.True(result.IsSuccess);
        // Pop comes last, after the handler has returned under the lock.
        Assert.Equal(new[]
        {
            "EmployeesRepository.GetById", "EmployeesRepository.GetById", // permission, then licence
            "PosTerminalsRepository.GetById",                              // validator
            "MutexService.LockAsync",
            "PosTerminalsRepository.GetById", "PosTerminalsRepository.Delete", // handler, under the lock
            "DomainEventsProvider.Pop"
        }, _log);
    }

    [Fact]
    public async Task A_failing_validator_rule_gives_a_failed_result_and_the_handler_is_not_reached()
    {
        // Signed out here; both requests fail validation before any repository lookup.
        var provider = BuildProvider(signedIn: false);
        var mediator = provider.GetRequiredService<IMediator>();

        // AbstractQueryValidator (a command with a value) and ValidationBehavior (a command without)
        Result<User> authenticate = await mediator.Send(new AuthenticateUserCommand(new Phone("77010000000"), ""));
        // A null id breaks the command's Id rule, and the error text names that property.
        Result delete = await mediator.Send(new DeletePosTerminalCommand(null!));

        Assert.True(authenticate.IsFailure);
        Assert.Contains("Password", authenticate.Error);
        Assert.True(delete.IsFailure);
        Assert.Contains("Id", delete.Error);
        // No terminal lookup happened at all, neither the validator's nor the handler's.
        Assert.DoesNotContain("PosTerminalsRepository.GetById", _log);
    }

    [Fact]
    public async Task A_request_is_refused_when_the_employee_lacks_its_permission()
    {
        var provider = BuildProvider(signedIn: true);
        // The role holds only ViewCashboxes, which is not enough for GetAccountsQuery.
        _employee = SignedInEmployee(PermissionCode.ViewCashboxes);

        // A refusal arrives as a thrown DomainException, not as a failed Result; null! is passed
        // because the request is refused before its argument is used.
        var error = await Assert.ThrowsAsync<DomainException>(() =>
            provider.GetRequiredService<IMediator>().Send(new GetAccountsQuery(null!)));

        Assert.Equal("У сотрудника недостаточно прав для выполнения данной операции", error.Message);
    }

    [Fact]
    public async Task A_request_needing_a_store_or_cashbox_licence_is_refused_without_one()
    {
        var provider = BuildProvider(signedIn: true);
        var mediator = provider.GetRequiredService<IMediator>();
        _employee = SignedInEmployee();
        // The cashbox repository fake answers this unlicensed cashbox for any id.
        _cashbox = new UnlicensedCashbox();

        // The only store is unlicensed, so the request is refused before the nomenclature
        // repository is read.
        var store = await Assert.ThrowsAsync<DomainException>(() => mediator.Send(
            new EditNomenclatureCommand(new NomenclatureId(Guid.NewGuid()), "Name", "Name", null!, null!, [], null)));
        var cashbox = await Assert.ThrowsAsync<DomainException>(() =>
            mediator.Send(new CashboxLicensedCommand(new CashboxId(Guid.NewGuid()))));

        Assert.Equal("Для совершения операции нужна хотя бы одна активная лицензия на торговую точку", store.Message);
        Assert.Equal("Для совершения операции нужна лицензия на данную кассу", cashbox.Message);
        Assert.DoesNotContain("NomenclatureRepository.GetById", _log);
    }

    // The lock step's service: work under one key that locks a second key from two parallel tasks
    // still runs them one at a time.
    [Fact]
    public async Task Two_parallel_locks_of_one_key_taken_under_another_key_run_one_at_a_time()
    {
        using var mutex = new KeyedMutexService();
        // most records the highest number of children inside B at once; 1 means they never
        // overlapped.
        int inside = 0, most = 0;
        Task Child() => mutex.LockAsync("B", async () =>
        {
            // Increment returns the new count, so a second child entering while the first waits
            // would push most to 2.
            most = Math.Max(most, Interlocked.Increment(ref inside));
            await Task.Delay(50);
            Interlocked.Decrement(ref inside);
        }, default);

        // Both children start from inside A's work, and holding A must not let them share B.
        await mutex.LockAsync("A", () => Task.WhenAll(Child(), Child()), default);

        Assert.Equal(1, most);
    }

    // A lock of the key a try-lock holds, taken inside its work, runs at once instead of waiting.
    [Fact]
    public async Task A_lock_of_the_key_a_try_lock_holds_runs_inside_its_work()
    {
        using var mutex = new KeyedMutexService();
        var ran = false;

        // TryLockAsync holds A, and its work asks LockAsync for A again; a lock that waited for
        // itself here would never finish.
        var nested = mutex.TryLockAsync("A", () => mutex.LockAsync("A", () => { ran = true; return Task.CompletedTask; }, default), default);

        // The 5-second delay bounds the wait: if the nested lock blocked, WhenAny would return the
        // delay and the check would fail.
        Assert.Same(nested, await Task.WhenAny(nested, Task.Delay(5000)));
        // Awaiting nested gives TryLockAsync's bool, which must be true, and ran shows the inner
        // work actually ran.
        Assert.True(await nested && ran);
    }
}
