/*
 * Feature type uint 4, a single bit distinct from the others.
 */
namespace alrevo.mgc {
	public struct MGC_FEATURE_TYPE_RING {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 4;
	}
}
