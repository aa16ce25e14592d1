namespace pelnovel
{
	using Tekla.Structures.Model;

	/// <summary>
	/// Joining created parts to the parts they belong to
	/// </summary>
	public static class Connection
	{
		/// <summary>
		/// Settings of a weld that a connection creates (see IConnectionWeld)
		/// </summary>
		public class weldStructureData
		{
		}

		/// <summary>
		/// Join a part to a main part
		/// </summary>
		/// <param name="p_oMain">Main part</param>
		/// <param name="p_oSecondary">Part to join</param>
		/// <param name="p_eType">Weld: a weld between the two; sub-assembly: the part's assembly joins the main part's as a sub-assembly;
		/// cast unit: the part joins the main part's assembly; no connection: nothing</param>
		/// <param name="p_oWeld">Weld to insert for the weld connection</param>
		/// <returns>Joined</returns>
		public static bool ConnectPartToPart(Part p_oMain, ModelObject p_oSecondary, Constants.ConnectionType p_eType, Weld p_oWeld)
		{
			Part oSecondary = p_oSecondary as Part;
			Assembly oAssembly = p_oMain == null ? null : p_oMain.GetAssembly();
			if (oAssembly == null || oSecondary == null)
			{
				return false;
			}
			switch (p_eType)
			{
				case Constants.ConnectionType.WELD:
					p_oWeld.MainObject = p_oMain;
					p_oWeld.SecondaryObject = oSecondary;
					return p_oWeld.Insert();
				case Constants.ConnectionType.SUBASSEMBLY:
					return oAssembly.Add(oSecondary.GetAssembly()) && oAssembly.Modify();
				case Constants.ConnectionType.CAST_UNIT:
					return oAssembly.Add(oSecondary) && oAssembly.Modify();
				default:
					return false;
			}
		}
	}
}
