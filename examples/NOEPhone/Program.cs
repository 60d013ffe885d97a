// Example host of the phone screen (005_NOEWidgets), as the softphone's main window holds it:
// NOEManager on a form, a listener that prints what the screen tells its host, and the VVX server
// (006_VVXServer) asked to connect to the phone system. Digits, * and # typed go to the screen.
// Usage: NOEPhone.exe [VVX server url] [phone system address]
using System;
using System.Windows.Forms;
using ApplicationManager;
using NOE__Widgets;
using WSVVXManager;

namespace NOEPhone
{
    public class PrintingListener : NotificationListener
    {
        public void NotifyCall(string callerNumber, string callerName, string notificationMsg) { Console.WriteLine("call: " + callerName + " / " + callerNumber + " / " + notificationMsg); }
        public void NotifyIncomingCall(string callerName, string callerNumber) { Console.WriteLine("incoming call: " + callerName + " / " + callerNumber); }
        public void EndNotifyCall() { Console.WriteLine("call notification closed"); }
        public void NotifyCallBack() { Console.WriteLine("call alerting"); }
        public void NotifyCounter(int counter) { Console.WriteLine("counter: " + counter); }
        public void enableMainIPDSPDisplayStatus() { Console.WriteLine("display status on"); }
        public void disableMainIPDSPDisplayStatus() { Console.WriteLine("display status off"); }
    }

    public class PhoneForm : Form
    {
        public NOEManager noe = new NOEManager();

        public PhoneForm(string url, string pbx)
        {
            Text = "NOE phone";
            KeyPreview = true;
            Controls.Add(noe);
            // The screen at its scale, where the control puts itself.
            noe.ClientSize = noe.buffImage.Size;
            ClientSize = new System.Drawing.Size(noe.Right, noe.Bottom);
            noe.registerNotificationListener(new PrintingListener());
            noe.setMainIpdspFormHandle(Handle);
            noe.setValnoraManager(WSManager.instance());
            WSManager.instance().url = url;
            Load += delegate
            {
                WSManager.instance().initWSManager();
                WSManager.instance().sendMessage(PcmmActionType.INITIALIZE, new PcmmMessage());
                WSManager.instance().sendMessage(PcmmActionType.CONNECT, new PcmmMessage { cpu = pbx, tftp = pbx, mac = "00:80:9f:00:00:01" });
            };
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if ("0123456789*#".IndexOf(e.KeyChar) >= 0)
                noe.OnKeyPressed(e.KeyChar);
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new PhoneForm(args.Length > 0 ? args[0] : WSManager.instance().url, args.Length > 1 ? args[1] : "127.0.0.1"));
        }
    }
}
