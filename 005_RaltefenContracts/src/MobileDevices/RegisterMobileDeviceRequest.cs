/*
 * Describes a mobile device being registered, with data-annotation limits on the length of each
 * string.
 */
namespace Raltefen.Contracts.MobileDevices;

using System.ComponentModel.DataAnnotations;
using Contracts.Enums;

public record RegisterMobileDeviceRequest
{
    [MaxLength(128)]
    public string Model { get; init; } = string.Empty;
    
    /// <summary>
    /// The empty default still fails Required, so a caller must send a non-empty identifier.
    /// </summary>
    [Required]
    [MaxLength(128)]
    public string InstanceId { get; init; } = string.Empty;
    
    [Required]
    public MobileOsType Os { get; init; }
    
    [MaxLength(32)]
    public string OsVersion { get; init; } = string.Empty;
    
    [MaxLength(64)]
    public string AppVersion { get; init; } = string.Empty;
    
    /// <summary>
    /// Nullable, so a device can register without a push token.
    /// </summary>
    [MaxLength(256)]
    public string? PushNotificationToken { get; init; }
}
