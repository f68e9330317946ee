using System;

namespace TorbeNex.Clases
{
    /// <summary>
    /// Avisos para el usuario. Cualquier clase los agrega; las ventanas los muestran suscritas a
    /// AddNotification, que puede dispararse desde hilos de trabajo.
    /// </summary>
    public static class Notifications
    {
        public static event EventHandler<NotificationEventArgs> AddNotification;

        public static void Add(NotificationType Type, string Message)
        {
            EventHandler<NotificationEventArgs> handler = AddNotification;
            if (handler != null)
                handler(null, new NotificationEventArgs(Type, Message));
        }
    }

    public class NotificationEventArgs : EventArgs
    {
        public NotificationType Type { get; private set; }
        public string Message { get; private set; }

        public NotificationEventArgs(NotificationType Type, string Message)
        {
            this.Type = Type;
            this.Message = Message;
        }
    }
}
