namespace ApplicationManager
{
    /// <summary>
    /// What a client asks of the VVX server: the actionType of a PcmmMessage. The comment of
    /// each action names the message fields it reads.
    /// </summary>
    public enum PcmmActionType
    {
        SET_AOM,                    // param1 = AOM type, param2 = number of AOMs
        SET_FSNE,                   // flag
        SET_HTTPS_TFTP_MODE,        // param1 = 0 to 3
        SET_HTTPS_PORT,             // value
        SET_LANPBX_PATH,            // value
        SET_DTLS_PASSPHRASE,        // value
        SET_DTLS_CERT_NAME,         // value
        SET_BYPASS_HOSTNAME_CHECK,  // flag
        INITIALIZE,                 // makes the pcmm instance with the settings above
        SET_CONNECTION_PARAM,       // cpu, tftp, mac, flag = protected mode
        CONNECT_WITH_PARAM,         // connects with SET_CONNECTION_PARAM's values unless connected
        CONNECT,                    // cpu, tftp, mac, flag = protected mode
        DISCONNECT,
        RELEASE_UA_LINK,
        NOE_NOTIFY,                 // opcode, objid, index, value (may be null), context, routing
        MUTE,                       // flag
        LOUDSPEAKER,                // flag = hands-free
        TEST_SPEAKER,               // flag = start, value = device name, sound = sound file
        DTLS_MANAGER_CMD,           // param1 = command (1 to 3 answer the certificate prompt), param2
        LOAD_AUDIO_PROPERTIES,      // value = ini file path
        GET_VERSION,                // answered by the binary frame "Version:<file version>"
        AUDIO_SETTINGS,             // the next binary frame is the client's audio-settings.ini
        SOUND_FILE,                 // value = ringtone file name; the next binary frame is the file
        INSTALL_MSI,                // value = MSI file name ending in _<version>.msi; the next binary frame is the MSI
        SHOW_AUDIO_SETTINGS         // opens the audio settings form
    }

    /// <summary>
    /// A client's command, sent as JSON text. Fields an action does not read may be left out.
    /// </summary>
    public struct PcmmMessage
    {
        public int actionType;
        public string cpu;
        public string tftp;
        public string mac;
        public bool flag;
        public string value;
        public string sound;
        public int opcode;
        public int objid;
        public int index;
        public int context;
        public int routing;
        public int param1;
        public int param2;
    }
}
