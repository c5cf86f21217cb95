/*
 * Surface support uint 128, for setTHDMeshSupportType.
 */
namespace alrevo.mgc {
	public struct MGC_THD_MESH_SUPPORT_CONTROL {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 128;
	}
}
