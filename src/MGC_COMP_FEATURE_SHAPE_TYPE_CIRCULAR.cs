/*
 * Shape type 1, an int like getShapeType's out value.
 */
namespace alrevo.mgc {
	public struct MGC_COMP_FEATURE_SHAPE_TYPE_CIRCULAR {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 1;
	}
}
