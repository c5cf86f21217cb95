/*
 * Selects which related geometries getLinkedGeoms returns; values are 0 to 2.
 */
namespace alrevo.mgc {
	public enum MGCLinkedGeomType : int {
		MGC_LINK_LINKED_GEOM,
		MGC_LINK_CONNECTTED_GEOM,
		MGC_LINK_UNKNOWN
	};
}
