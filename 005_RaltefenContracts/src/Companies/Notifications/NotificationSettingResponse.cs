/*
 * Response shape of a notification setting, matching the request record but without range
 * validation.
 */
using System;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Companies.Notifications
{
    public record NotificationSettingResponse(int Trigger, int RecipientType, Guid[] RoleIds);
}
