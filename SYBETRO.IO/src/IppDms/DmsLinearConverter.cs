using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.Math;
using System;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Converter for <see cref="IPE_Bolt"/> , <see cref="IPE_RoundHole"/> and <see cref="Inspected_IPE_RoundHole"/> to <see cref="PwCylinder"/> 
	/// </summary>
	public abstract class DmsBoltCylConverter<TIpeObject, TInspectedIpeObject, TPwObject> : DmsGeometricConverter<TIpeObject, TInspectedIpeObject, TPwObject>
		where TIpeObject : IPE_Geometric, new()
		where TInspectedIpeObject : Inspected_IPE_Geometric, new()
		where TPwObject : PwObjectBase, ICylinder, new()
	{
		private bool _isInner;

		/// <summary>
		/// basic constructor for mapping IsInner to the given fixed value. And mapping Orientation to Unused
		/// </summary>
		protected DmsBoltCylConverter(bool isInner)
		{
			_isInner = isInner;
			var parameter = System.Linq.Expressions.Expression.Parameter(typeof(TPwObject), "pw");

			// IsInner is read through IIsoFeature, since the constraint only names ICylinder.
			AddFixedValueMap(System.Linq.Expressions.Expression.Lambda<Func<TPwObject, bool>>(System.Linq.Expressions.Expression.Property(parameter, typeof(IIsoFeature).GetMethod("get_IsInner")), parameter), isInner);
			PropertyMaps.Add(new VecMustBeUnusedMap(dms => dms.Orientation));
		}

		/// <inheritdoc/>
		public override bool CanConvertFromPw(IPwObject pwObject)
		{
			if (base.CanConvertFromPw(pwObject) == false)
				return false;

			// A null IsInner never equals the fixed flag, so such objects are rejected.
			return (pwObject as IIsoFeature)?.IsInner == _isInner;
		}
	}

	/// <summary>
	/// Bolt Converter: <see cref="IPE_Bolt"/> to <see cref="PwCylinder"/> 
	/// 
	/// Maps:
	/// 
	/// MidPoint => Origin
	/// 
	/// Direction => MainAxis
	/// 
	/// Diameter => Diameter
	/// 
	/// Length => Length
	/// </summary>
	public class DmsBoltConverter : DmsBoltCylConverter<IPE_Bolt, Inspected_IPE_Bolt, PwCylinder>
	{
		/// <inheritdoc/>
		public DmsBoltConverter() : base(false)
		{
			// The MidPoint maps to Origin with MainAxis passed, like Position in the hole
			// converters. MainAxis2 is left null.
			AddVectorMap(pw => pw.MidPoint,
				dms => dms.Origin,
				inspectedDms => inspectedDms.Origin,
				dms => dms.MainAxis,
				null,
				true);


			// The final false marks the Direction map differently from the origin map, which
			// passes true.
			AddVectorMap(pw => pw.Direction,
				dms => dms.MainAxis,
				inspectedDms => inspectedDms.MainAxis,
				null,
				null,
				false);


			AddDimensionMap<Tol_Diameter>(pw => pw.Diameter,
				dms => dms.Diameter,
				inspectedDms => inspectedDms.Diameter);

			AddDimensionMap<Tol_Distance>(pw => pw.Length,
				dms => dms.Length,
				inspectedDms => inspectedDms.Length);
		}
	}


	/// <summary>
	/// Cylinder Converter: <see cref="IPE_RoundHole"/> and <see cref="Inspected_IPE_RoundHole"/> to <see cref="PwCylinder"/> 
	/// 
	/// Maps:
	/// 
	/// MidPoint => Origin
	/// 
	/// Direction => MainAxis
	/// 
	/// Diameter => Diameter
	/// 
	/// Length => DepthRestriction
	/// </summary>
	public class DmsCylinderConverter : DmsBoltCylConverter<IPE_RoundHole, Inspected_IPE_RoundHole, PwCylinder>
	{
		/// <inheritdoc/>
		public DmsCylinderConverter() : base(true)
		{
			// Unlike the bolt, MainAxis2 is passed as well, matching the round-hole position map.
			AddVectorMap(pw => pw.MidPoint,
				dms => dms.Origin,
				inspectedDms => inspectedDms.Origin,
				dms => dms.MainAxis,
				dms => dms.MainAxis2,
				true);

			AddVectorMap(pw => pw.Direction,
				dms => dms.MainAxis,
				inspectedDms => inspectedDms.MainAxis,
				null,
				null,
				false);

			AddDimensionMap<Tol_Diameter>(pw => pw.Diameter,
				dms => dms.Diameter,
				inspectedDms => inspectedDms.Diameter);

			// For a hole, the cylinder length becomes a depth limit rather than a length.
			AddDimensionMap<Tol_Distance>(pw => pw.Length,
				dms => dms.DepthRestriction,
				inspectedDms => inspectedDms.DepthRestriction);

			// DepthRestrictionSpecified is always set, so the depth value is written alongside it.
			AddFixedValueMap(dms => dms.DepthRestrictionSpecified, true);
		}

		/// <summary>
		/// A round hole with a depth restriction is a cylinder; the complement of
		/// DmsRoundHoleConverter.CanConvertFromIpe, so each round hole is handled once.
		/// </summary>
		public override bool CanConvertFromIpe(IPE_Single dmsObject)
		{
			return base.CanConvertFromIpe(dmsObject) && ((IPE_RoundHole)dmsObject).DepthRestrictionSpecified;
		}
	}
}
