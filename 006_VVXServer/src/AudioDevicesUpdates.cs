/*
 * Tracks the system's active audio output endpoints through the NAudio Core Audio API and binds to
 * a primary voice device and an optional hands-free device, chosen by friendly-name prefix.
 * updateOutAudioDevices must run first: it fills the device fields that every other method reads
 * and subscribes the volume handlers. When a bound device reports that it is muted, a handler
 * sends a notification string through ValnoraPcmmManager, made of a fixed prefix plus the device's
 * friendly name. Other methods check the hands-free mute state on demand and step either device's
 * volume up or down.
 */
using NAudio.CoreAudioApi;
using System;

namespace VVXServer
{
    public class AudioDevicesUpdates
    {
        /// <summary>
        /// Created once in the constructor and reused for every enumeration.
        /// </summary>
        private MMDeviceEnumerator enumerator;  
        /// <summary>
        /// Holds the last active output device whose name started with the primary name; stays null
        /// until a match is found.
        /// </summary>
        private MMDevice outVoiceDevice;
        private MMDevice freeHandOutVoiceDevice;
        private MMDevice ringDevice;
        /// <summary>
        /// The number of VolumeStepUp or VolumeStepDown calls made per volume request, so one
        /// request moves the volume five endpoint steps.
        /// </summary>
        private const int VOLUME_STEP = 5;

        /// <summary>
        /// Prepended to the primary device's friendly name so the receiver can tell which device
        /// was muted.
        /// </summary>
        private const String notificationPrefix_Speaker  = "##AudioNotification1##";
        private const String notificationPrefix_LoudSpeaker = "##AudioNotification2##";
        

        public AudioDevicesUpdates()
        {
            this.enumerator = new MMDeviceEnumerator();
        }

        //outVoice and freeHand device names need to start with given string
        public void updateOutAudioDevices(String outVoiceDevName, String freeHandOutVoiceDevName, String ringDevName)
        {
            log.Info("AudioDevicesUpdates.updateOutAudioDevices : primary device = " + outVoiceDevName + " secondary device : " + freeHandOutVoiceDevName );
            // Only active render endpoints are listed, so disabled or unplugged outputs can never
            // be bound.
            MMDeviceCollection devices2 = enumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active);
            log.Info("AudioDevicesUpdates.updateOutAudioDevices : number of render active audio devices :" + devices2.Count );

