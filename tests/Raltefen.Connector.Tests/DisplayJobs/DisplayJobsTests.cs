/*
 * Exercises the customer display use cases end to end inside a JobHost, sending commands and
 * queries through its Send. One test goes through CustomerDisplayController with the AutoMapper
 * profile instead. Each test gets a fresh socat pty pair so the driver's bytes can be read back
 * from the reader end, while paths under the temp folder that do not exist serve as missing ports.
 * InitializeAsync creates the pty before starting the host. DisposeAsync disposes the host before
 * closing the reader and killing socat.
 */
using System.Diagnostics;
using System.Text;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Tray.CustomerDisplays;
using Raltefen.Connector.Tray.CustomerDisplays.Contracts;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tests.ScaleJobs;
using Raltefen.Connector.UseCases.CustomerDisplays.Create;
using Raltefen.Connector.UseCases.CustomerDisplays.Delete;
using Raltefen.Connector.UseCases.CustomerDisplays.GetAll;
using Raltefen.Connector.UseCases.CustomerDisplays.SetDefault;
using Raltefen.Connector.UseCases.CustomerDisplays.Show;
using Raltefen.Connector.UseCases.CustomerDisplays.UpdateSettings;
using Raltefen.Connector.UseCases.SerialPorts.Get;

namespace Raltefen.Connector.Tests.DisplayJobs;

/// <summary>
/// The display's COM port is one end of a socat pty pair (Debian package socat); what the driver
/// writes is read back from the other end.
/// </summary>
public sealed class DisplayJobsTests : IAsyncLifetime
{
    private readonly string _dir = Directory.CreateTempSubdirectory("display-jobs").FullName;
    private Process _socat = null!;
    private FileStream _otherEnd = null!;
    private JobHost _host = null!;

    public async Task InitializeAsync()
    {
        // raw and echo=0 keep the pty from altering or echoing the bytes, so the reader sees
        // exactly what the driver wrote.
        _socat = Process.Start("socat", $"pty,raw,echo=0,link={_dir}/display pty,raw,echo=0,link={_dir}/reader");
        // Up to 250 waits of 20 ms, about five seconds; if the links never appear, opening the
        // reader below throws.
        for (var wait = 0; wait < 250 && !(File.Exists($"{_dir}/display") && File.Exists($"{_dir}/reader")); wait++)
            await Task.Delay(20);
        _otherEnd = new FileStream($"{_dir}/reader", FileMode.Open, FileAccess.Read);
        // InitializeAsync runs for each test, so every test starts its own host and sees only the
        // displays it creates itself.
        _host = await JobHost.Start();
    }

    private async Task<Guid> Create(string name, string port)
    {
        // Only success is checked on the create result; the id comes from listing the displays and
        // taking the one with this name, which works because names are kept unique.
        var created = await _host.Send(new CreateCustomerDisplayCommand(name, CustomerDisplayModel.Embedded, CustomerDisplayType.UsbCOM)
        {
            UsbCustomerDisplay = new UsbCustomerDisplaySettings(port)
        });
        // On failure, the use case's error text becomes the assertion message.
        Assert.True(created.IsSuccess, created.IsFailure ? created.Error : null);
        return (await _host.Send(new GetCustomerDisplaysQuery())).Value.Single(x => x.Name == name).Id;
    }

    private byte[] Read(int count)
    {
        var buffer = new byte[count];
        Assert.True(Task.Run(() => _otherEnd.ReadExactly(buffer)).Wait(TimeSpan.FromSeconds(5)), "nothing reached the other end of the pty");
        return buffer;
    }

