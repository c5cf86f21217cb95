/*
 * Option object for curve meshing; it is passed to MGCIMesher.createCurveMesh.
 */
using SCA;
namespace alrevo.mgc {
	public interface MGCICurveMeshOption : SCA.SCAIService {
		SCAResult setCurveMeshFlag(bool flag);
		SCAResult setElemOrder(MGCElemOrder order);
		SCAResult setSeedTypeData(MGCSeedType type, SCAInt32Sequence int_params, SCAReal64Sequence dbl_params);
	}
}
