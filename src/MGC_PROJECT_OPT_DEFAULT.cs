/*
 * Projection option uint 0, with no bit set.
 */
namespace alrevo.mgc {
	public struct MGC_PROJECT_OPT_DEFAULT {
		/** @ingroup MGC_DEF_VALUE */
		public const uint value = 0;
	}
}
