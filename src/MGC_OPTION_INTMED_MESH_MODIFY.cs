/*
 * Intermediate mesh stage value 64, a single bit.
 */
namespace alrevo.mgc {
	public struct MGC_OPTION_INTMED_MESH_MODIFY {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 64;
	}
}
