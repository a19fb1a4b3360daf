/*
 * Runs caller actions against the device that a descriptor selects. The overloads cover actions
 * returning a Result, actions on a capability type with an error text, and plain actions.
 * Invalidate takes no descriptor, so it acts on the host as a whole.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Devices
{
	public interface IDeviceHost<out TDevice, in TDescriptor> where TDevice : class
	{
		Task<Result<T>> Execute<T>(TDescriptor descriptor, Func<TDevice, CancellationToken, Task<Result<T>>> action, CancellationToken ct);
		Task<Result> Execute(TDescriptor descriptor, Func<TDevice, CancellationToken, Task<Result>> action, CancellationToken ct);

		/// <summary>
		/// The capability overloads take TCapability as a type separate from TDevice, and pair it
		/// with a notSupportedError string.
		/// </summary>
		Task<Result<T>> Execute<TCapability, T>(TDescriptor descriptor, Func<TCapability, CancellationToken, Task<Result<T>>> action, string notSupportedError, CancellationToken ct)
			where TCapability : class;
		Task<Result> Execute<TCapability>(TDescriptor descriptor, Func<TCapability, CancellationToken, Task<Result>> action, string notSupportedError, CancellationToken ct)
			where TCapability : class;

		/// <summary>
		/// These two overloads return plain Task values with no Result wrapper, and their action
		/// gets no cancellation token.
		/// </summary>
		Task<T> Execute<T>(TDescriptor descriptor, Func<TDevice, T> action, CancellationToken ct);
		Task Execute(TDescriptor descriptor, Action<TDevice> action, CancellationToken ct);

		Task Invalidate(CancellationToken ct);
	}
}
