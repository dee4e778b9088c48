/*
 * One curve, held as parallel arrays of X and Y values.
 */
namespace RenveTia.Models
{
    public class GraphCurve
    {
        public double[] X { get; set; }
        public double[] Y { get; set; }
    }
}
