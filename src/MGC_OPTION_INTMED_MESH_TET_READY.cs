/*
 * Intermediate mesh stage value 128, a single bit.
 */
namespace alrevo.mgc {
	public struct MGC_OPTION_INTMED_MESH_TET_READY {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 128;
	}
}
