using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Abstract base class for all Geometric PwObject -> Ipe and Inspected_Ipe converter
	/// </summary>
	/// <typeparam name="TIpeObject"></typeparam>
	/// <typeparam name="TInspectedIpeObject"></typeparam>
	/// <typeparam name="TPwObject"></typeparam>
	public abstract class DmsGeometricConverter<TIpeObject, TInspectedIpeObject, TPwObject> : DmsSingleConverter<TIpeObject, TInspectedIpeObject, TPwObject>
		where TIpeObject : IPE_Geometric, new()
		where TInspectedIpeObject : Inspected_IPE_Geometric, new()
		where TPwObject : PwObjectBase, new()
	{
		/// <summary>
		/// Basic Constructor for all geometric object converter.
		/// 
		/// This registers <see cref="IPE_Geometric.MaterialThickness"/> and <see cref="IPE_Geometric.MoveByMaterialThickness"/>
		/// </summary>
		protected DmsGeometricConverter()
		{
			// Every geometric converter carries both material-thickness custom properties. Derived
			// constructors run after this, so their maps are added later.
			AddCustPropMap(ObjectCustomProperties.MaterialThickness, dms => dms.MaterialThickness);
			AddCustPropMap(ObjectCustomProperties.MoveByMaterialThickness, dms => dms.MoveByMaterialThickness);
		}
	}
}
