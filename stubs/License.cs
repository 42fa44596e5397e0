// Stand-in for the License licence-check library (not available). It always refuses: there is no
// licence file or key here, and nothing may pass the check.
namespace License
{
    public static class LicenseManager
    {
        public static bool Check(string file, string name, bool flag) => false;
    }
}
