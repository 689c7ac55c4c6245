using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;
using System;
using System.Linq.Expressions;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Abstract Converter for all Circ/Rect/ObRound objects which need mapping of Position/Orientation to MainAxis/MainAxis2/Origin
	/// </summary>
	/// <typeparam name="TIpeObject"></typeparam>
	/// <typeparam name="TInspectedIpeObject"></typeparam>
	/// <typeparam name="TPwObject"></typeparam>
	public abstract class DmsHoleConverter<TIpeObject, TInspectedIpeObject, TPwObject> : DmsGeometricConverter<TIpeObject, TInspectedIpeObject, TPwObject>
		where TIpeObject : IPE_Hole, new()
		where TInspectedIpeObject : Inspected_IPE_Hole, new()
		where TPwObject : PwObjectBase, IPwObject, IPositionObject, INormalDirObject, IIsoFeature, new()
	{
		/// <summary>
		/// basic constructor for mapping position and normal depending on the MainExtrusion properties. And mapping MainAxis2 to Unused
		/// </summary>
		protected DmsHoleConverter()
		{
			// Position and Normal are read through the interfaces, because TPwObject is only known
			// by its constraints here. A separate parameter is built for each lambda.
			var parameter = Expression.Parameter(typeof(TPwObject), "pw");


			// The Position maps to Origin. The last three arguments pass MainAxis and MainAxis2
			// together with true, which sets this map apart from the Normal map.
			AddVectorMap(Expression.Lambda<Func<TPwObject, IDimension3D>>(Expression.Property(parameter, typeof(IPositionObject).GetMethod("get_Position")), parameter),
				dms => dms.Origin,
				inspectedDms => inspectedDms.Origin,
				dms => dms.MainAxis,
				dms => dms.MainAxis2, true);

			parameter = Expression.Parameter(typeof(TPwObject), "pw");

			AddVectorMap(Expression.Lambda<Func<TPwObject, IAttribute<Vec3D>>>(Expression.Property(parameter, typeof(INormalDirObject).GetMethod("get_Normal")), parameter),
				dms => dms.MainAxis,
				inspectedDms => inspectedDms.MainAxis,
				null,
				null);

			// MainAxis2 must stay unused for every hole converted through this base.
			PropertyMaps.Add(new VecMustBeUnusedMap(dms => dms.MainAxis2));
			// Holes are inner features; the import marks them so, as the export expects.
			parameter = Expression.Parameter(typeof(TPwObject), "pw");
			AddFixedValueMap(Expression.Lambda<Func<TPwObject, bool>>(Expression.Property(parameter, typeof(IIsoFeature).GetMethod("get_IsInner")), parameter), true);
		}

		/// <inheritdoc/>
		public override bool CanConvertFromPw(IPwObject pwObject)
		{
			if (base.CanConvertFromPw(pwObject) == false)
				return false;

			// Only inner features count as holes. A null IsInner, or an object without
			// IIsoFeature, is rejected.
			return (pwObject as IIsoFeature)?.IsInner ?? false;
		}
	}
}
