using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

/// <summary>
/// Gives serialized access to one shared device of type TDevice, keyed by its settings TDescriptor.
/// </summary>
internal abstract class DeviceHostBase<TDevice, TDescriptor> : IDeviceHost<TDevice, TDescriptor>, IAsyncDisposable where TDevice : class, IDisposable
{
    public async Task<Result<T>> Execute<T>(TDescriptor descriptor, Func<TDevice, CancellationToken, Task<Result<T>>> action, CancellationToken cancellationToken)
    {
        // One caller at a time: creating, swapping and using the device all happen under this
        // lock. A cancelled wait throws before entering try, so Release is not called for a lock
        // never taken.
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(descriptor);

            return await action(device, cancellationToken);
        }
        finally
        {
            semaphore.Release();
        }
    }

    public async Task<Result> Execute(TDescriptor descriptor, Func<TDevice, CancellationToken, Task<Result>> action, CancellationToken cancellationToken)
    {
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(descriptor);

            return await action(device, cancellationToken);
        }
        finally
        {
            semaphore.Release();
        }
    }

    public Task<Result<T>> Execute<TCapability, T>(TDescriptor descriptor, Func<TCapability, CancellationToken, Task<Result<T>>> action, string errorCapabilityNotSupported, CancellationToken cancellationToken) where TCapability : class
    {
        return Execute<T>(descriptor, (device, ct) =>
        {
            // A device lacking the capability yields a failed Result instead of an exception, and
            // action is not called.
            return device is not TCapability capability
                ? Task.FromResult(Result.Failure<T>(errorCapabilityNotSupported))
                : action(capability, ct);
        }, cancellationToken);
    }

    public Task<Result> Execute<TCapability>(TDescriptor descriptor, Func<TCapability, CancellationToken, Task<Result>> action, string errorCapabilityNotSupported, CancellationToken cancellationToken) where TCapability : class
    {
        return Execute(descriptor, (device, ct) =>
        {
            return device is not TCapability capability
                ? Task.FromResult(Result.Failure(errorCapabilityNotSupported))
                : action(capability, ct);
        }, cancellationToken);
    }

    public async Task<T> Execute<T>(TDescriptor descriptor, Func<TDevice, T> action, CancellationToken cancellationToken)
    {
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(descriptor);

            return action(device);
        }
        finally
        {
            semaphore.Release();
        }
    }

    public async Task Execute(TDescriptor descriptor, Action<TDevice> action, CancellationToken cancellationToken)
    {
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(descriptor);

            action(device);
        }
        finally
        {
            semaphore.Release();
        }
    }

    public async Task Invalidate(CancellationToken cancellationToken)
    {
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            device?.Dispose();

            // Clearing the key as well forces the next Execute to create a fresh device even with
            // identical settings.
            device = default;
            deviceKey = default;
        }
        finally
        {
            semaphore.Release();
        }
    }

    private void EnsureDevice(TDescriptor descriptor)
    {
        // Recreates the device when none exists or the settings differ from those it was built
        // with. Equals is called on the incoming settings, so a null descriptor throws here.
        if (device == null || !descriptor.Equals(deviceKey))
        {
            // The old device is disposed before its replacement is created, so two instances never
            // hold the hardware at once. If CreateDevice throws, device stays empty, so the next
            // call creates a fresh one whatever its settings.
            device?.Dispose();
            device = default;
            device = CreateDevice(descriptor);
            deviceKey = descriptor;
        }
    }

    public async ValueTask DisposeAsync()
    {
        await Invalidate(CancellationToken.None);
        // Invalidate runs first so the device is released while the semaphore still works.
        semaphore.Dispose();
    }

    protected abstract TDevice CreateDevice(TDescriptor descriptor);

    private readonly SemaphoreSlim semaphore = new(1, 1);
    private TDevice device;
    private TDescriptor deviceKey;
}
