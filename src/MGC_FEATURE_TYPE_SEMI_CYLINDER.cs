/*
 * Feature type uint 32, a single bit distinct from the others.
 */
namespace alrevo.mgc {
	public struct MGC_FEATURE_TYPE_SEMI_CYLINDER {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 32;
	}
}
