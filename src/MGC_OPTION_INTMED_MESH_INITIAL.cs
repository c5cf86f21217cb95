/*
 * Intermediate mesh stage value 32, a single bit.
 */
namespace alrevo.mgc {
	public struct MGC_OPTION_INTMED_MESH_INITIAL {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 32;
	}
}
