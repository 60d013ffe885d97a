/*
 * Keeps the local audio settings file in step with the peer reached through WSManager and with the
 * active Windows audio endpoints. It also forwards device and connection events to a native
 * detection library. Settings arrive as bytes in getAudioSettings and are filtered into the local
 * file by checkAndUpdateAudioSettings. checkDevicesOrGetDefault then replaces device names that
 * match no active endpoint, and if it changed anything, sendLocalAudioSettings sends the file back
 * unless it matches its .save copy. The ini path, current language, sound name and settings form
 * live in static fields used by the single instance from instance(). The settings form is shown
 * through the form given to initializeAudioDetection, so that call has to come first.
 */
using log4net;
using NAudio.CoreAudioApi;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace VVXServer
{
    public class AudioManager 
    {
        /// <summary>
        /// Logger named after this class, shared by the static and instance members.
        /// </summary>
        public static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Single instance, created lazily by instance(); its constructor is what fills iniFileName
        /// and audioDevicesUpdates.
        /// </summary>
        private static AudioManager _instance = null;
        
        public const int MAX_PATH = 260;
        /// <summary>
        /// Full path of audio-settings.ini in the config folder under LOCALAPPDATA; it stays empty
        /// until the first AudioManager is constructed.
        /// </summary>
        public static string iniFileName = "";
        /// <summary>
        /// Sound name last stored by setSoundName; getAndSetSoundFile uses only its file-name part,
        /// and whether it contains "OXO", to decide where the received bytes go.
        /// </summary>
        public static string soundFileName = "";
        /// <summary>
        /// Current language value, compared with the initLang entry of each received settings file;
        /// it starts as "4", and a different received value triggers a menu update.
        /// </summary>
        public static string language = "4";
        /// <summary>
        /// Settings dialog, built on first display and set back to null by exitAudioSettingsForm,
        /// so each display after a close builds a fresh one.
        /// </summary>
        public static AudioSettings.AudioSettingsForm audioSettingsForm = null;
        /// <summary>
        /// Created by the first constructor only, because the field is static and filled only while
        /// null; all volume and output-device notifications go through it.
        /// </summary>
        public static AudioDevicesUpdates audioDevicesUpdates = null;

        /// <summary>
        /// Form whose UI thread runs processDisplayAudioSettingsForm through BeginInvoke; set by
        /// initializeAudioDetection and needed by displayAudioSettingsForm.
        /// </summary>
        public Form audioSettingFormDelegateCntl;
        public const string PATH_DELIM = "\\";
        public const string INI_AUDIO_SETTINGS_VXX_NAME = "audio-settings.ini";


        /// <summary>
        /// Native entry points, loaded from the squalelibs folder relative to the search path; this
        /// one takes a window handle and a wide-string ini path with the cdecl convention, while
        /// imports without a CallingConvention use the platform default.
        /// </summary>
        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "initAudioDevicesManager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void initAudioDevicesManager(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)] string inifilepath);

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "initAudioDevices")]
        public static extern void initAudioDevices();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "getDefaultCommunicationDevices")]
        public static extern void getDefaultCommunicationDevices();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "saveRingingDevicesSystemVolumes")]
        public static extern void saveRingingDevicesSystemVolumes();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "searchForCask")]
        public static extern void searchForCask();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "applyRingingDevicesSystemVolumes")]
        public static extern void applyRingingDevicesSystemVolumes();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "restoreRingingDevicesSystemVolumes")]
        public static extern void restoreRingingDevicesSystemVolumes();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "updateAudioDevice")]
        public static extern void updateAudioDevice();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "readyToExit")]
        public static extern void readyToExit();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "openedClientConnection", CallingConvention = CallingConvention.Cdecl)]
        public static extern void openedClientConnection();

        [DllImport("squalelibs\\AudioDevicesDetection.dll", EntryPoint = "closedClientConnection", CallingConvention = CallingConvention.Cdecl)]
        public static extern void closedClientConnection();

        /// <summary>
        /// Creates the shared instance on the first call and returns that same object on every
        /// later call.
        /// </summary>
        public static AudioManager instance()
        {
            if ( _instance == null )
            {
                _instance = new AudioManager();
            }
            return _instance;
        }

        /// <summary>
        /// CreateDirectory does nothing when the config folder already exists, so this path setup
        /// can run on every construction and always leaves iniFileName pointing at the same file.
        /// </summary>
        public AudioManager() {
            
            string localAppdataPath = (Environment.GetEnvironmentVariable("LOCALAPPDATA") + "\\Lormevan-Lucent Enterprise\\IP Desktop Softphone\\config");
            System.IO.Directory.CreateDirectory(localAppdataPath);
            iniFileName = localAppdataPath + "\\" + INI_AUDIO_SETTINGS_VXX_NAME;
            if (audioDevicesUpdates == null)
            {
                audioDevicesUpdates = new AudioDevicesUpdates();
            }
        }

        /// <summary>
        /// Forwards the path to ValnoraPcmmManager; this class keeps no state from it.
        /// </summary>
        public void loadaudioproperties(string iniFilepath)
        {
            log.Info("loadaudioproperties" );
            ValnoraPcmmManager.instance().loadaudioproperties(iniFilepath);
        }

        /// <summary>
        /// These three methods only tell the native library that a client connection opened or
        /// closed, or that the process is about to exit.
        /// </summary>
        public void setClientConnectionOpened()
        {
            openedClientConnection();
        }

        public void setClientConnectionClosed()
        {
            closedClientConnection();
        }
        public void prepareToExit()
        {
            readyToExit();
        }

        /// <summary>
        /// Stores the form for later BeginInvoke calls, then starts the native manager with the
        /// form's window handle, or a zero handle when no form is given, and an empty ini path.
        /// Reading Handle creates the window handle if the form has none yet. A missing library or
        /// entry point surfaces as an exception that is logged here, not rethrown.
        /// </summary>
        public void initializeAudioDetection(Form delegateForm)
        {
            Console.WriteLine("initializeAudioDetection");
            audioSettingFormDelegateCntl = delegateForm;
            log.Info("initializeAudioDetection");
            
            try
            {
                // share Form for invoking.
                try
                {
                    log.Info("AudioManager.initializeAudioDetection.");
                    if (delegateForm != null)
                    {
                        initAudioDevicesManager(delegateForm.Handle, "");
                    }
                    else
                    {
                        initAudioDevicesManager(new IntPtr(0), "");
                    }
                }
                catch (Exception e)
                {
                    log.Error("Error loading audioDll :" + e.Message);
                }
            }
            catch (Exception e)
            {
                log.Error("Error AudioManager.initAudioDevicesManager :" + e.Message);
            }
        }



        /// <summary>
        /// Only records the name; the sound bytes arrive later through getAndSetSoundFile, which
        /// reads this field.
        /// </summary>
        public void setSoundName(string fileName)
        {
            Console.WriteLine("setSoundName");
            log.Info("setSoundName");
            
            try
            {
                soundFileName = fileName;
            }
            catch( Exception e)
            {
                log.Error("setSoundName exception: " + e);
            }
        }

        
        /// <summary>
        /// Posts the display to the UI thread of the stored form and returns at once; if
        /// initializeAudioDetection never supplied a form, the call throws and is only logged.
        /// </summary>
        public void displayAudioSettingsForm()
        {
            Console.WriteLine("displayAudioSettingsForm");
            log.Info("displayAudioSettingsForm");
            try
            {
                audioSettingFormDelegateCntl.BeginInvoke(new DisplayAudioSettingsFormDelegate(processDisplayAudioSettingsForm));
            } catch ( Exception e)
            {
                log.Error("can not invoke processDisplayAudioSettingsForm " + e);
            }
        }
    
        public delegate void DisplayAudioSettingsFormDelegate();

        /// <summary>
        /// Runs on the UI thread. A form that is already visible is left alone, so a second request
        /// while it is shown does nothing.
        /// </summary>
        public void processDisplayAudioSettingsForm()
        {
            Console.WriteLine("displayAudioSettingsFormDelegate");
            log.Info("displayAudioSettingsFormDelegate");
            if (audioSettingsForm == null)
            {
                audioSettingsForm = new AudioSettings.AudioSettingsForm();
            }
            if (!audioSettingsForm.Visible) {
                audioSettingsForm.displayForm();
                
                // Cleanup runs as soon as displayForm returns: the form is disposed and the field
                // cleared, so the next request starts from a new instance.
                exitAudioSettingsForm();
            }

        }

        /// <summary>
        /// Closes the form only when isCompletedShown reports false, disposes it in either case,
        /// then clears the static field; with no form it just leaves the field null.
        /// </summary>
        public void exitAudioSettingsForm()
        {
            Console.WriteLine("exitAudioSettingsForm");
            log.Info("exitAudioSettingsForm");
            if (audioSettingsForm != null)
            {
                if (!audioSettingsForm.isCompletedShown())
                {
                    audioSettingsForm.Close();
                }
                audioSettingsForm.Dispose();
            }
            audioSettingsForm = null;
        }

        /// <summary>
        /// Only refreshes the output device notifications.
        /// </summary>
        public void updateAudioProperties()
        {
            log.Info("updateAudioProperties");
            //update audio systray.
            updateAudioDevicesForNotification();
        }

        /// <summary>
        /// Reads the headset and hands-free output device names through AudioHandsetManager.iniFile
        /// and passes them, with an empty third value, to audioDevicesUpdates.
        /// </summary>
        public void updateAudioDevicesForNotification()
        {
            log.Info("updateAudioDevicesForNotification");
            string outvoicedevicename = AudioHandsetManager.iniFile.IniReadValue("AudioVideoSettings", "OutVoiceDeviceName");
            string outfreehanddevicename = AudioHandsetManager.iniFile.IniReadValue("AudioVideoSettings", "FreeHandOutVoiceDeviceName");
            
            audioDevicesUpdates.updateOutAudioDevices(outvoicedevicename, outfreehanddevicename, "");
        }

        /// <summary>
        /// True only when there is at least one active capture endpoint and at least one active
        /// render endpoint; for example, two microphones and no speakers gives false.
        /// </summary>
        public bool isAudioConfDone()
        {
            log.Info("isAudioConfDone");
            int capturedevicescount = new MMDeviceEnumerator().EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active).Count;
            int renderdevicescount = new MMDeviceEnumerator().EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active).Count;
            if ((capturedevicescount <= 0) || (renderdevicescount <= 0))
            {
                return false;
            }
            return true;
        }

        public void hpVolumeNotificationIfMuted()
        {
            log.Info("hpVolumeNotificationIfMuted");
            audioDevicesUpdates.viewHPVolumeNotificationIfMuted();
        }

        /// <summary>
        /// stepUp true raises and false lowers the volume; the work for the voice device here and
        /// for the hp device below is done by audioDevicesUpdates.
        /// </summary>
        public void audioVolumeStepUpDown(bool stepUp)
        {
            log.Info("audioVolumeStepUpDown");
            audioDevicesUpdates.voiceAudioVeviceVolumeStepUpDown(stepUp);
        }
        public void hpAudioVolumeStepUpDown(bool stepUp)
        {
            log.Info("hpAudioVolumeStepUpDown");
            audioDevicesUpdates.hpAudioVeviceVolumeStepUpDown(stepUp);
        }

        /// <summary>
        /// Compares two text files line by line and returns true when they match, apart from lines
        /// where both sides start with "update_audio_settings". A missing file gives false,
        /// identical path strings give true without reading, and read errors are logged and give
        /// false.
        /// </summary>
        public static bool FileCompare(string file1, string file2)
        {
            FileStream fs1;
            FileStream fs2;
            string line1;
            string line2;


            if (!File.Exists(file1) || !File.Exists(file2))
            {
                // file no exist=.
                return false;
            }
            // Determine if the same file was referenced two times.
            if (file1 == file2)
            {
                // Return true to indicate that the files are the same.
                return true;
            }

            // Open the two files.
            try
            {
                fs1 = new FileStream(file1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                fs2 = new FileStream(file2, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader f1 = new StreamReader(fs1);
                StreamReader f2 = new StreamReader(fs2);

                // The second file is read only while the first still has a line. If file2 runs out
                // first, line1 still holds text and the result is false. If file1 ends first, one
                // more read of file2 must find nothing, so 3 lines against 4 gives false.
                while ((line1 = f1.ReadLine()) != null && (line2 = f2.ReadLine()) != null)
                {
                    // A differing pair passes only if both lines start with the key:
                    // "update_audio_settings=1" against "update_audio_settings=2" passes, but
                    // against "HeadsetDecision=1" it returns false.
                    if (line1.CompareTo(line2) != 0)
                    {
                        // update_audio_settings can be different; it is not relavent of audio-settings.ini changed.
                        if (!line1.StartsWith("update_audio_settings") || !line2.StartsWith("update_audio_settings"))
                        {
                            f1.Close();
                            f2.Close();
                            fs1.Close();
                            fs2.Close();

                            return false;
                        }
                    }
                }

                // Both files must end at the same line.
                bool sameLength = line1 == null && f2.ReadLine() == null;

                // Close the file.
                f1.Close();
                f2.Close();
                fs1.Close();
                fs2.Close();

                return sameLength;
            }
            catch (Exception ex)
            {
                log.Error("FileCompare: error  : " + ex.Message);
                return false;
            }
        }

        /* -------------------------------------- REQUEST Functions -----------------*/
        public void requestAudioSettings()
        {
            // Asks the peer for its audio settings by sending this fixed request string through
            // WSManager.
            String optionStr = "REQUEST_AUDIO_SETTINGS";
            Console.WriteLine("requestAudioSettings " + optionStr);
            log.Info("requestAudioSettings " + optionStr);
            WSManager.instance().sendData(optionStr);
        }
        

        /// <summary>
        /// Sends the ini file to the peer only when it differs from the .save copy next to it. A
        /// missing .save copy makes FileCompare return false, so the first call always sends.
        /// </summary>
        static public void sendLocalAudioSettings(string fileNameValue)
        {
            try
            {
                string iniFileName2 = fileNameValue + ".save"; 
                if (FileCompare(fileNameValue, iniFileName2))
                {
                    log.Info("sendLocalAudioSettings .ini file not changed, no need to send it.");
                    Console.WriteLine("sendLocalAudioSettings .ini file not changed, no need to send it.");
                    return;
                }

                log.Info("sendLocalAudioSettings .ini file changed, so send it.");
                Console.WriteLine("sendLocalAudioSettings .ini file changed, so send it.");
                // The .save copy is refreshed before sending; it is the file actually transmitted
                // and the baseline for the next comparison, so an unchanged file is not sent
                // twice.
                File.Copy(fileNameValue, iniFileName2, true);


                // The file content is framed by a start marker and an end marker, sent in that
                // order around sendFileInfo.
                string optionStr = "INI_FILE_TRANSFERT_START";
                Console.WriteLine("sendLocalAudioSettings INI_FILE_TRANSFERT_START");
                log.Info("sendLocalAudioSettings INI_FILE_TRANSFERT_START");
                WSManager.instance().sendData(optionStr);

                Console.WriteLine("sendLocalAudioSettings send file:" + fileNameValue );
                log.Info("sendLocalAudioSettings send file:" + fileNameValue);
                WSManager.instance().sendFileInfo(iniFileName2);

                optionStr = "INI_FILE_TRANSFERT_END";
                Console.WriteLine("sendLocalAudioSettings INI_FILE_TRANSFERT_END");
                log.Info("sendLocalAudioSettings INI_FILE_TRANSFERT_END");
                WSManager.instance().sendData(optionStr);

                //UPDATE AUDIO DEVICES
                log.Info("==>1-.ini file changed so launch updateAudioDevicesDetection");
                // After a send, the native library rescans devices and then the output
                // notifications are refreshed from the new settings.
                instance().updateAudioDevicesDetection();
                log.Info("==>2-.ini file changed so launch updateAudioDevicesForNotification");
                instance().updateAudioDevicesForNotification();

            }
            catch (Exception erro)
            {
                Console.WriteLine("sendLocalAudioSettings exception" + erro.Message);
                log.Info("sendLocalAudioSettings exception" + erro.Message);
            }
        }

        /// <summary>
        /// Rebuilds the local ini from a received temporary file. [AudioVideoSettings] and
        /// [Ringing] are copied whole with their headers, and other sections are dropped. Five
        /// listed keys found outside those two sections are gathered under a new [INIT] section at
        /// the end, followed by a ringWavFile0 line. The result is copied to .save, then the
        /// language and devices are checked.
        /// </summary>
        public void checkAndUpdateAudioSettings(string iniFileNameTmp)
        {
            Console.WriteLine("checkAndUpdateAudioSettings.");
            log.Info("checkAndUpdateAudioSettings.");
            try
            {
                //getting local audio settings file   
                string iniFileName = (Environment.GetEnvironmentVariable("LOCALAPPDATA") + "\\Lormevan-Lucent Enterprise\\IP Desktop Softphone\\config") + "\\" + INI_AUDIO_SETTINGS_VXX_NAME;
                string iniFileName2 = iniFileName + ".save";
                Console.WriteLine("checkAndUpdateAudioSettings get temp iniFile=" + iniFileNameTmp);
                log.Info("checkAndUpdateAudioSettings get temp iniFile=" + iniFileNameTmp);
                bool hasToNotifyLanguageChanged = false;
                // Opening the writer truncates the local file, so its old contents are replaced
                // even when the input has neither copied section.
                using (StreamWriter outputFile = new StreamWriter(iniFileName))
                using (StreamReader inputFile = new StreamReader(iniFileNameTmp))
                {

                    string line;
                    bool audioSection = false;
                    bool ringingSection = false;
                    string initSectionString = "";
                    bool initSectionStringNew = true;

                    while ((line = inputFile.ReadLine()) != null)
                    {
                        if (line.StartsWith("[AudioVideoSettings]"))
                        {
                            outputFile.WriteLine(line);
                            audioSection = true;
                        }
                        else if (line.StartsWith("[Ringing]"))
                        {
                            audioSection = false;
                            outputFile.WriteLine(line);
                            ringingSection = true;

                        }
                        else
                        {
                            // Any other header ends both copied sections, so lines in unknown
                            // sections are skipped unless they carry one of the INIT keys below.
                            if (line.StartsWith("["))
                            {
                                audioSection = false;
                                ringingSection = false;
                            }
                            if (audioSection || ringingSection)
                            {
                                outputFile.WriteLine(line);
                            }
                            else
                            {
                                // These keys are kept from any part of the file that is not
                                // copied, including lines before the first header; for example
                                // "UseSystemVolume=1" under some other section ends up in [INIT].
                                if ((line.StartsWith("HeadsetDecision")) || (line.StartsWith("UseSystemVolume"))
                                    || (line.StartsWith("initLang")) || (line.StartsWith("get_ringId_from_OXE"))
                                    || (line.StartsWith("AcivateHeadsetControl")))
                                {

                                    // The first kept key starts the block with its header and
                                    // later ones are joined by newlines, giving for example
                                    // "[INIT]\nHeadsetDecision=1\ninitLang=5".
                                    if (!initSectionStringNew)
                                    {
                                        initSectionString += "\n";
                                    }
                                    else
                                    {
                                        initSectionString = "[INIT]\n";
                                    }
                                    initSectionString += line;
                                    initSectionStringNew = false;

                                    if (line.StartsWith("initLang"))
                                    {
                                        // The value is the text between the first and second '='.
                                        // With "initLang=5" and language "4", language becomes "5"
                                        // and the menu is updated after the file is written.
                                        string[] v = line.Split(new char[] { '=' });
                                        string newLang = v[1];
                                        log.Info("checkAndUpdateAudioSettings: newLang= " + newLang + " and language=" + language);

                                        if (newLang.CompareTo(language) != 0)
                                        {
                                            language = newLang;
                                            hasToNotifyLanguageChanged = true;
                                        }
                                    }
                                }
                            }
                        }
                    } // end  while.

                    // print others settings. 
                    outputFile.WriteLine(initSectionString);
                    // When no INIT key was found, the block above is empty and only a blank line
                    // is written. The sound line always follows, pointing to ColdRiver.wav in the
                    // running assembly's folder, so it lands under [INIT] or else under whichever
                    // copied section came last.
                    string startupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);                    
                    String soundConf = "ringWavFile0=" + startupPath + "\\ColdRiver.wav";
                    outputFile.WriteLine(soundConf);
                    inputFile.Close();

                }
                // The copy is made after the using block has closed the writer, so .save holds the
                // complete file and a later sendLocalAudioSettings finds it unchanged unless it is
                // edited in between.
                File.Copy(iniFileName, iniFileName2, true);


                if (hasToNotifyLanguageChanged)
                {
                    WSApplicationContext.instance().updateMenu();
                }
                // Device names are checked only after the new file and its .save copy are in
                // place.
                checkDevicesOrGetDefault();

            }
            catch (Exception e)
            {
                // Failures anywhere above, including the language update, are logged and not
                // rethrown, so getAudioSettings still deletes its temp file.
                log.Error("checkAndUpdateAudioSettings: error to send msi file : " + e.Message);
            }
        }

        /// <summary>
        /// Makes the configured device names match active endpoints. A headset microphone or
        /// speaker name that matches nothing is replaced by the system default endpoint for the
        /// Console role. A hands-free name that matches nothing is cleared to empty. If anything
        /// was written, the ini is offered to sendLocalAudioSettings.
        /// </summary>
        public void checkDevicesOrGetDefault()
        {
            log.Info("checkDevicesOrGetDefault");

            string outputSpeakerHeadset = AudioHandsetManager.iniFile.IniReadValue("AudioVideoSettings", "OutVoiceDeviceName");
            string captureMicroHeadset = AudioHandsetManager.iniFile.IniReadValue("AudioVideoSettings", "InVoiceDeviceName");
            string outputSpeakerHandFree = AudioHandsetManager.iniFile.IniReadValue("AudioVideoSettings", "FreeHandOutVoiceDeviceName");
            string captureMicroHandFree = AudioHandsetManager.iniFile.IniReadValue("AudioVideoSettings", "FreeHandInVoiceDeviceName");

            bool foundInMicroHeadset = false;
            bool foundInMicroHandsFree = false;

            bool hasToUpdateIni = false;

            MMDevice mmdeviceIn = null;
            MMDevice mmdeviceOut = null;

            try
            {
                MMDeviceEnumerator mmEnum = new MMDeviceEnumerator();
                var collection = mmEnum.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active);
                // Matching is by prefix, so a configured "Headset" matches an active "Headset
                // Microphone (USB)"; the loop stops as soon as both names have matched.
                for (var i = 0; i < collection.Count; i++)
                {
                    var device = collection.ElementAt(i);
                    log.Info("checkDevicesOrGetDefault in device=" + device.FriendlyName);

                    // An empty configured name matches any device. One device can count for both
                    // names in a single iteration.
                    if (!foundInMicroHeadset && device.FriendlyName.StartsWith(captureMicroHeadset))
                    {
                        foundInMicroHeadset = true;
                    }
                    if (!foundInMicroHandsFree && device.FriendlyName.StartsWith(captureMicroHandFree))
                    {
                        foundInMicroHandsFree = true;
                    }
                    if (foundInMicroHeadset & foundInMicroHandsFree)
                    {
                        break;
                    }

                }
                // Only the headset name falls back to a default device; an exception from the
                // enumerator here ends the method in the catch below, with nothing sent.
                if (!foundInMicroHeadset)
                {
                    mmdeviceIn = mmEnum.GetDefaultAudioEndpoint(DataFlow.Capture, NAudio.CoreAudioApi.Role.Console);
                    if (mmdeviceIn != null)
                    {
                        hasToUpdateIni = true;
                        log.Info(String.Format("Take default In Device : {0}\n\n", mmdeviceIn.FriendlyName));
                        AudioHandsetManager.iniFile.IniWriteValue("AudioVideoSettings", "InVoiceDeviceName", mmdeviceIn.FriendlyName);

                    }

                }
                // With no active capture devices even an empty name finds no match, so it is
                // rewritten as empty and a send is requested again.
                if (!foundInMicroHandsFree)
                {
                    AudioHandsetManager.iniFile.IniWriteValue("AudioVideoSettings", "FreeHandInVoiceDeviceName", "");
                    hasToUpdateIni = true;

                }

                // The same two flags are reused for the render endpoints, where they track the
                // headset and hands-free speakers.
                foundInMicroHeadset = false;
                foundInMicroHandsFree = false;
                // for out                
                var collection2 = new MMDeviceEnumerator().EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active);
                for (var i = 0; i < collection2.Count; i++)
                {
                    var device = collection2.ElementAt(i);
                    log.Info("checkDevicesOrGetDefault out device=" + device.FriendlyName);

                    if (!foundInMicroHeadset && device.FriendlyName.StartsWith(outputSpeakerHeadset))
                    {
                        foundInMicroHeadset = true;
                    }
                    if (!foundInMicroHandsFree && device.FriendlyName.StartsWith(outputSpeakerHandFree))
                    {
                        foundInMicroHandsFree = true;
                    }
                    if (foundInMicroHeadset & foundInMicroHandsFree)
                    {
                        break;
                    }

                }
                if (!foundInMicroHeadset)
                {
                    mmdeviceOut = mmEnum.GetDefaultAudioEndpoint(DataFlow.Render, NAudio.CoreAudioApi.Role.Console);
                    if (mmdeviceOut != null)
                    {
                        hasToUpdateIni = true;
                        log.Info(String.Format("Take default Out Device : {0}\n\n", mmdeviceOut.FriendlyName));
                        AudioHandsetManager.iniFile.IniWriteValue("AudioVideoSettings", "OutVoiceDeviceName", mmdeviceOut.FriendlyName);

                    }
                }
                if (!foundInMicroHandsFree)
                {
                    AudioHandsetManager.iniFile.IniWriteValue("AudioVideoSettings", "FreeHandOutVoiceDeviceName", "");
                    hasToUpdateIni = true;

                }

                // sendLocalAudioSettings still compares iniFileName with its .save copy and sends
                // only when they differ.
                if (hasToUpdateIni)
                {
                    // send to softphone
                    sendLocalAudioSettings(iniFileName);
                }

            }
            catch (Exception ex)
            {
                log.Error("Error: Exception getting default devices : " + ex.ToString());
                
            }
        }

        /// <summary>
        /// Sends the fixed ringing-sound request string through WSManager.
        /// </summary>
        public void getSoundFiles()
        {
            Console.WriteLine("getSoundFiles.");
            log.Info("getSoundFiles.");

            String optionStr = "REQUEST_RINGING_SOUNDS";
            Console.WriteLine("getSoundFiles " + optionStr);
            log.Info("getSoundFiles " + optionStr);
            WSManager.instance().sendData(optionStr);
            
        }


        /// <summary>
        /// Writes received sound bytes into a sounds folder placed relative to the service's
        /// install folder, overwriting any file of the same name.
        /// </summary>
        public void getAndSetSoundFile(byte[] soundFileData)
        {
            Console.WriteLine("getAndSetSoundFile.");
            log.Info("getAndSetSoundFile.");
            try
            {
                string startupPath = "";
                startupPath = Assembly.GetExecutingAssembly().Location;
                // Removes the service folder and exe name from the assembly path, so
                // "X\VVXService\VVXService.exe" becomes "X" and sounds go under "X\..\sounds".
                startupPath = startupPath.Replace("\\VVXService\\VVXService.exe", "");

                string soundFilePath = "";
                string OXOPath = startupPath + "\\..\\sounds\\OXO\\";
                // If directory does not exist, create it. 

                try
                {
                    // Only the OXO subfolder is created here; if creation fails, a message box is
                    // shown and the method still tries to write the file.
                    if (System.IO.Directory.Exists(OXOPath))
                    {

                        log.Info("The sound path already exists.");
                    }
                    else
                    {
                        System.IO.Directory.CreateDirectory(OXOPath);
                        log.Info("The directory was created successfully : " + OXOPath);
                    }

                }
                catch (Exception e)
                {
                    log.Info("Exception during creating sound directory !!! : " + e.ToString());
                    MessageBox.Show("Exception during creating sound directory!!!");
                }


                // A name containing "OXO" anywhere, matched case-sensitively, goes to the OXO
                // subfolder; all others go straight into sounds.
                if (soundFileName.Contains("OXO"))
                {
                    soundFilePath = startupPath + "\\..\\sounds\\OXO\\" + Path.GetFileName(soundFileName);
                } else
                {
                    soundFilePath = startupPath + "\\..\\sounds\\" + Path.GetFileName(soundFileName);
                }
                Console.WriteLine("getAndSetSoundFile set File=" + soundFilePath);
                log.Info("getAndSetSoundFile set File=" + soundFilePath);

                BinaryWriter optionWr = new BinaryWriter(File.Open(soundFilePath, FileMode.Create));
                optionWr.Write(soundFileData, 0, soundFileData.Length);
                optionWr.Close();


            }
            catch (Exception e)
            {
                log.Error("getAudioSettings: error--> " + e.Message);
            }
        }

        /// <summary>
        /// Saves received ini bytes to a .tmp file next to the local ini and filters it into the
        /// local ini through checkAndUpdateAudioSettings. That method catches its own errors, so
        /// the .tmp file is deleted even when filtering fails.
        /// </summary>
        public void getAudioSettings(byte[] iniFileData)
        {
            Console.WriteLine("getAudioSettings.");
            log.Info("getAudioSettings.");
            try
            {
                String tmpFile;
                tmpFile = iniFileName + ".tmp";
                Console.WriteLine("getAudioSettings set temp iniFile=" + tmpFile);
                log.Info("getAudioSettings set temp iniFile=" + tmpFile);
                BinaryWriter optionWr = new BinaryWriter(File.Open(tmpFile, FileMode.Create));
                optionWr.Write(iniFileData, 0, iniFileData.Length);
                optionWr.Close();

                checkAndUpdateAudioSettings(tmpFile);
                File.Delete(tmpFile);

            }
            catch (Exception e)
            {
                log.Error("getAudioSettings: error--> " + e.Message);
            }
        }



        /// <summary>
        /// Asks the native library to re-read the audio devices; sendLocalAudioSettings calls this
        /// after each send.
        /// </summary>
        public void updateAudioDevicesDetection()
        {
            log.Info("updateAudioDevicesDetection");
            updateAudioDevice();
        }


    }
}
