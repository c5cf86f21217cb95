/*
 * Service that returns composite features one at a time, selected by attribute type and counter,
 * and returns all feature faces as one sequence.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCICompositeAttManager : SCA.SCAIService {
		SCAResult getNextCompositeFeature(MGCMeshAttibType compFeatType, int counter, out MGCICompositeFeature nextCompFeat);
		SCAResult getAllFeatureFaces(out ServiceSequence featFaces);
	}
}
