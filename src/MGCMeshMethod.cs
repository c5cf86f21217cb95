/*
 * Meshing method for surface and mesh-on-mesh options; values are 0 to 6.
 */
namespace alrevo.mgc {
	public enum MGCMeshMethod : int {
		MGC_METHOD_AUTODECIDE,
		MGC_METHOD_PAVING,
		MGC_METHOD_ISO,
		MGC_METHOD_MINIMAL,
		MGC_METHOD_HYBRID,
		MGC_METHOD_SWEEP,
		MGC_METHOD_MAPPED_MESH_ONLY
	}
}
