/*
 * Declares the notification handler signature, a notification kind enum with fixed numbers, and a
 * two-member application name enum.
 */
namespace TorbeNex.Clases
{
    public delegate void AddNotificationEventHandler(object sender, NotificationEventArgs e);
    public enum NotificationType
    {
        /// <summary>
        /// Explicit values keep each number unchanged if members are reordered.
        /// </summary>
        Ok = 0,
        Alert = 1,
        Info = 2,
        Error = 3,
        FileSent = 4,
        FileRecived = 5,
        ServerError = 6,
        Danger = 7
    }

    public enum AppName
    {
        EvriRia,
        Receiver
    }

}
