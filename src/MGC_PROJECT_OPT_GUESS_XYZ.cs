/*
 * Projection option uint 2, a single bit among these options.
 */
namespace alrevo.mgc {
	public struct MGC_PROJECT_OPT_GUESS_XYZ {
		/** @ingroup MGC_DEF_VALUE */
		public const uint value = 2;
	}
}
