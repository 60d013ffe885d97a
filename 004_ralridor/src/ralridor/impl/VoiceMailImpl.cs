/*
 * Plain mutable holder for a voice mail's directory number, directory name, server number and
 * type. Setters store values unchecked and getters return them unchanged, so an unset field reads
 * as null, unlike UserNameImpl, which maps null to an empty string.
 */
namespace ralridor.impl
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	using global::ralridor;
	
	public class VoiceMailImpl : global::java.lang.Object, VoiceMail
	{
		virtual public void  setDirectory_Number(string value)
		{
			this.directory_Number = value;
		}
		virtual public void  setVoice_Mail_Type(ralridor.VoiceMailType value)
		{
			this.voice_Mail_Type = value;
		}
		virtual public void  setVoice_Mail_Server_Number(string value)
		{
			this.voice_Mail_Server_Number = value;
		}
		virtual public void  setDirectory_Name(string value)
		{
			this.directory_Name = value;
		}
		virtual public string getDirectory_Number()
		{
			return directory_Number;
		}
		virtual public ralridor.VoiceMailType getVoice_Mail_Type()
		{
			return voice_Mail_Type;
		}
		virtual public string getVoice_Mail_Server_Number()
		{
			return voice_Mail_Server_Number;
		}
		virtual public string getDirectory_Name()
		{
			return directory_Name;
		}
		private string directory_Number;
		/// <summary>
		/// Holds whatever VoiceMailType was set; there is no default.
		/// </summary>
		private ralridor.VoiceMailType voice_Mail_Type;
		private string voice_Mail_Server_Number;
		private string directory_Name;
	}
}
