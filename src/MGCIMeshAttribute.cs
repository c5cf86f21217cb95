/*
 * Gives attribute data by type and counter as integer and real sequences.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCIMeshAttribute : SCA.SCAIService {
		SCAResult getNextAttribute(MGCMeshAttibType type, int counter,
			out SCAInt32Sequence int_params, out SCAReal64Sequence dbl_params);
	}
}
