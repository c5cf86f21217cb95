/*
 * Surface support uint 64, for setTHDMeshSupportType.
 */
namespace alrevo.mgc {
	public struct MGC_THD_MESH_SUPPORT_SEED {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 64;
	}
}
