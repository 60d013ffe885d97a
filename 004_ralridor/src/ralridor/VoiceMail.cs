/*
 * Holds a voice mail entry: directory number, directory name, voice mail type and server number,
 * each with a getter and a matching underscore-named setter.
 */
namespace ralridor
{
    public interface VoiceMail
    {
        string getDirectory_Number();
        
        VoiceMailType getVoice_Mail_Type();
        
        string getVoice_Mail_Server_Number();
        
        string getDirectory_Name();
        
        void setDirectory_Number(string str);
        
        void setVoice_Mail_Type(VoiceMailType vmt);
        
        void setVoice_Mail_Server_Number(string str);
        
        void setDirectory_Name(string str);
    }
}
