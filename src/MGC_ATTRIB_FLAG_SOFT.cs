/*
 * Attribute flag constant 1; MGC_ATTRIB_FLAG_DEFAULT holds 0.
 */
namespace alrevo.mgc {
	public struct MGC_ATTRIB_FLAG_SOFT {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 1;
	}
}
