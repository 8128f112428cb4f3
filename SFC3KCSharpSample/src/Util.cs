namespace SFC3KCSharpSample
{
    public static class Util
    {
        // The first octet is the high byte, so an address of 128.0.0.0 or above packs into a
        // negative int.
        public static string pubLongToIPAddr(int nIP)
        {
            uint ip = (uint)nIP;
            return (ip >> 24) + "." + ((ip >> 16) & 255) + "." + ((ip >> 8) & 255) + "." + (ip & 255);
        }
    }
}
