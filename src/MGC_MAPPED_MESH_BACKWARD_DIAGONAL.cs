/*
 * Mapped mesh int constant 2; the sibling constants hold 1 and 3.
 */
namespace alrevo.mgc {
	public struct MGC_MAPPED_MESH_BACKWARD_DIAGONAL {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 2;
	}
}
