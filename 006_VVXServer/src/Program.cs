using log4net;
using log4net.Config;
using System;
using System.Windows.Forms;

namespace VVXServer
{
    static class Program
    {
        public static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Starts the tray program: the logs, the audio settings ini that the tray reads its
        /// language from, the WebSocket server, the audio detection, then the tray's message loop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            XmlConfigurator.Configure();
            log.Info("VVXServer starting");

            // The AudioManager constructor makes the config folder and names the ini file.
            AudioManager audioManager = AudioManager.instance();
            AudioHandsetManager.iniFile = new IniFile(AudioManager.iniFileName);

            WSManager.instance().initWSManager();

            // A hidden form: the native audio detection gets its window, and the audio settings
            // form is opened on its thread.
            Form delegateForm = new Form();
            audioManager.initializeAudioDetection(delegateForm);

            Application.Run(WSApplicationContext.instance());
            log.Info("VVXServer stopped");
        }
    }
}
