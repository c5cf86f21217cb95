/*
 * Feature type uint 16, a single bit distinct from the others.
 */
namespace alrevo.mgc {
	public struct MGC_FEATURE_TYPE_CYLINDER {
		 /** @ingroup MGC_DEF_VALUE */
		public const uint value = 16;
	}
}
