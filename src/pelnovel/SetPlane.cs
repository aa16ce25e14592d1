namespace pelnovel
{
	using System.Collections.Generic;
	using Tekla.Structures.Geometry3d;
	using Tekla.Structures.Model;

	/// <summary>
	/// Work in another work plane: Begin sets it and brings the registered points and objects into it, End brings them back
	/// </summary>
	public class SetPlane
	{
		private readonly WorkPlaneHandler m_oHandler;
		private readonly List<ModelObject> m_aObjects = new List<ModelObject>();
		private readonly List<Point> m_aPoints = new List<Point>();
		private TransformationPlane m_oPrevious;

		public SetPlane(Tekla.Structures.Model.Model p_oModel)
		{
			this.m_oHandler = p_oModel.GetWorkPlaneHandler();
		}

		public void AddModelObjects(IEnumerable<ModelObject> p_aObjects)
		{
			this.m_aObjects.AddRange(p_aObjects);
		}

		public void AddPoints(IEnumerable<Point> p_aPoints)
		{
			this.m_aPoints.AddRange(p_aPoints);
		}

		/// <summary>
		/// Set a coordinate system given in the current plane as the work plane
		/// </summary>
		public void Begin(CoordinateSystem p_oSystem)
		{
			this.m_oPrevious = this.m_oHandler.GetCurrentTransformationPlane();
			Matrix oToGlobal = this.m_oPrevious.TransformationMatrixToGlobal;
			Point oOrigin = oToGlobal.Transform(p_oSystem.Origin);
			CoordinateSystem oGlobal = new CoordinateSystem(oOrigin,
				new Vector(oToGlobal.Transform(p_oSystem.Origin + p_oSystem.AxisX) - oOrigin),
				new Vector(oToGlobal.Transform(p_oSystem.Origin + p_oSystem.AxisY) - oOrigin));
			this.Change(new TransformationPlane(oGlobal));
		}

		/// <summary>
		/// Set the previous work plane again
		/// </summary>
		public void End()
		{
			this.Change(this.m_oPrevious);
		}

		private void Change(TransformationPlane p_oPlane)
		{
			Matrix oToGlobal = this.m_oHandler.GetCurrentTransformationPlane().TransformationMatrixToGlobal;
			foreach (Point oPoint in this.m_aPoints)
			{
				Point oMoved = p_oPlane.TransformationMatrixToLocal.Transform(oToGlobal.Transform(oPoint));
				oPoint.X = oMoved.X;
				oPoint.Y = oMoved.Y;
				oPoint.Z = oMoved.Z;
			}
			this.m_oHandler.SetCurrentTransformationPlane(p_oPlane);
			foreach (ModelObject oObject in this.m_aObjects)
			{
				oObject.Select();
			}
		}
	}
}
