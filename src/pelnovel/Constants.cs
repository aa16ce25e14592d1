namespace pelnovel
{
	using System.Reflection;

	/// <summary>
	/// Constants of the library
	/// </summary>
	public static class Constants
	{
		/// <summary>
		/// Tolerance of length comparisons (mm)
		/// </summary>
		public const double CS_EPSILON = 0.001;

		/// <summary>
		/// Radians to degrees
		/// </summary>
		public const double RAD_TO_DEG = 180.0 / System.Math.PI;

		/// <summary>
		/// How a created part is joined to the part it belongs to
		/// </summary>
		public enum ConnectionType
		{
			CREATE_NO_CONNECTION,
			CAST_UNIT,
			WELD,
			SUBASSEMBLY,
		}

		/// <summary>
		/// Version of the calling program, as shown in its dialog
		/// </summary>
		/// <returns>Version string</returns>
		public static string GetProtectedVersion()
		{
			return Assembly.GetCallingAssembly().GetName().Version.ToString();
		}
	}
}