            try
            {
                try
                {
                    // Handlers are detached from the previously bound devices before rebinding, so
                    // a device that no longer matches stops sending notifications. A failure here
                    // is only logged and rebinding still goes ahead.
                    if( outVoiceDevice != null && outVoiceDevice.FriendlyName.Length > 0 )
                    {
                        log.Info("AudioDevicesUpdates.updateOutAudioDevices : trying to remove outVoice_OnVolumeNotification for device " + outVoiceDevice.FriendlyName);
                        outVoiceDevice.AudioEndpointVolume.OnVolumeNotification -= new AudioEndpointVolumeNotificationDelegate(outVoice_OnVolumeNotification);
                    }
                    if(freeHandOutVoiceDevice != null && freeHandOutVoiceDevice.FriendlyName.Length > 0 )
                    {
                        log.Info("AudioDevicesUpdates.updateOutAudioDevices : trying to remove freeHand_OnVolumeNotification for device " + freeHandOutVoiceDevice.FriendlyName);
                        freeHandOutVoiceDevice.AudioEndpointVolume.OnVolumeNotification -= new AudioEndpointVolumeNotificationDelegate(freeHand_OnVolumeNotification);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("exception in AudioDevicesUpdates.updateOutAudioDevices when trying to remove events, exception:" + ex.Message);
                }

                // Each device is tested against the primary prefix first, so a device matching
                // both prefixes becomes primary only. If several devices match, each one gets the
                // handler and the field ends up holding the last one.
                for (int i = 0; i < devices2.Count; i++)
                {
                    MMDevice d = devices2[i];                    

                    // An empty primary name matches every device, because StartsWith with an empty
                    // string returns true.
                    if (d.FriendlyName.StartsWith(outVoiceDevName))
                    {
                        try
                        {
                            log.Info("AudioDevicesUpdates.updateOutAudioDevices : trying to update volume notification event for primary device " + outVoiceDevName);
                            // Removing before adding keeps a device that is already subscribed
                            // from getting the handler twice. Removing a delegate that was never
                            // attached does nothing.
                            d.AudioEndpointVolume.OnVolumeNotification -= new AudioEndpointVolumeNotificationDelegate(outVoice_OnVolumeNotification);
                            d.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(outVoice_OnVolumeNotification);
                            log.Info("AudioDevicesUpdates.updateOutAudioDevices : update volume notification for secondary device " + freeHandOutVoiceDevName + " done");
                        }
                        catch (Exception ex)
                        {
                            log.Error("OnVolumeNotification event can not be updatd for device " + d.FriendlyName + ex.Message);
                        }
                        // The device is stored even if subscribing failed, so volume stepping
                        // still works on it.
                        outVoiceDevice = d;
                    }
                    else
                    {
                        // The length check matters: with an empty hands-free name, StartsWith
                        // would match every device not taken as primary.
                        if ( freeHandOutVoiceDevName.Length > 0 && d.FriendlyName.StartsWith(freeHandOutVoiceDevName))
                        {
                            try
                            {
                                log.Info("AudioDevicesUpdates.updateOutAudioDevices : trying to update volume notification event for secondary device " + freeHandOutVoiceDevName);
                                d.AudioEndpointVolume.OnVolumeNotification -= new AudioEndpointVolumeNotificationDelegate(freeHand_OnVolumeNotification);
                                d.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(freeHand_OnVolumeNotification);
                                log.Info("AudioDevicesUpdates.updateOutAudioDevices : update volume notification event for secondary device " + freeHandOutVoiceDevName + " done");
                            }
                            catch (Exception ex)
                            {
                                log.Error("OnVolumeNotification event can not be updated for device " + d.FriendlyName + ex.Message);
                            }
                            freeHandOutVoiceDevice = d;
                        }                                               
                    }
                }

             } catch (Exception ex) { log.Error("Error while  updateOutAudioDevices ##### " + ex.Message); }

             // An empty hands-free name means that role is switched off, so any previously bound
             // hands-free device is detached and cleared.
             if (freeHandOutVoiceDevName.Length == 0 && freeHandOutVoiceDevice != null)
            {
                try
                {
                    log.Info("AudioDevicesUpdates.updateOutAudioDevices : trying to remove volume notification event for secondary device " + freeHandOutVoiceDevName);
                    freeHandOutVoiceDevice.AudioEndpointVolume.OnVolumeNotification -= new AudioEndpointVolumeNotificationDelegate(freeHand_OnVolumeNotification);
                }
                catch (Exception ex)
                {
                    log.Info("OnVolumeNotification event can not be removed for device " + freeHandOutVoiceDevice.FriendlyName + ex.Message);
                }
                freeHandOutVoiceDevice = null;
            }

        }

        /// <summary>
        /// Called by NAudio on any volume or mute change of the primary device. Only the muted
        /// state is passed on; volume changes while unmuted are just logged.
        /// </summary>
        public void outVoice_OnVolumeNotification(AudioVolumeNotificationData data)
        {
            log.Info("AudioDevicesUpdates.outVoice_OnVolumeNotification");
            if (data.Muted)
            {
                outVoice_OnVolumeNotificationDelegate(data);
             }
        }

        public delegate void volumeNotificationDelegate(AudioVolumeNotificationData data);

        /// <summary>
        /// Reads outVoiceDevice when it runs, so the name sent is that of the currently bound
        /// device. For example, a device named "Speakers" yields the speaker prefix followed by
        /// "Speakers".
        /// </summary>
        public void outVoice_OnVolumeNotificationDelegate(AudioVolumeNotificationData data)
        {
            log.Info("1-outVoice_OnVolumeNotificationDelegate call AudioNotification");
            ValnoraPcmmManager.instance().sendAudioNotification(AudioDevicesUpdates.notificationPrefix_Speaker + outVoiceDevice.FriendlyName);
        }

