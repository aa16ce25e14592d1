/*
 * Values within CS_EPSILON (0.001) of each other count as equal, so GT and LT need a larger gap,
 * and GE and LE accept a shortfall of up to that much: GT(1.0005, 1.0) is false and GE(0.9995,
 * 1.0) is true.
 */
namespace pelnovel
{
	/// <summary>
	/// Comparisons of lengths within the tolerance Constants.CS_EPSILON
	/// </summary>
	public static class Compare
	{
		public static bool EQ(double a, double b)
		{
			return System.Math.Abs(a - b) <= Constants.CS_EPSILON;
		}

		public static bool GT(double a, double b)
		{
			return a > b + Constants.CS_EPSILON;
		}

		public static bool GE(double a, double b)
		{
			return a >= b - Constants.CS_EPSILON;
		}

		public static bool LT(double a, double b)
		{
			return a < b - Constants.CS_EPSILON;
		}

		public static bool LE(double a, double b)
		{
			return a <= b + Constants.CS_EPSILON;
		}
	}
}
