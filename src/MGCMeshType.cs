/*
 * Element mix requested from mesh options; values run from 0 to 9.
 */
namespace alrevo.mgc {
	public enum MGCMeshType : int {
		MGC_QUAD_DOMINANT,
		MGC_QUAD_TRIA_MIXED,
		MGC_ALL_TRIA,
		MGC_ALL_TET,
		MGC_ALL_QUAD,
		MGC_ALL_PENTA,
		MGC_ALL_HEX,
		MGC_HEX_DOMINANT,
		MGC_HEX_PENTA_MIXED,
		MGC_MESH_TYPE_UNKNOWN
	}
}
