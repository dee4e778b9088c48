/*
 * Pairs a ZedGraph point with the index stored alongside it.
 */
using ZedGraph;

namespace RenveTia.Models
{
    public class PointPairWithIndex
    {
        public PointPair Pair { get; set; }
        public int PairIndex { get; set; }
    }
}
