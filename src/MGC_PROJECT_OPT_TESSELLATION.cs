/*
 * Projection option uint 16, a single bit among these options.
 */
namespace alrevo.mgc {
	public struct MGC_PROJECT_OPT_TESSELLATION {
		/** @ingroup MGC_DEF_VALUE */
		public const uint value = 16;
	}
}
