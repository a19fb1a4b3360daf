namespace Raltefen.Contracts.Notifications;

/// <summary>
/// Sends a notification via SignalR and FCM to specified user ids, which will result in notifications being displayed in the frontend.
/// If the user opens a connection to the SignalR backend, the message will be sent directly. If not, a PUSH message will be sent via FCM.
/// </summary>
/// <param name="Title">Notification title to display in SignalR and FCM Push notifications.</param>
/// <param name="Body">Notification body to display in SignalR and FCM Push notifications.</param>
/// <param name="Data">
/// An optional dictionary of data that will be parsed by the frontend notification handler.
/// Contract is named "data" in backend JSON format.
/// </param>
/// <param name="UserIds">The users who should receive the notification.</param>
public record SendNotificationRequest(string Title, string Body, IDictionary<string, string> Data, Guid[] UserIds);
