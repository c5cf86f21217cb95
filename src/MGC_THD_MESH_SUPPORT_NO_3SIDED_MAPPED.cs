/*
 * Surface support uint 512, for setTHDMeshSupportType.
 */
namespace alrevo.mgc {
	public struct MGC_THD_MESH_SUPPORT_NO_3SIDED_MAPPED {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 512;
	}
}
