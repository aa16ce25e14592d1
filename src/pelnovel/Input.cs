namespace pelnovel
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Reading of dialog input
	/// </summary>
	public static class Input
	{
		/// <summary>
		/// Split a list typed in a dialog (items separated by spaces, commas or semicolons) into its items
		/// </summary>
		/// <param name="p_sList">Typed list</param>
		/// <param name="p_aItems">Items found are added here</param>
		public static void ParseStringList(string p_sList, ref List<string> p_aItems)
		{
			if (string.IsNullOrEmpty(p_sList))
			{
				return;
			}
			foreach (string s_item in p_sList.Split(new char[] { ' ', ',', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries))
			{
				p_aItems.Add(s_item);
			}
		}
	}
}
