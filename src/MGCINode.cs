/*
 * Node handle that gives id, coordinates and existing and hard flags, with a next call.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCINode : SCA.SCAIService {
		SCAResult getId(out int node_id);
		SCAResult getCoordinates(out double[] node_xyz);
		SCAResult isExisting(out bool existing_flag);
		SCAResult isHard(out bool hard_flag);
		SCAResult next();
	}
}
