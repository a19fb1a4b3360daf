/*
 * Request records carrying an array of notification settings, each pairing an integer trigger and
 * recipient type with role Guids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Companies.Notifications
{
    /// <summary>
    ///     Запрос на добавление/удаление уведомления
    /// </summary>
    public record ChangeNotificationSettingsRequest(NotificationSettingRequest[] Settings);

    /// <summary>
    /// The Range attributes reject negative Trigger and RecipientType values when data-annotation
    /// validation runs.
    /// </summary>
    public record NotificationSettingRequest([property: Range(0, int.MaxValue)] int Trigger,
                                             [property: Range(0, int.MaxValue)]
                                             int RecipientType,
                                             Guid[] RoleIds);
}
