namespace VVXServer.Dic {

    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager actuellement mise en cache pour cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VVXServer.Dic.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à act_headset_hid : .
        /// </summary>
        internal static string ACT_HEADSET_HID {
            get {
                return ResourceManager.GetString("ACT_HEADSET_HID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All.
        /// </summary>
        internal static string ALL {
            get {
                return ResourceManager.GetString("ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Headset remote control.
        /// </summary>
        internal static string HEADSET_CONTROL {
            get {
                return ResourceManager.GetString("HEADSET_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please activate the headset on the device first.
        /// </summary>
        internal static string IDC_HEADSET_ACTIVATE {
            get {
                return ResourceManager.GetString("IDC_HEADSET_ACTIVATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please activate the headset on the device first.
        ///
        ///To use the headset do the following steps:
        ///
        ///1.Connect your headset to the dock.
        ///2.Press the Headset softkey on your device to activate the headset with the dock.
        ///3.Press the headset odsc.
        ///4.Remove the headset from the dock. This ensures that your device recognizes the headset after you reconnect the headset and dock..
        ///5.connect the headset back to the dock.
        /// .
        /// </summary>
        internal static string IDC_HEADSET_MSG {
            get {
                return ResourceManager.GetString("IDC_HEADSET_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Incoming call.
        /// </summary>
        internal static string IncomingCall {
            get {
                return ResourceManager.GetString("IncomingCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Logging in..
        /// </summary>
        internal static string LINK_CONNECTING {
            get {
                return ResourceManager.GetString("LINK_CONNECTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Off-Hook Interface is off.
        /// </summary>
        internal static string LINK_DISCONNECTED {
            get {
                return ResourceManager.GetString("LINK_DISCONNECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Off-Hook Interface is down..
        /// </summary>
        internal static string LINK_DOWN {
            get {
                return ResourceManager.GetString("LINK_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Recovering link..
        /// </summary>
        internal static string LINK_RESETTING {
            get {
                return ResourceManager.GetString("LINK_RESETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Muted.
        /// </summary>
        internal static string MUTED {
            get {
                return ResourceManager.GetString("MUTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à New messages.
        /// </summary>
        internal static string NewMessages {
            get {
                return ResourceManager.GetString("NewMessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options.
        /// </summary>
        internal static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Phone is going to exit..
        /// </summary>
        internal static string PHONE_EXITING {
            get {
                return ResourceManager.GetString("PHONE_EXITING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Phone is going to restart..
        /// </summary>
        internal static string PHONE_RESTARTING {
            get {
                return ResourceManager.GetString("PHONE_RESTARTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à About....
        /// </summary>
        internal static string ST_ABOUT {
            get {
                return ResourceManager.GetString("ST_ABOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à About VVXServer.
        /// </summary>
        internal static string ST_ABOUT_RUNNING {
            get {
                return ResourceManager.GetString("ST_ABOUT_RUNNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Permanent accept.
        /// </summary>
        internal static string ST_ACCEPT_PERM {
            get {
                return ResourceManager.GetString("ST_ACCEPT_PERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Temporary accept.
        /// </summary>
        internal static string ST_ACCEPT_TEMP {
            get {
                return ResourceManager.GetString("ST_ACCEPT_TEMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Noise Active Cancellation &amp; Noise Suppression.
        /// </summary>
        internal static string ST_AEC {
            get {
                return ResourceManager.GetString("ST_AEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply.
        /// </summary>
        internal static string ST_APPLY {
            get {
                return ResourceManager.GetString("ST_APPLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Audio Settings.
        /// </summary>
        internal static string ST_AUDIO_SETTINGS {
            get {
                return ResourceManager.GetString("ST_AUDIO_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancel.
        /// </summary>
        internal static string ST_CANCEL {
            get {
                return ResourceManager.GetString("ST_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description	
        ///	
        ///Collect data on your VVXServer to help fix the problem more quickly. Please describe below what happened immediately before you noticed the problem..
        /// </summary>
        internal static string ST_CERT_DESC {
            get {
                return ResourceManager.GetString("ST_CERT_DESC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Receiver certificate manager.
        /// </summary>
        internal static string ST_CERT_MGR {
            get {
                return ResourceManager.GetString("ST_CERT_MGR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Clear Configuration &amp; Quit.
        /// </summary>
        internal static string ST_CLEAR_CONF {
            get {
                return ResourceManager.GetString("ST_CLEAR_CONF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Screen shot artifacts provided..
        /// </summary>
        internal static string ST_COLLECT_SUCCEEDED {
            get {
                return ResourceManager.GetString("ST_COLLECT_SUCCEEDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Collect troubleshooting data.
        /// </summary>
        internal static string ST_COLLECTDATA {
            get {
                return ResourceManager.GetString("ST_COLLECTDATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation messages.
        /// </summary>
        internal static string ST_CONFIRMATION_MESSAGE {
            get {
                return ResourceManager.GetString("ST_CONFIRMATION_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Custom Incoming Call Ringtone disabled.
        ///Please download for more information..
        /// </summary>
        internal static string ST_CUSTOM_RING_DISABLED {
            get {
                return ResourceManager.GetString("ST_CUSTOM_RING_DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à default.
        /// </summary>
        internal static string ST_DEFAULT {
            get {
                return ResourceManager.GetString("ST_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Device and app audio are not interchangeable..
        /// </summary>
        internal static string ST_DEVAUDIO_AND {
            get {
                return ResourceManager.GetString("ST_DEVAUDIO_AND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à End all communications.
        /// </summary>
        internal static string ST_END_ALL_COMMUNICATIONS {
            get {
                return ResourceManager.GetString("ST_END_ALL_COMMUNICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à E&amp;xit.
        /// </summary>
        internal static string ST_EXIT {
            get {
                return ResourceManager.GetString("ST_EXIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à External call signal level.
        /// </summary>
        internal static string ST_EXTERNAL_CALL {
            get {
                return ResourceManager.GetString("ST_EXTERNAL_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à for.
        /// </summary>
        internal static string ST_FOR {
            get {
                return ResourceManager.GetString("ST_FOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get new ring identifier.
        /// </summary>
        internal static string ST_GET_RING_ID {
            get {
                return ResourceManager.GetString("ST_GET_RING_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Internal call signal level.
        /// </summary>
        internal static string ST_INTERNAL_CALL {
            get {
                return ResourceManager.GetString("ST_INTERNAL_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Microphone level.
        /// </summary>
        internal static string ST_MIC {
            get {
                return ResourceManager.GetString("ST_MIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;No.
        /// </summary>
        internal static string ST_NO {
            get {
                return ResourceManager.GetString("ST_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à No audio configuration found.
        ///
        ///Please setup an aggregate device, and check the log for errors under the 'audio' tag..
        /// </summary>
        internal static string ST_NO_AUDIO_CONF {
            get {
                return ResourceManager.GetString("ST_NO_AUDIO_CONF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to detect microphone(s). Please check your device.
        ///The application will now close..
        /// </summary>
        internal static string ST_NOMICROPHONE {
            get {
                return ResourceManager.GetString("ST_NOMICROPHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to detect sound card(s). Please check your device.
        ///The application will now close..
        /// </summary>
        internal static string ST_NOSOUNDCARD {
            get {
                return ResourceManager.GetString("ST_NOSOUNDCARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Reset device.
        /// </summary>
        internal static string ST_RESET {
            get {
                return ResourceManager.GetString("ST_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Sounds.
        /// </summary>
        internal static string ST_SOUNDS {
            get {
                return ResourceManager.GetString("ST_SOUNDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Speaker level.
        /// </summary>
        internal static string ST_SPEAKER {
            get {
                return ResourceManager.GetString("ST_SPEAKER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supervision line.
        /// </summary>
        internal static string ST_SUPERVISION {
            get {
                return ResourceManager.GetString("ST_SUPERVISION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VVXServer.
        /// </summary>
        internal static string ST_TITLE_MESSAGE {
            get {
                return ResourceManager.GetString("ST_TITLE_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Headset / Speaker audio level.
        /// </summary>
        internal static string ST_TITRE_HF_VOICE {
            get {
                return ResourceManager.GetString("ST_TITRE_HF_VOICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notification audio level.
        /// </summary>
        internal static string ST_TITRE_RING {
            get {
                return ResourceManager.GetString("ST_TITRE_RING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Handset / Headset audio level.
        /// </summary>
        internal static string ST_TITRE_VOICE {
            get {
                return ResourceManager.GetString("ST_TITRE_VOICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Use System volume.
        /// </summary>
        internal static string ST_USE_SYSTEM_VOLUME {
            get {
                return ResourceManager.GetString("ST_USE_SYSTEM_VOLUME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à View.
        /// </summary>
        internal static string ST_VIEW_CERT {
            get {
                return ResourceManager.GetString("ST_VIEW_CERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Volume customization.
        /// </summary>
        internal static string ST_VOLUME_CUSTOMIZATION {
            get {
                return ResourceManager.GetString("ST_VOLUME_CUSTOMIZATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Microphone mute.
        /// </summary>
        internal static string ST_VOLUME_MUTE {
            get {
                return ResourceManager.GetString("ST_VOLUME_MUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Warning.
        /// </summary>
        internal static string ST_WARNING {
            get {
                return ResourceManager.GetString("ST_WARNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Phone is ringing. Quit application ?.
        /// </summary>
        internal static string ST_WARNING_RINGING {
            get {
                return ResourceManager.GetString("ST_WARNING_RINGING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error detected during encoding thread.
        ///Please close other communication applications and restart VVXServer.
        ///If problem persists, please contact VVXServer support..
        /// </summary>
        internal static string ST_WARNING_SECOND_MICRO {
            get {
                return ResourceManager.GetString("ST_WARNING_SECOND_MICRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error detected during decoding thread.
        ///Please close other communication applications and restart VVXServer.
        ///If problem persists, please contact VVXServer support..
        /// </summary>
        internal static string ST_WARNING_SECOND_SPEAKER {
            get {
                return ResourceManager.GetString("ST_WARNING_SECOND_SPEAKER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Yes.
        /// </summary>
        internal static string ST_YES {
            get {
                return ResourceManager.GetString("ST_YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stop ringing.
        /// </summary>
        internal static string StopRinging {
            get {
                return ResourceManager.GetString("StopRinging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à sync_device_buttons : .
        /// </summary>
        internal static string SYNC_DEVICE_BUTTONS {
            get {
                return ResourceManager.GetString("SYNC_DEVICE_BUTTONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Take call.
        /// </summary>
        internal static string TakeCall {
            get {
                return ResourceManager.GetString("TakeCall", resourceCulture);
            }
        }
    }
}
