/*
 * Projection option uint 4, a single bit among these options.
 */
namespace alrevo.mgc {
	public struct MGC_PROJECT_OPT_GEOM {
		/** @ingroup MGC_DEF_VALUE */
		public const uint value = 4;
	}
}
