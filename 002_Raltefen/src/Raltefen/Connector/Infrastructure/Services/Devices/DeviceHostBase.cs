using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

/// <summary>
/// Gives serialized access to one shared device of type T0, keyed by its settings T1.
/// </summary>
internal abstract class DeviceHostBase<T0, T1> : IDeviceHost<T0, T1>, IAsyncDisposable where T0 : class, IDisposable
{
    public async Task<Result<T>> Execute<T>(T1 t1, Func<T0, CancellationToken, Task<Result<T>>> fn, CancellationToken cancellationToken)
    {
        // One caller at a time: creating, swapping and using the device all happen under this
        // lock. A cancelled wait throws before entering try, so Release is not called for a lock
        // never taken.
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(t1);

            return await fn(device, cancellationToken);
        }
        finally
        {
            semaphore.Release();
        }
    }

    public async Task<Result> Execute(T1 t1, Func<T0, CancellationToken, Task<Result>> fn, CancellationToken cancellationToken)
    {
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(t1);

            return await fn(device, cancellationToken);
        }
        finally
        {
            semaphore.Release();
        }
    }

    public Task<Result<T>> Execute<TCapability, T>(T1 t1, Func<TCapability, CancellationToken, Task<Result<T>>> fn, string errorCapabilityNotSupported, CancellationToken cancellationToken) where TCapability : class
    {
        return Execute<T>(t1, (device, ct) =>
        {
            // A device lacking the capability yields a failed Result instead of an exception, and
            // fn is not called.
            return device is not TCapability capability
                ? Task.FromResult(Result.Failure<T>(errorCapabilityNotSupported))
                : fn(capability, ct);
        }, cancellationToken);
    }

    public Task<Result> Execute<TCapability>(T1 t1, Func<TCapability, CancellationToken, Task<Result>> fn, string errorCapabilityNotSupported, CancellationToken cancellationToken) where TCapability : class
    {
        return Execute(t1, (device, ct) =>
        {
            return device is not TCapability capability
                ? Task.FromResult(Result.Failure(errorCapabilityNotSupported))
                : fn(capability, ct);
        }, cancellationToken);
    }

    public async Task<T> Execute<T>(T1 t1, Func<T0, T> fn, CancellationToken cancellationToken)
    {
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(t1);

            return fn(device);
        }
        finally
        {
            semaphore.Release();
        }
    }

    public async Task Execute(T1 t1, Action<T0> fn, CancellationToken cancellationToken)
    {
        await semaphore.WaitAsync(cancellationToken);
        try
        {
            EnsureDevice(t1);

            fn(device);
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

    private void EnsureDevice(T1 t1)
    {
        // Recreates the device when none exists or the settings differ from those it was built
        // with. Equals is called on the incoming settings, so a null t1 throws here.
        if (device == null || !t1.Equals(deviceKey))
        {
            // The old device is disposed before its replacement is created, so two instances never
            // hold the hardware at once. If CreateDevice throws, device still points at the
            // disposed instance and deviceKey is unchanged.
            device?.Dispose();
            device = CreateDevice(t1);
            deviceKey = t1;
        }
    }

    public async ValueTask DisposeAsync()
    {
        await Invalidate(CancellationToken.None);
        // Invalidate runs first so the device is released while the semaphore still works.
        semaphore.Dispose();
    }

    protected abstract T0 CreateDevice(T1 a);

    private readonly SemaphoreSlim semaphore = new(1, 1);
    private T0 device;
    private T1 deviceKey;
}
