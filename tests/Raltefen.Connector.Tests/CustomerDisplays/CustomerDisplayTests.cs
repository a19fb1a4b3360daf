/*
 * Drives the customer display driver against a real pseudo-terminal. Each test gets a socat pty
 * pair, points the display's port at one end and reads the driver's bytes from the other. The
 * provider comes from the AddCustomerDisplays registration and is handed to the handlers under
 * test. Dispose resets it before closing the reader and killing socat. The expected streams show
 * the frame the driver writes: 0x0B before the text, two 20-character lines, and a single 0x0C for
 * a clear.
 */
using System.Diagnostics;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Infrastructure.Services.CustomerDisplays;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.UseCases.CustomerDisplays.Clear;
using Raltefen.Connector.UseCases.CustomerDisplays.Show;
using Raltefen.Connector.UseCases.CustomerDisplays.TryShowWithSettings;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Tests.CustomerDisplays;

/// <summary>
/// The display's COM port is one end of a socat pty pair (Debian package socat); the test reads
/// what the driver wrote from the other end.
/// </summary>
public sealed class CustomerDisplayTests : IDisposable
{
    private readonly string _dir = Directory.CreateTempSubdirectory("display").FullName;
    private readonly Process _socat;
    private readonly FileStream _otherEnd;
    private readonly ICustomerDisplayDeviceProvider _provider;
    private readonly List<string> _log = new();

    public CustomerDisplayTests()
    {
        // raw and echo=0 keep the pty from translating or echoing bytes, so what the reader gets
        // matches what the driver wrote.
        _socat = Process.Start("socat", $"pty,raw,echo=0,link={_dir}/display pty,raw,echo=0,link={_dir}/reader");
        // socat creates the links asynchronously, so poll for up to five seconds; if they never
        // appear, opening the reader below throws and the test fails in construction.
        var deadline = DateTime.UtcNow.AddSeconds(5);
        while (!(File.Exists($"{_dir}/display") && File.Exists($"{_dir}/reader")) && DateTime.UtcNow < deadline)
            Thread.Sleep(20);
        _otherEnd = new FileStream($"{_dir}/reader", FileMode.Open, FileAccess.Read);
        _provider = new ServiceCollection().AddCustomerDisplays().BuildServiceProvider()
            .GetRequiredService<ICustomerDisplayDeviceProvider>();
    }

    private KnownCustomerDisplay Display(string port) =>
        new("Касса", CustomerDisplayModel.Embedded, new UsbCustomerDisplaySettings(port));

    private byte[] Read(int count)
    {
        var buffer = new byte[count];
        // ReadExactly blocks until every byte arrives, so it runs on a task with a five-second
        // limit, turning a silent driver into a failed assertion instead of a hung test.
        var read = Task.Run(() => _otherEnd.ReadExactly(buffer));
        Assert.True(read.Wait(TimeSpan.FromSeconds(5)), "nothing reached the other end of the pty");
        return buffer;
    }

    [Fact]
    public async Task Show_then_clear_on_the_default_display_writes_home_two_padded_lines_in_cp866_then_clear()
    {
        // The fake logs each call into _log and answers GetSingle with a display whose port is the
        // pty end.
        var repository = Fake.Of<IKnownCustomerDisplaysRepository>(_log,
            ("GetSingle", _ => Task.FromResult(Display($"{_dir}/display"))));

        await new ShowOnCustomerDisplayQueryHandler(repository, _provider)
            .Handle(new ShowOnCustomerDisplayQuery("Молоко\n1 шт x 450.00 = 450.00"), default);
        await new ClearCustomerDisplayQueryHandler(repository, _provider)
            .Handle(new ClearOnCustomerDisplayQuery(), default);

        var cp866 = CodePagesEncodingProvider.Instance.GetEncoding(866)!;
        // Trace: "Молоко" (6 characters) is padded to 20, and "1 шт x 450.00 = 450.00" (22) is cut
        // to its first 20, all in code page 866; the clear then adds one 0x0C.
        byte[] expected = [0x0B, .. cp866.GetBytes("Молоко              1 шт x 450.00 = 450."), 0x0C];
        Assert.Equal(expected, Read(expected.Length));
        // Only one lookup is logged across both handlers, so the clear does not fetch the display
        // from the repository again.
        Assert.Equal(["KnownCustomerDisplaysRepository.GetSingle"], _log);
    }

    [Fact]
    public async Task Try_show_writes_the_text_and_releases_the_port()
    {
        var settings = new TryShowWithSettingsCommand.CustomerDisplayTemporarySettings("Касса", CustomerDisplayModel.Embedded)
        {
            UsbCustomerDisplaySettings = new UsbCustomerDisplaySettings($"{_dir}/display")
        };

        // The settings exist only in the command and are never stored, so no repository is
        // involved.
        await new TryShowWithSettingsCommandHandler(_provider, NullLogger<TryShowWithSettingsCommandHandler>.Instance)
            .Handle(new TryShowWithSettingsCommand("Test", settings), default);

        // Plain ASCII text padded to 40 with no trailing 0x0C: trying shows the text but does not
        // clear it.
        byte[] expected = [0x0B, .. Encoding.ASCII.GetBytes("Test".PadRight(40))];
        Assert.Equal(expected, Read(expected.Length));
        // After the try, the provider is no longer initialized, which is how releasing the port
        // shows here.
        Assert.False(_provider.Initialized);
    }

    [Fact]
    public void Show_amount_right_aligned_with_space_groups_and_two_decimals()
    {
        // Trace: 1234567.5 with space group separators and two decimals is "1 234 567.50" (12
        // characters), right-aligned behind 8 spaces in the first line, with a blank second line.
        _provider.Initialize(Display($"{_dir}/display")).Show(1234567.5);

        byte[] expected = [0x0B, .. Encoding.ASCII.GetBytes("        1 234 567.50" + new string(' ', 20))];
        Assert.Equal(expected, Read(expected.Length));
    }

    [Fact]
    public void Missing_port_fails_and_leaves_provider_not_initialized()
    {
        // Any exception type is accepted; the test is about the provider staying uninitialized
        // after the failure.
        Assert.ThrowsAny<Exception>(() => _provider.Initialize(Display($"{_dir}/absent")));
        Assert.False(_provider.Initialized);
    }

    public void Dispose()
    {
        // Reset comes first so the driver releases the port before its pty disappears with socat.
        _provider.Reset();
        _otherEnd.Dispose();
        _socat.Kill();
        _socat.WaitForExit();
        Directory.Delete(_dir, true);
    }
}
