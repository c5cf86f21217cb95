/*
 * Projection option uint 1, a single bit among these options.
 */
namespace alrevo.mgc {
	public struct MGC_PROJECT_OPT_GUESS_PARAM {
		/** @ingroup MGC_DEF_VALUE */
		public const uint value = 1;
	}
}
