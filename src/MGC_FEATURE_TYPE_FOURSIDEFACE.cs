/*
 * Feature type uint 1, a single bit distinct from the others.
 */
namespace alrevo.mgc {
	public struct MGC_FEATURE_TYPE_FOURSIDEFACE {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 1;
	}
}
