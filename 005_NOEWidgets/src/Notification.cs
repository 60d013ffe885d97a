/*
 * A small tool window kept on top and left out of the taskbar, filled by one docked label. The
 * message goes to the title bar, and the label shows the name above the number.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NOE__Widgets
{
    /// <summary>The call notification (toaster): caller number, name and message.</summary>
    public class Notification : Form
    {
        private Label labelInfo = new Label();

        public Notification(string callerNumber, string callerName, string notificationMsg)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(260, 110);
            labelInfo.Dock = DockStyle.Fill;
            labelInfo.Font = NOEManager.fontRegular;
            Controls.Add(labelInfo);
            setNotificationInfo(callerNumber, callerName, notificationMsg);
        }

        /// <summary>
        /// Overwrites both texts, so calling it on a shown window replaces what it displays.
        /// </summary>
        public void setNotificationInfo(string callerNumber, string callerName, string notificationMsg)
        {
            Text = notificationMsg;
            labelInfo.Text = callerName + "\n" + callerNumber;
        }
    }
}
