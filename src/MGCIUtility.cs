/*
 * Callback service that reports Jacobian limits and acceptability for an element's nodes.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCIUtility : SCA.SCAIService {
		SCAResult jacobianCalculator(MGCElemType elemType, SCADouble3DPointSequence nodes, double alpha, out bool isAcceptable, out double jacobian_min, out double jacobian_max);
	}
}
