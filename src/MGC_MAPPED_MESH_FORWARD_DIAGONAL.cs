/*
 * Mapped mesh int constant 1; the sibling constants hold 2 and 3.
 */
namespace alrevo.mgc {
	public struct MGC_MAPPED_MESH_FORWARD_DIAGONAL {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 1;
	}
}
