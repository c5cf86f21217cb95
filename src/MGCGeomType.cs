/*
 * Geometry kinds reported by MGCIGeom.type. Members take implicit values from zero in declared
 * order, so inserting one shifts every later value.
 */
namespace alrevo.mgc {
	public enum MGCGeomType : int {
		MGC_GTYPE_VERTEX, 
		MGC_GTYPE_FACETTED_VERTEX, 
		MGC_GTYPE_EDGE, 
		MGC_GTYPE_LINE, 
		MGC_GTYPE_CIRCLE, 
		MGC_GTYPE_ELLIPSE, 
		MGC_GTYPE_PARAM_CURVE, 
		MGC_GTYPE_FACETTED_CURVE, 
		MGC_GTYPE_ARC, 
		MGC_GTYPE_FACE, 
		MGC_GTYPE_PLANAR, 
		MGC_GTYPE_CYLINDER, 
		MGC_GTYPE_CONE, 
		MGC_GTYPE_SPHREE, 
		MGC_GTYPE_TORUS, 
		MGC_GTYPE_PARAM_SURFACE, 
		MGC_GTYPE_BLEND, 
		MGC_GTYPE_OFFSET, 
		MGC_GTYPE_SWEPT, 
		MGC_GTYPE_FACETTED_FACE, 
		MGC_GTYPE_FILLET, 
		MGC_GTYPE_BODY, 
		MGC_GTYPE_SHELL_BODY, 
		MGC_GTYPE_SWEPT_BODY, 
		MGC_GTYPE_FACETTED_SOLID_BODY, 
		/// <summary>
		/// Last member, so its value, 25, equals the number of kinds declared before it.
		/// </summary>
		MGC_GTYPE_UNKNOWN
	}
}
