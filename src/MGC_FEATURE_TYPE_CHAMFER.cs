/*
 * Feature type uint 2, a single bit distinct from the others.
 */
namespace alrevo.mgc {
	public struct MGC_FEATURE_TYPE_CHAMFER {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 2;
	}
}
