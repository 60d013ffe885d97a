/*
 * Drives the running VVXServer over its WebSocket endpoint the way the softphone does: Client
 * serialises a PcmmMessage to JSON for each action, sends raw bytes for file transfers, and
 * collects every reply in a blocking queue. Replies are picked by kind: binary frames by their
 * first byte, and text replies by exact text or by the code at the head of their JSON. Effects
 * that reach the native pcmm layer are checked in the trace file that Server points it at, by
 * polling for an exact line.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using ApplicationManager;
using VVXServer.AudioSettings;
using WebSocketSharp;
using Xunit;

// The tests share one running program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VVXServer.Tests
{
    // A client of the running VVXServer, as the softphone would be.
    public class Client : IDisposable
    {
        /// <summary>
        /// Filled on the WebSocket's event thread and drained by Next on the test thread.
        /// </summary>
        readonly BlockingCollection<MessageEventArgs> received = new BlockingCollection<MessageEventArgs>();
        readonly WebSocket ws = new WebSocket(Server.Url);

        public Client()
        {
            // Starts the program, or starts it again if an earlier test ended it, before any
            // connection is tried.
            Server.EnsureStarted();
            ws.OnMessage += (s, e) => received.Add(e);
            ws.Connect();
            // Sent once the server has opened the session, so that broadcasts reach it.
            Text("REQUEST_AUDIO_SETTINGS");
        }

        /// <summary>
        /// A default argument of new PcmmMessage() means PcmmMessage is a struct, so the caller's
        /// value is copied and setting actionType changes only the copy that is serialised.
        /// </summary>
        public void Send(PcmmActionType action, PcmmMessage message = new PcmmMessage())
        {
            message.actionType = (int)action;
            ws.Send(new JavaScriptSerializer().Serialize(message));
        }

        public void Send(byte[] data)
        {
            ws.Send(data);
        }

        // The next message that matches, skipping the others.
        public MessageEventArgs Next(Func<MessageEventArgs, bool> match)
        {
            MessageEventArgs e;
            // Every message taken that does not match is dropped for good, so a test must wait for
            // replies in the order the server sends them; the ten-second limit starts over with
            // each message taken.
            while (received.TryTake(out e, 10000))
                if (match(e))
                    return e;
            throw new TimeoutException("no matching message");
        }

        public byte[] Frame(byte code)
        {
            // Frames lead with their callback code, so the first byte selects them.
            return Next(e => e.IsBinary && e.RawData[0] == code).RawData;
        }

        public string Text(string text)
        {
            return Next(e => e.IsText && e.Data == text).Data;
        }

        public noeCallbackMessage Noe(int code)
        {
            var js = new JavaScriptSerializer();
            // Matches on the JSON text, which relies on code being the first member; the trailing
            // comma keeps code 3 from matching a message with code 31.
            return js.Deserialize<noeCallbackMessage>(Next(e => e.IsText && e.Data.StartsWith("{\"code\":" + code + ",")).Data);
        }

        public void Dispose()
        {
            ws.Close();
        }
    }

    public class BridgeTests
    {
        static void WaitForTrace(string line)
        {
            // Up to a hundred checks, fifty milliseconds apart, about five seconds in all; the
            // sleep sits in the increment, so the first check runs at once.
            for (int i = 0; i < 100; i++, Thread.Sleep(50))
                if (File.Exists(Server.Trace) && File.ReadAllLines(Server.Trace).Contains(line))
                    return;
            throw new TimeoutException("pcmm never got: " + line);
        }

        static string Label(noeCallbackMessage m)
        {
            // The data of a callback message is itself a JSON object; this reads its label member.
            return (string)new JavaScriptSerializer().Deserialize<System.Collections.Generic.Dictionary<string, object>>(m.data)["label"];
        }

        [Fact]
        public void ConnectShowsTheScreenAndAKeyChangesItsText()
        {
            using (var client = new Client())
            {
                client.Send(PcmmActionType.SET_HTTPS_TFTP_MODE, new PcmmMessage { param1 = 1 });
                client.Send(PcmmActionType.INITIALIZE);
                client.Send(PcmmActionType.SET_CONNECTION_PARAM, new PcmmMessage { cpu = "127.0.0.1", tftp = "127.0.0.1", mac = "00:11:22:33:44:55" });
                client.Send(PcmmActionType.CONNECT_WITH_PARAM);
                // The waits below follow the order in which the server sends these messages,
                // because Next discards whatever comes before a match.
                client.Frame((byte)pcmmCbMessagesCodes.UA_LINK_UP);
                Assert.Contains("\"clearscreen\":true", client.Noe((int)callback_code.E_VVX_CONTEXT).data);
                Assert.Equal("Enter a number", Label(client.Noe((int)callback_code.E_TEXTBOX_SET)));
                Assert.Contains("\"label\":\"Call log\"", client.Noe((int)callback_code.E_LISTBOX_SET_LINE).data);
                Assert.Equal("Call", Label(client.Noe((int)callback_code.E_OBJECTBOX_SET)));
                Assert.Equal("", client.Noe((int)callback_code.E_LIST_CONTENT).data);
                // The trace shows 2 for this order although the message carried param1 = 1; the
                // test pins the value the server passes on.
                WaitForTrace("set_https_tftp_order 2");

                // A key press on the screen: opcode 2 with value 5 is expected to come back as
                // text 5 appended to the text box.
                client.Send(PcmmActionType.NOE_NOTIFY, new PcmmMessage { opcode = 2, value = "5" });
                Assert.Equal("5", Label(client.Noe((int)callback_code.E_TEXTBOX_APPEND)));

                client.Send(PcmmActionType.DISCONNECT);
                client.Frame((byte)pcmmCbMessagesCodes.UA_LINK_DOWN);
            }
        }

        [Fact]
        public void AudioCommandsReachPcmm()
        {
            using (var client = new Client())
            {
                client.Send(PcmmActionType.INITIALIZE);
                client.Send(PcmmActionType.MUTE, new PcmmMessage { flag = true });
                client.Send(PcmmActionType.LOUDSPEAKER, new PcmmMessage { flag = true });
                client.Send(PcmmActionType.TEST_SPEAKER, new PcmmMessage { flag = true, value = "Speakers", sound = "ring.wav" });
                client.Send(PcmmActionType.LOAD_AUDIO_PROPERTIES, new PcmmMessage { value = "audio.ini" });
                // Each action becomes one trace line, with a true flag written as 1.
                WaitForTrace("mute_microphone 1");
                WaitForTrace("loudSpeaker 1");
                WaitForTrace("test_speaker 1 Speakers ring.wav");
                WaitForTrace("load_audio_properties audio.ini");
            }
        }

        [Fact]
        public void ProtectedConnectWaitsForTheCertificateAnswer()
        {
            using (var client = new Client())
            {
                client.Send(PcmmActionType.INITIALIZE);
                client.Send(PcmmActionType.CONNECT, new PcmmMessage { cpu = "pbx.local", tftp = "pbx.local", mac = "00:11:22:33:44:55", flag = true });
                // The whole frame, code byte included, is read as ASCII, so the host name follows
                // the code's character and ends in a zero byte.
                Assert.Equal("Opbx.local\0", Encoding.ASCII.GetString(client.Frame((byte)pcmmCbMessagesCodes.UA_DTLS_NEW_SERVER_CERT)));
                // Answers the certificate prompt; the link comes up only after this answer.
                client.Send(PcmmActionType.DTLS_MANAGER_CMD, new PcmmMessage { param1 = 2 });
                client.Frame((byte)pcmmCbMessagesCodes.UA_LINK_UP);
                client.Send(PcmmActionType.DISCONNECT);
                client.Frame((byte)pcmmCbMessagesCodes.UA_LINK_DOWN);
            }
        }

        [Fact]
        public void VersionIsTheFileVersion()
        {
            using (var client = new Client())
            {
                client.Send(PcmmActionType.GET_VERSION);
                // Frame code V is also the first letter of the text, so the whole frame reads as
                // Version: followed by the file version.
                Assert.Equal("Version:1.0.0.0", Encoding.ASCII.GetString(client.Frame((byte)'V')));
            }
        }

        [Fact]
        public void AudioSettingsGoBothWays()
        {
            using (var client = new Client())
            {
                client.Send(PcmmActionType.AUDIO_SETTINGS);
                // The ini content goes as a binary message right after the action that announces
                // it.
                client.Send(Encoding.ASCII.GetBytes("[AudioVideoSettings]\nOutVoiceDeviceName=Headset Earphone\nInVoiceDeviceName=Headset Microphone\n" +
                    "FreeHandOutVoiceDeviceName=Speakers\nFreeHandInVoiceDeviceName=Microphone\n[Options]\ninitLang=4\nOther=1\n"));
                // The file is read only after this reply, which the test takes as the sign that
                // the write is done.
                client.Text("REQUEST_RINGING_SOUNDS");
                string ini = File.ReadAllText(Server.IniPath);
                Assert.Contains("FreeHandOutVoiceDeviceName=Speakers", ini);
                // The initLang key from [Options] ends up in [INIT], followed by the ring file
                // entry, and the unknown key Other is dropped.
                Assert.Contains("[INIT]\ninitLang=4\nringWavFile0=", ini);
                Assert.DoesNotContain("Other", ini);

                // A change made in the audio settings form goes back to the client.
                client.Send(PcmmActionType.SHOW_AUDIO_SETTINGS);
                AudioSettingsForm form = TrayTests.WaitForForm<AudioSettingsForm>();
                // Controls are changed on the form's own thread; Apply sends the settings back to
                // the client as a start marker, the file as a binary message, and an end marker.
                form.Invoke((Action)(() => { form.comboHandsFreeOut.SelectedItem = "Headset Earphone (Stand-in Audio)"; form.buttonApply.PerformClick(); }));
                client.Text("INI_FILE_TRANSFERT_START");
                string sent = Encoding.ASCII.GetString(client.Next(e => e.IsBinary).RawData);
                Assert.Contains("FreeHandOutVoiceDeviceName=Headset Earphone (Stand-in Audio)", sent);
                client.Text("INI_FILE_TRANSFERT_END");
            }
        }

        [Fact]
        public void RingtoneIsWrittenIntoTheSoundsFolder()
        {
            using (var client = new Client())
            {
                client.Send(PcmmActionType.SOUND_FILE, new PcmmMessage { value = "OXO_ring1.wav" });
                client.Send(new byte[] { 1, 2, 3 });
                // The version request acts as a barrier: its reply is taken to mean the ring file
                // was handled first, which holds if the server treats a session's messages in
                // order.
                client.Send(PcmmActionType.GET_VERSION);
                client.Frame((byte)'V');
                string sounds = Path.Combine(Path.GetDirectoryName(typeof(AudioManager).Assembly.Location), "sounds");
                // In this example, OXO_ring1.wav lands in a subfolder named OXO.
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(sounds, "OXO", "OXO_ring1.wav")));
            }
        }

        [Fact]
        public void MsiIsSavedAndItsInstallScriptStarted()
        {
            // cmd.exe records the command line it is given.
            string bin = Path.Combine(Server.Root, "bin");
            Directory.CreateDirectory(bin);
            // A shell script named cmd.exe that appends its arguments to the trace as one line;
            // placed first on PATH, it is what runs when the server starts cmd.exe.
            File.WriteAllText(Path.Combine(bin, "cmd.exe"), "#!/bin/sh\nprintf 'cmd.exe %s\\n' \"$*\" >> \"" + Server.Trace + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "cmd.exe") + "\"").WaitForExit();
            // Colon is the Unix PATH separator, so this folder is searched first.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            string config = Path.GetDirectoryName(Server.IniPath);
            // The server builds this folder with backslashes, so the expected command line and
            // batch text use this form rather than the local config path.
            string windowsConfig = Server.Root + @"\Lormevan-Lucent Enterprise\IP Desktop Softphone\config";
            using (var client = new Client())
            {
                client.Send(PcmmActionType.INSTALL_MSI, new PcmmMessage { value = "SetupVVXServer_2.1.5.0.msi" });
                client.Send(new byte[] { 7, 8, 9 });
                // The server runs cmd.exe /C on the batch file it wrote next to the MSI.
                WaitForTrace("cmd.exe /C " + windowsConfig + "\\installVVXServer.bat");
            }
            Assert.Equal(new byte[] { 7, 8, 9 }, File.ReadAllBytes(Path.Combine(config, "SetupVVXServer_2.1.5.0.msi")));
            string bat = File.ReadAllText(Path.Combine(config, "installVVXServer.bat"));
            Assert.Contains("set MSI_DIR=" + windowsConfig, bat);
            Assert.Contains("set INSTALL_VERSION=2.1.5", bat);
        }
    }
}
