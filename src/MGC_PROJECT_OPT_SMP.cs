/*
 * Projection option uint 8, a single bit among these options.
 */
namespace alrevo.mgc {
	public struct MGC_PROJECT_OPT_SMP {
		/** @ingroup MGC_DEF_VALUE */
		public const uint value = 8;
	}
}
