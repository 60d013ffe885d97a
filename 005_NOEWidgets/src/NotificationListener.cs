namespace NOE__Widgets
{
    /// <summary>
    /// What the host (the softphone's main window) hears from the phone screen: calls, their
    /// caller and the message counters. The host hands it in with registerNotificationListener.
    /// </summary>
    public interface NotificationListener
    {
        void NotifyCall(string callerNumber, string callerName, string notificationMsg);
        void NotifyIncomingCall(string callerName, string callerNumber);
        void EndNotifyCall();
        void NotifyCallBack();
        void NotifyCounter(int counter);
        void enableMainIPDSPDisplayStatus();
        void disableMainIPDSPDisplayStatus();
    }

    /// <summary>
    /// The pcmm manager the screen sends its events through: in process, or the VVX server
    /// (WSVVXManager.WSManager). The host hands it in with setValnoraManager.
    /// </summary>
    public interface ValnoraManagerInterface
    {
        bool sndPcmmNoeNotify(byte opcode, short objid, byte index, byte[] value, uint context, byte routing);
    }
}
