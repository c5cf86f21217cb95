/*
 * Feature type uint 8, a single bit distinct from the others.
 */
namespace alrevo.mgc {
	public struct MGC_FEATURE_TYPE_FILLET {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 8;
	}
}
