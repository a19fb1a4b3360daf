using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Tray.Mappings;
using Raltefen.Connector.Tray.Scales;
using Raltefen.Connector.Tray.Scales.Contracts;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Contracts.Base;

namespace Raltefen.Connector.Tests.ScaleJobs;

/// <summary>
/// The jobs of /api/scales through ScalesController, each call in a scope of its own as one HTTP
/// request, against stubs/ScaleStandIn.
/// </summary>
public class ScaleJobsTests
{
    /// <summary>
    /// Built once from ScaleMappingProfile and shared by every controller the tests create.
    /// </summary>
    private static readonly IMapper Mapper = new MapperConfiguration(x => x.AddProfile<ScaleMappingProfile>()).CreateMapper();

    /// <summary>
    /// The controller and the IUnitOfWorkService come from the same scope. The scope is disposed
    /// once the action's task completes, so each call stands for one HTTP request.
    /// </summary>
    private static async Task<IActionResult> Call(JobHost host, Func<ScalesController, IUnitOfWorkService, Task<IActionResult>> action)
    {
        await using var scope = host.Scope();
        var controller = new ScalesController(scope.ServiceProvider.GetRequiredService<IMediator>(), NullLogger<ScalesController>.Instance, Mapper);
        return await action(controller, scope.ServiceProvider.GetRequiredService<IUnitOfWorkService>());
    }

    /// <summary>
    /// Fails the test unless the result is a JsonResult whose Value is a T.
    /// </summary>
    private static T Value<T>(IActionResult result) => Assert.IsType<T>(Assert.IsType<JsonResult>(result).Value);

    /// <summary>
    /// Fails the test unless the result is a BadRequestObjectResult holding an ApiError.
    /// </summary>
    private static string Error(IActionResult result) => Assert.IsType<ApiError>(Assert.IsType<BadRequestObjectResult>(result).Value).Text;

    private static CreateScaleRequest Scale(string name, ScaleModel model, int port) => new()
    {
        Name = name, Model = (int)model, Type = (int)ScaleConnectionType.Ethernet, EthernetScale = new("127.0.0.1", port)
    };

    /// <summary>
    /// The scale is named after its model and found again by that name. Saving one model twice in
    /// the same host would make Single throw, and no test here does so.
    /// </summary>
    private static async Task<Guid> Save(JobHost host, ScaleModel model, int port)
    {
        Assert.IsType<NoContentResult>(await Call(host, (c, uow) => c.CreateScale(Scale(model.ToString(), model, port), uow, default)));
        return Value<KnownScaleDto[]>(await Call(host, (c, _) => c.GetAll(default))).Single(x => x.Name == model.ToString()).Id;
    }

    private static async Task<decimal> Weight(JobHost host, Guid id) => Value<WeightResponse>(await Call(host, (c, _) => c.GetWeight(id, default))).Weight;

    /// <summary>
    /// Later checks expect this text either alone or after a step's prefix.
    /// </summary>
    private static readonly string ConnectionError = "Произошла ошибка при попытке соединения с весами. Попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки";

    [Fact]
    public async Task Scales_are_saved_listed_read_changed_and_deleted()
    {
        await using var host = await JobHost.Start();
        var id = await Save(host, ScaleModel.MertechCASM, 5001);

        // Moves the scale to another model and to a serial connection; the saved path and baud
        // rate are read back below.
        Assert.IsType<NoContentResult>(await Call(host, (c, uow) => c.UpdateSettings(id, new CreateScaleRequest
        {
            Name = "Весы 2", Model = (int)ScaleModel.ShtrihPrint, Type = (int)ScaleConnectionType.SerialPort, SerialPortScale = new("/dev/ttyS7", 9600)
        }, uow, default)));
        var scale = Value<KnownScaleDto>(await Call(host, (c, _) => c.GetScale(id, default)));
        Assert.Equal(("Весы 2", (int)ScaleModel.ShtrihPrint, true, true, new KnownScaleDto.SerialPortScaleDto("/dev/ttyS7", 9600)),
            (scale.Name, scale.Model, scale.SupportsWeightTransfer, scale.SupportsLabelPrinting, scale.SerialPortScale));

        // DeleteScale takes the token before the unit of work, unlike CreateScale.
        Assert.IsType<NoContentResult>(await Call(host, (c, uow) => c.DeleteScale(id, default, uow)));
        Assert.Empty(Value<KnownScaleDto[]>(await Call(host, (c, _) => c.GetAll(default))));
    }

    [Fact]
    public async Task Check_connection_reaches_the_stand_in_and_a_scale_that_does_not_answer_gives_the_connection_error()
    {
        using var standIn = await ScaleStandInProcess.Start();
        await using var host = await JobHost.Start();
        CheckScaleConnectionRequest Check(int port) => new() { Type = (int)ScaleConnectionType.Ethernet, EthernetScale = new("127.0.0.1", port) };

        Assert.IsType<NoContentResult>(await Call(host, (c, _) => c.CheckConnection(Check(standIn.Mertech), default)));
        // FreePort's listener is already stopped, so nothing answers on this port.
        var closed = ScaleStandInProcess.FreePort();
        Assert.Equal(ConnectionError, Error(await Call(host, (c, _) => c.CheckConnection(Check(closed), default))));
        var id = await Save(host, ScaleModel.MertechCASM, closed);
        // SetTare on a scale saved at the closed port gives the connection error with its own
        // prefix.
        Assert.Equal("Не удалось установить тару: " + ConnectionError, Error(await Call(host, (c, _) => c.SetTare(id, default))));
    }

