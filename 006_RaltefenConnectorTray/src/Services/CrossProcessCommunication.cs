/*
 * Passes one-line text commands between processes of this product over a local named pipe named
 * after the product. A sender first checks that the pipe exists, then connects with a one-second
 * timeout and writes a single line. The listener loops on a background task, creates a fresh
 * server instance for each connection, reads one line and hands it to the callback. Errors are
 * logged rather than thrown, and the listener retries after a one-second pause until its token is
 * cancelled.
 */
using System.IO.Pipes;
using Raltefen.Connector.Infrastructure.Helpers;
using Serilog;

namespace Raltefen.Connector.Tray.Services;

internal static class CrossProcessCommunication
{
    private const string CurrentMachine = ".";
    private const int DefaultSendTimeout = 1000;
    private const string PipePath = @"\\.\pipe\";

    public static void SendCommand(string command)
    {
        // With no listening pipe the call returns at once instead of waiting out the connect
        // timeout.
        if (!NamedPipeExists(ProductInfo.ProductName))
            return;

        try
        {
            using NamedPipeClientStream client = new(
                CurrentMachine,
                ProductInfo.ProductName,
                PipeDirection.Out);

            // Waits at most 1000 ms for a server instance to accept; on expiry a TimeoutException
            // is logged as a warning below.
            client.Connect(DefaultSendTimeout);

            using StreamWriter writer = new(client) { AutoFlush = true };

            writer.WriteLine(command);
        }
        catch (TimeoutException)
        {
            Log.Warning("Named pipe timeout for command: {Command}", command);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Command sender error");
        }
    }

    private static bool NamedPipeExists(string pipeName)
    {
        try
        {
            // Lists the local pipe namespace and compares names case-insensitively; any failure
            // while listing counts as no pipe.
            return Directory.GetFiles(PipePath).Any(pipe => Path.GetFileName(pipe).Equals(pipeName, StringComparison.OrdinalIgnoreCase));
        }
        catch (Exception ex)
        {
            Log.Warning(ex, "Failed to check pipe existence");
            return false;
        }
    }

    public static Task OnCommandReceived(Action<string> commandHandler, CancellationToken ct)
    {
        return Task.Run(async () =>
        {
            Log.Information("Cross-process commands listener started");
            while (!ct.IsCancellationRequested)
            {
                try
                {
                    // A new server instance is created on each pass, with no instance limit (-1),
                    // and it is disposed after serving one connection.
                    NamedPipeServerStream server = new(
                        ProductInfo.ProductName,
                        PipeDirection.In,
                        maxNumberOfServerInstances: -1,
                        transmissionMode: PipeTransmissionMode.Message,
                        options: PipeOptions.Asynchronous);
                    try
                    {
                        await server.WaitForConnectionAsync(ct);
                        using StreamReader reader = new(server);

                        // Only the first line of each connection is read; an empty line or a
                        // connection closed without data is ignored.
                        string? command = await reader.ReadLineAsync();
                        if (!string.IsNullOrEmpty(command))
                        {
                            Log.Information("Command received: {Command}", command);
                            try
                            {
                                // Handler exceptions are caught here so that one failing command
                                // does not end the listener loop.
                                commandHandler(command);
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex, "Command handler error for: {Command}", command);
                            }
                        }
                    }
                    finally
                    {
                        await server.DisposeAsync();
                    }
                }
                catch (OperationCanceledException)
                {
                    Log.Information("Cross-process commands listener stopped");
                    break;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Commands listener error, retrying in 1 second...");
                    try
                    {
                        // Reuses the 1000 ms constant as the retry pause; cancellation during the
                        // pause also ends the loop.
                        await Task.Delay(millisecondsDelay: DefaultSendTimeout, ct);
                    }
                    catch (OperationCanceledException)
                    {
                        Log.Information("Cross-process commands listener stopped");
                        break;
                    }
                }
            }
        }, ct);
    }
}
