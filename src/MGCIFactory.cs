/*
 * Entry service that hands out option objects, mesh and mesher handles, and named extensions.
 */
using SCA;
namespace alrevo.mgc {
	public interface MGCIFactory : SCA.SCAIService {
		SCAResult getCurveMeshOption(out MGCICurveMeshOption option);
		SCAResult getSurfaceMeshOption(out MGCISurfaceMeshOption option);
		SCAResult getSolidMeshOption(out MGCISolidMeshOption option);
		SCAResult getMeshOnMeshOption(out MGCIMeshOnMeshOption option);
		/// <summary>
		/// Derives a surface option object from an existing solid option object.
		/// </summary>
		SCAResult getOptionFromOption(MGCISolidMeshOption option1, out MGCISurfaceMeshOption option);
		SCAResult getMesh(out MGCIMesh mesh);
		SCAResult getMesher(out MGCIMesher mesher);
		SCAResult getMGCExtension(string name, out SCAIService mesherExt);
	}
}
