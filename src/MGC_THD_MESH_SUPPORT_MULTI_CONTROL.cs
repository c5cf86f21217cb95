/*
 * Surface support uint 1024, for setTHDMeshSupportType.
 */
namespace alrevo.mgc {
	public struct MGC_THD_MESH_SUPPORT_MULTI_CONTROL {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 1024;
	}
}
