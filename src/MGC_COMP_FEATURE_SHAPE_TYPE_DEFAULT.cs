/*
 * Shape type 0, an int like getShapeType's out value.
 */
namespace alrevo.mgc {
	public struct MGC_COMP_FEATURE_SHAPE_TYPE_DEFAULT {
		 /** @ingroup MGC_DEF_VALUE */
		public const int value = 0;
	}
}
