/*
 * Kind of meshing passed to setMeshProcessType; values are 0 to 6 in order.
 */
namespace alrevo.mgc {
	public enum MGCMeshProcessType : int {
		MGC_CURVE_MESH,
		MGC_SURFACE_MESH,
		MGC_SOLID_MESH,
		MGC_MESH_ON_MESH,
		MGC_TRIA_TO_TET,
		MGC_TET_REMESH,
		MGC_MESH_QUALITY_IMPROVE
	}
}
