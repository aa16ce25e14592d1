// Stand-in for the licence check of the maker's library (pelnovel.Security), whose licence server can't be
// had here. It always refuses: no key, setting or date lets a caller pass it. It shows no window.
namespace pelnovel
{
    public class Security
    {
        private static readonly Security instance = new Security();

        private Security() { }

        public static Security GetInstance() { return instance; }

        public string SecretProgramNameString { get; set; }
        public string SecretVersionNumberString { get; set; }

        /// <summary>Asks the licence server for permission to run the program; there is none, so the answer is no.</summary>
        public bool ObtainPermission(bool showMessage)
        {
            return false;
        }
    }
}
