/*
 * Plain data holder: eleven string properties and one integer, toaster_duration, all public
 * get/set with no logic. Strings start null and the integer starts at 0.
 */
namespace NOE__Widgets
{
   public class ResponseInfos
    {
        public string name { get; set; }
        public string firstname { get; set; }
        public string company { get; set; }
        public string gerant { get; set; }
        public string id_reper { get; set; }
        public string Forme_juridique { get; set; }
        public string type_action { get; set; }
        public string other_parameter1 { get; set; }
        public string other_parameter2 { get; set; }
        public int toaster_duration { get; set; }
        public string caller_identifier { get; set; }
        public string caller_number { get; set; }

    }
}
