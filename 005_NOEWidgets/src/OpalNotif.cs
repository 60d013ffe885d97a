/*
 * Plain data holder with three settable string properties.
 */
namespace NOE__Widgets
{
    public class OpalNotif
    {
        public string idInterne { get; set; }
        public string idFormejuridique { get; set; }
        public string target { get; set; }

    }
}
