/*
 * Attribute flag constant 0; MGC_ATTRIB_FLAG_SOFT holds 1.
 */
namespace alrevo.mgc {
	public struct MGC_ATTRIB_FLAG_DEFAULT {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 0;
	}
}
