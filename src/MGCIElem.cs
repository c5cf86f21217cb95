/*
 * Element handle with a next call. getElemsOnGeom and createElement each return one such handle
 * rather than a sequence.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCIElem : SCA.SCAIService {
		SCAResult getId(out int elem_id);
		SCAResult getNumNodes(out uint num);
		SCAResult getElemType(out MGCElemType type);
		SCAResult getNodes(out MGCNodeSequence nodes);
		SCAResult next();
	}
}
