/*
 * Starts the tray program's WebServer against a RemoteServiceHost back end on loopback and checks
 * it through its HTTP API. The first test runs the server in process with command-line settings;
 * the second runs it as its own process with environment settings. XDG_DATA_HOME sends the
 * program's data folder to a fresh temporary place. FreePort reserves the ports, and Poll retries
 * a probe until the program answers, because it comes up in the background.
 */
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using Raltefen.Connector.Infrastructure.Helpers;
using Raltefen.Connector.Tray;
using Raltefen.Connector.Tray.Software.Contracts;
using Microsoft.AspNetCore.Builder;
using RemoteServiceHost = global::RemoteService.RemoteServiceHost;

namespace Raltefen.Connector.Tests.Tray;

public class StartTests
{
    [Fact]
    public async Task Start_ServesVersionCreatesDatabase_SecondStartExitsWithoutServer_AndSignInWorks()
    {
        // Port 0 lets the back end pick a free port; remote.Urls then gives the address it
        // actually bound.
        await using var remote = RemoteServiceHost.Build(["--urls", "http://127.0.0.1:0"]);
        await remote.StartAsync();
        // The data folder (settings, logs, database) goes to a fresh temporary place.
        string dataHome = Path.Combine(Path.GetTempPath(), "raltefen-tray-" + Guid.NewGuid().ToString("N"));
        // Set for the whole test process; tests here do not run in parallel, so no other test
        // reads it meanwhile.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
        // In the test host the entry assembly is not the program's, whose controllers MVC looks for.
        Environment.SetEnvironmentVariable("ASPNETCORE_APPLICATIONNAME", typeof(WebServer).Assembly.GetName().Name);
        // Both settings use configuration's command-line form; the port is read back from the
        // argument so the client calls the same port.
        string[] args = [$"--App:Port={FreePort()}", $"--RemoteService:BaseAddress={remote.Urls.Single()}"];
        int port = int.Parse(args[0].Split('=')[1]);
        using var http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };

