/*
 * These static methods return fixed values: version 1, the library name, a checksum string and a
 * tool version string.
 */
namespace BrimeTra
{
public class MetaLib {
    public static int getVersion() { return 1; }
    public static string getName() { return "BrimeTra"; }
    public static string getMd5Sum() { return "600e7210aea917a037316673bdbe3125"; }
    public static string getTdrVersion() { return "2.6.2, build at 20121220"; }
}
}
