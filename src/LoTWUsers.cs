/*
 * Reports whether a callsign is listed; the shown check always returns false.
 */
using ZalleDor;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {

            return false;
        }
    }
}
