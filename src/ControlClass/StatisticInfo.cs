/*
 * Plain value struct of four integer counters with no behavior.
 */
using Taldavan.DomainObject;

namespace Taldavan.ControlClass
{
    public struct StatisticInfo
    {
        public int cas;
        public int vedel;
        public int nevedel;
        public int nove;
    }
}
