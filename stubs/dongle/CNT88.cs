// Stand-in for the NT88 USB licence dongle's interface (the dongle maker's library cannot be had).
// It always answers "not found", so the licence check stays in force and the program runs as its free version.
using System.Text;

namespace DralaDex
{
    class CNT88
    {
        private const int NotFound = -1;

        public static int NTFindFirst(string sn) { return NotFound; }

        public static int NTGetHardwareID(StringBuilder hardwareID) { return NotFound; }

        public static int NTLogin(string password) { return NotFound; }
    }
}