        /// <summary>
        /// Same filtering as the primary handler, but for the hands-free device and using the
        /// loud-speaker prefix.
        /// </summary>
        public void freeHand_OnVolumeNotification(AudioVolumeNotificationData data)
        {
            log.Info("AudioDevicesUpdates.freeHand_OnVolumeNotification");
            if (data.Muted)
            {                
                freeHand_OnVolumeNotificationDelegate(data);
            }
        }

        public void freeHand_OnVolumeNotificationDelegate(AudioVolumeNotificationData data)
        {
            log.Info("2-freeHand_OnVolumeNotificationDelegate call AudioNotification");
            ValnoraPcmmManager.instance().sendAudioNotification(AudioDevicesUpdates.notificationPrefix_LoudSpeaker + freeHandOutVoiceDevice.FriendlyName);
        }
           
        public void ring_OnVolumeNotification(AudioVolumeNotificationData data)
        {
        }

        /// <summary>
        /// Reads the hands-free mute state directly instead of waiting for an event, so an
        /// already-muted device can be reported on request. Does nothing while no hands-free device
        /// is bound.
        /// </summary>
        public void viewHPVolumeNotificationIfMuted()
        {
            log.Info("AudioDevicesUpdates.viewHPVolumeNotificationIfMuted");
            if (this.freeHandOutVoiceDevice != null && this.freeHandOutVoiceDevice.AudioEndpointVolume.Mute == true)
            {
                log.Info("3-viewHPVolumeNotificationIfMuted call AudioNotification");
                ValnoraPcmmManager.instance().sendAudioNotification(AudioDevicesUpdates.notificationPrefix_LoudSpeaker + this.freeHandOutVoiceDevice.FriendlyName);
            }
        }

        /// <summary>
        /// True raises the volume and false lowers it, each by VOLUME_STEP endpoint steps. Does
        /// nothing until updateOutAudioDevices has bound a primary device.
        /// </summary>
        public void voiceAudioVeviceVolumeStepUpDown(bool stepUp)
        {
            log.Info("AudioDevicesUpdates.voiceAudioVeviceVolumeStepUpDown");
            if (this.outVoiceDevice != null)
            {
                try
                {
                    // An exception ends the loop early, so the remaining steps are skipped and the
                    // volume changes only partly; the error is logged at Info level.
                    for (int i = 0; i < AudioDevicesUpdates.VOLUME_STEP; i++)
                    {
                        if (stepUp)
                            this.outVoiceDevice.AudioEndpointVolume.VolumeStepUp();
                        else
                            this.outVoiceDevice.AudioEndpointVolume.VolumeStepDown();
                    }
                }
                catch (Exception ex)
                {
                    log.Info("voiceAudioVeviceVolumeStepUpDown Can not change volume" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Same stepping as the primary device, applied to the hands-free device, and likewise
        /// skipped while it is null.
        /// </summary>
        public void hpAudioVeviceVolumeStepUpDown(bool stepUp)
        {
            log.Info("AudioDevicesUpdates.hpAudioVeviceVolumeStepUpDown");
            if (this.freeHandOutVoiceDevice != null)
            {
                try
                { 
                   for (int i = 0; i < AudioDevicesUpdates.VOLUME_STEP; i++)
                   {
                       if (stepUp)
                           this.freeHandOutVoiceDevice.AudioEndpointVolume.VolumeStepUp();
                       else
                           this.freeHandOutVoiceDevice.AudioEndpointVolume.VolumeStepDown();
                   }
                }
                catch (Exception ex)
                {
                    log.Info("voiceAudioVeviceVolumeStepUpDown Can not change volume" + ex.ToString());
                }
            }
        }
        

        /// <summary>
        /// A static logger named after this class and shared by all instances; every method above
        /// writes to it.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    }
}