    [Fact]
    public async Task Through_the_controller_a_created_default_display_shows_text_then_clears_on_the_port()
    {
        await using var scope = _host.Scope();
        var mapper = new MapperConfiguration(x => x.AddProfile<CustomerDisplayMapping>()).CreateMapper();
        // The controller is built by hand over the scope's mediator, so the request goes through
        // mapping and MediatR as the API would send it.
        var controller = new CustomerDisplayController(scope.ServiceProvider.GetRequiredService<IMediator>(), mapper);

        Assert.IsType<NoContentResult>(await controller.Create(new SetupCustomerDisplayRequest
        {
            Name = "Касса", Model = (int)CustomerDisplayModel.Embedded, Type = (int)CustomerDisplayType.UsbCOM,
            UsbCustomerDisplay = new UsbCustomerDisplayDto($"{_dir}/display")
        }, default));
        // GetAll wraps an array of DTOs in a JsonResult, and exactly one display exists at this
        // point.
        var display = Assert.IsType<KnownCustomerDisplayDto[]>(Assert.IsType<JsonResult>(await controller.GetAll(default)).Value).Single();
        Assert.Equal($"{_dir}/display", display.UsbCustomerDisplay.ComPort);
        // Before any display is made default, Clear is answered with BadRequestObjectResult, and
        // nothing reaches the port.
        Assert.IsType<BadRequestObjectResult>(await controller.Clear(default));

        Assert.IsType<NoContentResult>(await controller.SetDefault(display.Id, default));
        Assert.IsType<NoContentResult>(await controller.Show("Итого 450.00", default));
        Assert.IsType<NoContentResult>(await controller.Clear(default));

        // One show and one clear: 0x0B, then "Итого 450.00" (12 characters) padded to 40 in code
        // page 866, then 0x0C.
        byte[] expected = [0x0B, .. CodePagesEncodingProvider.Instance.GetEncoding(866)!.GetBytes("Итого 450.00".PadRight(40)), 0x0C];
        Assert.Equal(expected, Read(expected.Length));
    }

    [Fact]
    public async Task Displays_are_refused_an_empty_or_taken_name_renamed_and_deleted_and_serial_ports_listed()
    {
        var id = await Create("Касса", $"{_dir}/display");

        // An empty name makes the create fail.
        Assert.True((await _host.Send(new CreateCustomerDisplayCommand("", CustomerDisplayModel.Embedded, CustomerDisplayType.UsbCOM)
            { UsbCustomerDisplay = new UsbCustomerDisplaySettings($"{_dir}/display") })).IsFailure);
        // A second display named "Касса" is refused, and the exact error text is pinned.
        Assert.Equal("Дисплей покупателя с таким наименованием уже существует",
            (await _host.Send(new CreateCustomerDisplayCommand("Касса", CustomerDisplayModel.Embedded, CustomerDisplayType.UsbCOM)
                { UsbCustomerDisplay = new UsbCustomerDisplaySettings($"{_dir}/display") })).Error);

        // The update changes the name and the port; only the name is read back afterwards.
        Assert.True((await _host.Send(new UpdateSettingsCommand(id, "Касса 2", CustomerDisplayModel.Embedded, CustomerDisplayType.UsbCOM)
            { UsbCustomerDisplay = new UsbCustomerDisplaySettings("/dev/ttyS9") })).IsSuccess);
        Assert.Equal("Касса 2", (await _host.Send(new GetCustomerDisplaysQuery())).Value.Single().Name);

        Assert.True((await _host.Send(new DeleteCustomerDisplayCommand(id))).IsSuccess);
        Assert.Empty((await _host.Send(new GetCustomerDisplaysQuery())).Value);
        // Only success is checked, since the serial ports found depend on the machine running the
        // tests.
        Assert.True((await _host.Send(new GetSerialPortsQuery())).IsSuccess);
    }

    [Fact]
    public async Task Showing_on_a_default_display_whose_port_does_not_exist_fails()
    {
        var id = await Create("Касса", $"{_dir}/absent");
        await _host.Send(new SetDefaultCustomerDisplayCommand(id));

        // The default display's port is absent, so opening it makes the show throw.
        await Assert.ThrowsAnyAsync<Exception>(() => _host.Send(new ShowOnCustomerDisplayQuery("Итого")));
    }

    // PUT /api/customer-display/{id}/default drops the display in use: the next show goes to the
    // new default's port, which here does not exist.
    [Fact]
    public async Task After_another_display_is_made_default_showing_goes_to_its_port()
    {
        await _host.Send(new SetDefaultCustomerDisplayCommand(await Create("Касса", $"{_dir}/display")));
        await _host.Send(new ShowOnCustomerDisplayQuery("Итого"));
        // 41 bytes are 0x0B plus "Итого" padded to 40; reading them confirms the first default
        // really took the show before the default changes.
        Read(41);

        // The new default points at a path that does not exist.
        await _host.Send(new SetDefaultCustomerDisplayCommand(await Create("Касса 2", $"{_dir}/absent")));

        // The throw proves the show went to the new default's port instead of the first display,
        // whose port is still open and working.
        await Assert.ThrowsAnyAsync<Exception>(() => _host.Send(new ShowOnCustomerDisplayQuery("Итого")));
    }

    public async Task DisposeAsync()
    {
        // The host goes first so the display driver lets go of the pty before socat is killed.
        await _host.DisposeAsync();
        _otherEnd.Dispose();
        _socat.Kill();
        await _socat.WaitForExitAsync();
        Directory.Delete(_dir, true);
    }
}