        var first = new WebServer(args);
        // Start is not awaited: its task keeps running while the server serves, and the finally
        // block stops the server and waits for that task.
        Task firstRun = first.Start();
        try
        {
            // Retries until /api/software answers 200, since the server comes up in the
            // background.
            SoftwareInformationResponse? software = await Poll(async () =>
            {
                using HttpResponseMessage response = await http.GetAsync("/api/software");
                return response.StatusCode == HttpStatusCode.OK
                    ? await response.Content.ReadFromJsonAsync<SoftwareInformationResponse>()
                    : null;
            });
            Assert.Equal(ProductInfo.Version.ToString(), software?.Version);

            string database = Path.Combine(ProductInfo.CommonAppDataDirectory, "connector.db");
            // Poll needs a non-null value, so a missing file yields null and is retried; if the
            // file never appears Poll returns null and the check fails with the message.
            Assert.True(await Poll(() => Task.FromResult(File.Exists(database) ? (bool?)true : null)) == true,
                "database file not created");

            // The second start finds the first one's mutex and returns without serving.
            var second = new WebServer(args);
            // WaitAsync caps the wait at 30 seconds, so a second start that serves instead of
            // returning fails with a timeout.
            await second.Start().WaitAsync(TimeSpan.FromSeconds(30));
            // The first instance must still be running, and still answering, after the second has
            // returned.
            Assert.False(firstRun.IsCompleted);
            Assert.Equal(HttpStatusCode.OK, (await http.GetAsync("/api/software")).StatusCode);

            // Sign-in against the back end, a refresh that works once, and logout.
            var wrong = await http.PostAsJsonAsync("/api/auth", new { login = "77010000001", password = "wrong" });
            Assert.False(wrong.IsSuccessStatusCode);
            var signIn = await http.PostAsJsonAsync("/api/auth", new { login = "77010000001", password = "secret-1" });
            var tokens = await signIn.EnsureSuccessStatusCode().Content.ReadFromJsonAsync<Dictionary<string, object?>>();
            string access = tokens!["accessToken"]!.ToString()!, refresh = tokens["refreshToken"]!.ToString()!;
            // The refresh sends the original access and refresh tokens, and its answer must carry
            // a different refresh token.
            var refreshed = await http.PostAsJsonAsync("/api/auth/refresh", new { accessToken = access, refreshToken = refresh });
            var renewed = await refreshed.EnsureSuccessStatusCode().Content.ReadFromJsonAsync<Dictionary<string, object?>>();
            Assert.NotEqual(refresh, renewed!["refreshToken"]!.ToString());
            // Sending the old pair again is refused, so a refresh token works only once.
            Assert.False((await http.PostAsJsonAsync("/api/auth/refresh", new { accessToken = access, refreshToken = refresh })).IsSuccessStatusCode);
            using var logout = new HttpRequestMessage(HttpMethod.Post, "/api/auth/logout");
            // Logout is sent with the renewed access token as the bearer.
            logout.Headers.Authorization = new("Bearer", renewed["accessToken"]!.ToString());
            Assert.True((await http.SendAsync(logout)).IsSuccessStatusCode);
        }
        finally
        {
            // Stops the first server, then awaits its run with a timeout, so a shutdown that hangs
            // fails the test instead of blocking it.
            await first.Stop();
            await firstRun.WaitAsync(TimeSpan.FromSeconds(30));
        }
    }

    // The back end offers the front end module: half a minute after the start the program downloads
    // it, the next start installs it under the data folder and starts the program anew, which serves
    // its index.html. The program runs as a process of its own (its apphost, in a session of its own),
    // since installing ends it; the settings go by environment, which the new start inherits.
    [Fact]
    public async Task The_front_end_module_the_back_end_offers_is_downloaded_installed_at_the_next_start_and_served()
    {
        await using var remote = RemoteServiceHost.Build(["--urls", "http://127.0.0.1:0"]);
        await remote.StartAsync();
        string dataHome = Path.Combine(Path.GetTempPath(), "raltefen-tray-" + Guid.NewGuid().ToString("N"));
        // data is the Raltefen/Connector folder under XDG_DATA_HOME, where settings.json and the
        // installed module are read; ChangeExtension with null drops the .dll to give the apphost
        // beside it.
        string data = Path.Combine(dataHome, "Raltefen", "Connector"), program = Path.ChangeExtension(typeof(WebServer).Assembly.Location, null);
        int port = FreePort();
        var output = new System.Text.StringBuilder();
        // setsid runs the apphost in a session of its own; double underscores in the variable
        // names stand for configuration's colon.
        System.Diagnostics.Process Start()
        {
            var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("setsid", [program])
            {
                WorkingDirectory = Path.GetDirectoryName(program)!, RedirectStandardOutput = true,
                Environment = { ["XDG_DATA_HOME"] = dataHome, ["App__Port"] = $"{port}", ["RemoteService__BaseAddress"] = remote.Urls.Single() }
            })!;
            // Output lines come in on another thread, so they are appended under a lock; the
            // finally block reads them for process ids.
            process.OutputDataReceived += (_, line) => { lock (output) output.AppendLine(line.Data); };
            process.BeginOutputReadLine();
            return process;
        }
        using var http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };
        string settings = Path.Combine(data, "settings.json");
        using var first = Start();
        try
        {
            // Checks once a second, up to 90 times, until settings.json mentions the module's zip;
            // after 90 tries it carries on anyway and the later checks fail.
            for (var wait = 0; wait < 90 && !(File.Exists(settings) && File.ReadAllText(settings).Contains("frontend-1.0.0.zip")); wait++)
                await Task.Delay(1000);
            // The first process is ended and awaited before the second start, which installs the
            // downloaded module.
            first.Kill();
            await first.WaitForExitAsync();
            using var second = Start();
            // Polled because the second start installs the module and starts the program anew
            // before anything answers at the root.
            string? page = await Poll(async () => (await http.GetAsync("/")) is { StatusCode: HttpStatusCode.OK } answer ? await answer.Content.ReadAsStringAsync() : null);

            Assert.Contains("<title>Raltefen Desktop</title>", page);
            // The served page must be exactly the text of the installed index.html.
            Assert.Equal(File.ReadAllText(Path.Combine(data, "Modules", "frontend", "index.html")), page);
        }
        finally
        {
            // The starts log their process ids; the one started anew is ended here.
            lock (output)
                foreach (var id in System.Text.RegularExpressions.Regex.Matches(output.ToString(), @"ProcessId: (\d+)").Select(x => int.Parse(x.Groups[1].Value)).Where(x => x != first.Id))
                    try
                    {
                        using var started = System.Diagnostics.Process.GetProcessById(id);
                        started.Kill();
                        started.WaitForExit(10000);
                    }
                    catch (ArgumentException)
                    {
                        // It has ended already.
                    }
            Directory.Delete(dataHome, true);
        }
    }

    /// <summary>
    /// Binds port 0 so the OS picks a free loopback port, releases it by disposing the listener and
    /// returns the number.
    /// </summary>
    private static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    /// <summary>
    /// Runs the probe up to 120 times, 250 ms apart (about 30 seconds), and returns the first
    /// non-null value; an HttpRequestException counts as not ready yet, and after the last try it
    /// returns default, which is null for the types used here.
    /// </summary>
    private static async Task<T?> Poll<T>(Func<Task<T?>> probe)
    {
        for (int i = 0; i < 120; i++)
        {
            try
            {
                T? value = await probe();
                if (value != null)
                    return value;
            }
            catch (HttpRequestException)
            {
                // Not listening yet.
            }

            await Task.Delay(250);
        }

        return default;
    }
}
