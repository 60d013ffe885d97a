namespace NOE__Widgets
{
    /// <summary>
    /// The softphone's MyPhoneIPDesktop.ini, read through the VVX server's ini reader: a missing
    /// file, section or key gives the default.
    /// </summary>
    public class IniFile : VVXServer.IniFile
    {
        public IniFile(string iniPath) : base(iniPath)
        {
        }

        public string IniReadValue(string section, string key, string defaultValue)
        {
            string value = IniReadValue(section, key);
            return value.Length > 0 ? value : defaultValue;
        }

        public int IniReadIntValue(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(IniReadValue(section, key), out value) ? value : defaultValue;
        }
    }
}
