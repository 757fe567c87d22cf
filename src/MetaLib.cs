/*
 * Returns constant metadata about the protocol library: a numeric version, its name, a checksum
 * string and the TDR toolkit's version string.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class MetaLib
    {
        static public int getVersion()
        {
            return 700;
        }

        static public string getName()
        {
            return "Protocol";
        }

        static public string getMd5Sum()
        {
            return "578eade42909476dd81a715137a84238";
        }

        static public string getTdrVersion()
        {
            return "2.6.2, build at 20121220";
        }


    }
}
