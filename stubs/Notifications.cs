// Stand-in for the phone's local-notification plug-in (namespace Assets.SimpleAndroidNotifications):
// there is no phone here, so each notification is kept and written as one line.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon
    {
        Heart, Star
    }

    public class NotificationParams
    {
        public int Id;
        public TimeSpan Delay;
        public string Title, Message, Ticker, LargeIcon;
        public bool Sound, Vibrate, Light;
        public NotificationIcon SmallIcon;
        public Color SmallIconColor;
    }

    public static class NotificationManager
    {
        public static readonly List<NotificationParams> sent = new List<NotificationParams>();

        public static void SendCustom(NotificationParams notification)
        {
            sent.Add(notification);
            Console.WriteLine("[notification] in " + notification.Delay.TotalSeconds + " s: " + notification.Title + " - " + notification.Message);
        }
    }
}