    [Fact]
    public async Task The_weight_read_is_the_stand_ins()
    {
        using var standIn = await ScaleStandInProcess.Start();
        await using var host = await JobHost.Start();
        Guid[] ids = [await Save(host, ScaleModel.MertechCASM, standIn.Mertech), await Save(host, ScaleModel.ShtrihPrint, standIn.Shtrih),
            await Save(host, ScaleModel.MassaK, standIn.MassaK)];

        await standIn.Weigh(1375);
        foreach (var id in ids)
            Assert.Equal(1375m, await Weight(host, id));

        var rls = await Save(host, ScaleModel.RongtaRLS1000, standIn.Rls);
        // The RLS scale is saved like the others, yet a weight read is refused for its model.
        Assert.Equal("Данная модель весов не поддерживает передачу веса", Error(await Call(host, (c, _) => c.GetWeight(rls, default))));
    }

    [Fact]
    public async Task A_weight_read_from_a_scale_that_does_not_answer_gives_the_connection_error_not_zero()
    {
        await using var host = await JobHost.Start();
        var id = await Save(host, ScaleModel.MertechCASM, ScaleStandInProcess.FreePort());

        // An unreachable scale must fail with the ENQ step's prefix rather than report a weight of
        // 0.
        Assert.Equal("Не удалось отправить ENQ: " + ConnectionError, Error(await Call(host, (c, _) => c.GetWeight(id, default))));
    }

    [Fact]
    public async Task Set_tare_changes_what_the_stand_in_reports_next()
    {
        using var standIn = await ScaleStandInProcess.Start();
        await using var host = await JobHost.Start();

        // Each model tares another weight, so a tare left by the one before does not pass.
        foreach (var (model, port, tare) in new[] { (ScaleModel.MertechCASM, standIn.Mertech, 300), (ScaleModel.ShtrihPrint, standIn.Shtrih, 400), (ScaleModel.MassaK, standIn.MassaK, 500) })
        {
            var id = await Save(host, model, port);
            await standIn.Weigh(tare);
            Assert.IsType<NoContentResult>(await Call(host, (c, _) => c.SetTare(id, default)));
            Assert.Equal(0m, await Weight(host, id));
            await standIn.Weigh(1700);
            // For MassaK: 1700 gross minus the 500 tare reads 1200.
            Assert.Equal(1700m - tare, await Weight(host, id));
        }
    }

    [Fact]
    public async Task Set_zero_changes_what_the_stand_in_reports_next()
    {
        using var standIn = await ScaleStandInProcess.Start();
        await using var host = await JobHost.Start();

        foreach (var (model, port) in new[] { (ScaleModel.MertechCASM, standIn.Mertech), (ScaleModel.ShtrihPrint, standIn.Shtrih), (ScaleModel.MassaK, standIn.MassaK) })
        {
            var id = await Save(host, model, port);
            await standIn.Weigh(900);
            Assert.IsType<NoContentResult>(await Call(host, (c, _) => c.SetZero(id, default)));
            Assert.Equal(0m, await Weight(host, id));
        }
    }

    [Fact]
    public async Task A_plu_upload_leaves_the_items_in_the_stand_in_and_a_model_without_labels_refuses_it()
    {
        using var standIn = await ScaleStandInProcess.Start();
        await using var host = await JobHost.Start();
        var upload = new UploadPluRequest { RoundTotal = false, PluList = [new("2100017", "Сыр", 1234.56, 17), new("2100018", "Колбаса", 990, 18)] };

        foreach (var (model, port, name) in new[] { (ScaleModel.ShtrihPrint, standIn.Shtrih, "shtrih"), (ScaleModel.MassaKSL, standIn.MassaK, "massak"), (ScaleModel.RongtaRLS1000, standIn.Rls, "rls") })
        {
            var id = await Save(host, model, port);
            Assert.IsType<NoContentResult>(await Call(host, (c, _) => c.UploadPlu(id, upload, default)));
            Assert.Equal([$"PLU {name} 17 Сыр 123456", $"PLU {name} 18 Колбаса 99000"], standIn.Plus(name));
        }

        var mertech = await Save(host, ScaleModel.MertechCASM, standIn.Mertech);
        // Mertech is refused as a model without goods upload.
        Assert.Equal("Данная модель весов не поддерживает загрузку товаров", Error(await Call(host, (c, _) => c.UploadPlu(mertech, upload, default))));
    }

    [Theory]
    [InlineData(0x18)] // the clear
    [InlineData(0x12)] // the mode read while the clear is awaited
    public async Task A_plu_upload_to_a_shtrih_scale_that_refuses_to_clear_its_goods_fails(byte command)
    {
        using var standIn = await ScaleStandInProcess.Start();
        await using var host = await JobHost.Start();
        var id = await Save(host, ScaleModel.ShtrihPrint, standIn.Shtrih);
        await standIn.Refuse(command);

        var upload = new UploadPluRequest { PluList = [new("2100017", "Сыр", 10, 17)] };
        Assert.Equal("Команда не реализуется в данном режиме", Error(await Call(host, (c, _) => c.UploadPlu(id, upload, default))));
        Assert.Empty(standIn.Plus("shtrih"));
    }
}
