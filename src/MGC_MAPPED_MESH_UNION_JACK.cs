/*
 * Mapped mesh int constant 3; the sibling constants hold 1 and 2.
 */
namespace alrevo.mgc {
	public struct MGC_MAPPED_MESH_UNION_JACK {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 3;
	}
}
