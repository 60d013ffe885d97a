// Stand-in for the Windows toast notification surface that only Windows has: Windows.UI.Notifications
// (ToastNotification, NotificationData, ToastNotifier) and the parts of Microsoft.Toolkit.Uwp.Notifications
// built on it (ToastNotificationManagerCompat, GetXml). A toast shown or updated is written to the log.
using log4net;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Windows.UI.Notifications;

namespace Windows.UI.Notifications
{
    public class NotificationData
    {
        public IDictionary<string, string> Values { get; } = new Dictionary<string, string>();
        public uint SequenceNumber { get; set; }

        public override string ToString()
        {
            return "#" + SequenceNumber + " " + string.Join(", ", Values.Select(v => v.Key + "=" + v.Value));
        }
    }

    public class ToastNotification
    {
        public ToastNotification(XmlDocument content)
        {
            Content = content;
        }

        public XmlDocument Content { get; }
        public string Tag { get; set; }
        public string Group { get; set; }
        public NotificationData Data { get; set; }
    }

    public class ToastNotifier
    {
        static ILog log = LogManager.GetLogger("Toast");

        /// <summary>
        /// Only logs the tag, text and data; Windows displays the toast.
        /// </summary>
        public void Show(ToastNotification notification)
        {
            log.Info("toast " + notification.Tag + ": " + notification.Content.DocumentElement.InnerText + " " + notification.Data);
        }

        /// <summary>
        /// Only logs and returns void; Windows applies the data to the toast of that tag and group
        /// and returns a NotificationUpdateResult.
        /// </summary>
        public void Update(NotificationData data, string tag, string group)
        {
            log.Info("toast " + tag + " update " + data);
        }
    }
}

namespace Microsoft.Toolkit.Uwp.Notifications
{
    public static class ToastNotificationManagerCompat
    {
        public static ToastNotifier CreateToastNotifier()
        {
            return new ToastNotifier();
        }
    }

    public static class ToastContentExtensions
    {
        public static XmlDocument GetXml(this ToastContent content)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(content.GetContent());
            return xml;
        }
    }
}
