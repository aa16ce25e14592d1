/*
 * Gathers the selected drawing objects that are Drawing.ModelObject instances into a new list, in
 * selection order, and skips anything else the selector returns.
 */
namespace pelnovel
{
	using System.Collections.Generic;
	using Tekla.Structures.Drawing;

	public partial class CreatePluginOnSelected
	{
		/// <summary>
		/// Model objects selected in the open drawing that pass the filter
		/// </summary>
		private List<Tekla.Structures.Drawing.ModelObject> GetDrawingObjectsOnWhichCreatePlugin()
		{
			List<Tekla.Structures.Drawing.ModelObject> oResult = new List<Tekla.Structures.Drawing.ModelObject>();
			DrawingObjectEnumerator oEnumerator = new DrawingHandler().GetDrawingObjectSelector().GetSelected();
			while (oEnumerator.MoveNext())
			{
				Tekla.Structures.Drawing.ModelObject oObject = oEnumerator.Current as Tekla.Structures.Drawing.ModelObject;
				if (oObject != null)
				{
					oResult.Add(oObject);
				}
			}
			// FilterModelObjects gets this same list, so the result is whatever that call leaves
			// in it; with m_bShowFilter off, every selected model object comes back.
			if (this.m_bShowFilter)
			{
				this.FilterModelObjects(oResult);
			}
			return oResult;
		}
	}
}
