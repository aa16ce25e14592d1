namespace pelnovel
{
	using Tekla.Structures.Model;

	/// <summary>
	/// The Tekla model, with helpers that copy part data and cut parts
	/// </summary>
	public class Model : Tekla.Structures.Model.Model
	{
		/// <summary>
		/// A new (not inserted) beam with the same points and data as the given one
		/// </summary>
		public static Beam CopyBeam(Beam p_oBeam)
		{
			// The copy is not inserted, so the caller must call Insert to add it to the model.
			Beam oResult = new Beam();
			CopyPartData(oResult, p_oBeam);
			// New point objects are made, so moving the copy's points leaves the source beam as it
			// is.
			oResult.StartPoint = new Tekla.Structures.Geometry3d.Point(p_oBeam.StartPoint);
			oResult.EndPoint = new Tekla.Structures.Geometry3d.Point(p_oBeam.EndPoint);
			oResult.StartPointOffset = CopyOffset(p_oBeam.StartPointOffset);
			oResult.EndPointOffset = CopyOffset(p_oBeam.EndPointOffset);
			return oResult;
		}

		/// <summary>
		/// Copy the data that all parts have (not the points) from one part to another
		/// </summary>
		public static void CopyPartData(Part p_oTarget, Part p_oSource)
		{
			p_oTarget.Class = p_oSource.Class;
			p_oTarget.Name = p_oSource.Name;
			p_oTarget.Finish = p_oSource.Finish;
			p_oTarget.PourPhase = p_oSource.PourPhase;
			p_oTarget.CastUnitType = p_oSource.CastUnitType;
			// Profile and material are set as strings on the target's own Profile and Material
			// objects.
			p_oTarget.Profile.ProfileString = p_oSource.Profile.ProfileString;
			p_oTarget.Material.MaterialString = p_oSource.Material.MaterialString;
			p_oTarget.PartNumber = CopyNumberingSeries(p_oSource.PartNumber);
			p_oTarget.AssemblyNumber = CopyNumberingSeries(p_oSource.AssemblyNumber);
			p_oTarget.Position = CopyPosition(p_oSource.Position);
			p_oTarget.DeformingData = CopyDeformingData(p_oSource.DeformingData);
		}

		public static NumberingSeries CopyNumberingSeries(NumberingSeries p_oSeries)
		{
			// Only the prefix and the start number are carried over.
			return new NumberingSeries { Prefix = p_oSeries.Prefix, StartNumber = p_oSeries.StartNumber };
		}

		public static DeformingData CopyDeformingData(DeformingData p_oData)
		{
			return new DeformingData();
		}

		public static Offset CopyOffset(Offset p_oOffset)
		{
			return new Offset { Dx = p_oOffset.Dx, Dy = p_oOffset.Dy, Dz = p_oOffset.Dz };
		}

		public static Position CopyPosition(Position p_oPosition)
		{
			return new Position { Plane = p_oPosition.Plane, Rotation = p_oPosition.Rotation, Depth = p_oPosition.Depth, PlaneOffset = p_oPosition.PlaneOffset, RotationOffset = p_oPosition.RotationOffset, DepthOffset = p_oPosition.DepthOffset };
		}

		/// <summary>
		/// Cut a part by another, existing part (a boolean cut; the cutter may be deleted afterwards)
		/// </summary>
		public static bool PartCutByExistingPart(Part p_oPart, Part p_oCutter)
		{
			// This returns Insert's result. The cutter part is not deleted here.
			BooleanPart oCut = new BooleanPart();
			oCut.Father = p_oPart;
			oCut.OperativePart = p_oCutter;
			return oCut.Insert();
		}
	}
}
