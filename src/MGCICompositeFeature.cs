/*
 * Service describing one composite feature: its id, type, shape, sub-geometries, sub-features and
 * control data.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCICompositeFeature : SCA.SCAIService {
		SCAResult getFeatID(out int compAttId);
		SCAResult getFeatType(out MGCMeshAttibType feattype);
		SCAResult getShapeType(out int shapeType);
		SCAResult getSubGeometries(out ServiceSequence geomlist);
		SCAResult getSubFeatures(out ServiceSequence featlist);
		/// <summary>
		/// Integer and real control values come back as two separate sequences.
		/// </summary>
		SCAResult getControlData(out SCAInt32Sequence int_params, out SCAReal64Sequence dbl_params);
	}
}
