// Stand-in for NAudio's Core Audio API (NAudio.CoreAudioApi), which wraps the Windows audio
// endpoint COM objects and cannot load off Windows. It keeps a few audio endpoints in memory, each
// with a name, a volume and a mute state that raise the volume notification when they change.
// Only the members that 006_VVXServer (and 005_NOEWidgets) call are here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace NAudio.CoreAudioApi
{
    public enum DataFlow { Render, Capture, All }

    [Flags]
    public enum DeviceState { Active = 1, Disabled = 2, NotPresent = 4, Unplugged = 8, All = 15 }

    public enum Role { Console, Multimedia, Communications }

    public class AudioVolumeNotificationData
    {
        public AudioVolumeNotificationData(float masterVolume, bool muted)
        {
            MasterVolume = masterVolume;
            Muted = muted;
        }
        public float MasterVolume { get; private set; }
        public bool Muted { get; private set; }
    }

    public delegate void AudioEndpointVolumeNotificationDelegate(AudioVolumeNotificationData data);

    public class AudioEndpointVolume
    {
        const float Step = 0.02f;
        float level = 0.5f;
        bool mute;

        public event AudioEndpointVolumeNotificationDelegate OnVolumeNotification;

        public bool Mute
        {
            get { return mute; }
            set { mute = value; Notify(); }
        }

        public float MasterVolumeLevelScalar
        {
            get { return level; }
            // Values outside 0 to 1 are clamped here; NAudio passes the value to Windows, which
            // rejects a scalar out of that range with an error.
            set { level = Math.Max(0f, Math.Min(1f, value)); Notify(); }
        }

        public void VolumeStepUp() { MasterVolumeLevelScalar = level + Step; }

        public void VolumeStepDown() { MasterVolumeLevelScalar = level - Step; }

        void Notify()
        {
            var handler = OnVolumeNotification;
            if (handler != null)
                handler(new AudioVolumeNotificationData(level, mute));
        }
    }

    public class MMDevice
    {
        internal MMDevice(string name, DataFlow flow)
        {
            FriendlyName = name;
            DataFlow = flow;
            AudioEndpointVolume = new AudioEndpointVolume();
        }
        public string FriendlyName { get; private set; }
        public DataFlow DataFlow { get; private set; }
        public AudioEndpointVolume AudioEndpointVolume { get; private set; }
        /// <summary>
        /// This is always Active here; NAudio reads the device's real state, which can be disabled,
        /// not present or unplugged.
        /// </summary>
        public DeviceState State { get { return DeviceState.Active; } }
    }

    public class MMDeviceCollection : IEnumerable<MMDevice>
    {
        readonly List<MMDevice> devices;
        internal MMDeviceCollection(List<MMDevice> devices) { this.devices = devices; }
        public int Count { get { return devices.Count; } }
        public MMDevice this[int index] { get { return devices[index]; } }
        public IEnumerator<MMDevice> GetEnumerator() { return devices.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class MMDeviceEnumerator
    {
        // The machine's endpoints: the first of each flow is the default one.
        static readonly List<MMDevice> endpoints = new List<MMDevice> {
            new MMDevice("Speakers (Stand-in Audio)", DataFlow.Render),
            new MMDevice("Headset Earphone (Stand-in Audio)", DataFlow.Render),
            new MMDevice("Microphone (Stand-in Audio)", DataFlow.Capture),
            new MMDevice("Headset Microphone (Stand-in Audio)", DataFlow.Capture),
        };

        public MMDeviceCollection EnumerateAudioEndPoints(DataFlow dataFlow, DeviceState dwStateMask)
        {
            return new MMDeviceCollection(endpoints.FindAll(d => (dataFlow == DataFlow.All || d.DataFlow == dataFlow) && (dwStateMask & d.State) != 0));
        }

        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role)
        {
            // The role is ignored and DataFlow.All gives null here; Windows keeps a separate
            // default for each role and rejects All with an error.
            return endpoints.Find(d => d.DataFlow == dataFlow);
        }
    }
}
