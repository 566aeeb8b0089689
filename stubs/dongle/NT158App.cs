// Stand-in for the NT158 USB licence dongle's .NET interface (the dongle maker's library cannot be had).
// It always answers "not found", so the licence check stays in force and the program runs as its free version.
namespace NT.Net.App
{
    public class NT158App
    {
        private const long NotFound = -1;

        public static long NT158Find(string sn, out long[] phyId, ref long count)
        {
            phyId = new long[8];
            count = 0;
            return NotFound;
        }

        public static long NT158GetUid(long phyId, ref string uid) { return NotFound; }

        public static long NT158Login(long phyId, int pass1, int pass2, int pass3, int pass4) { return NotFound; }
    }
}
