// Stand-in for the native meshing engine's factory, which SCA loads in the product.
using alrevo.mgc;
using SCA;
using static SCA.SCAResult;

namespace MGCStandIn {
	/// <summary>
	/// Hands out new options and meshes and its one mesher; it has no extensions.
	/// </summary>
	public class StandInFactory : MGCIFactory {
		readonly StandInMesher mesher = new StandInMesher();

		public SCAResult getCurveMeshOption(out MGCICurveMeshOption option) { option = new StandInOption(); return SCA_SUCCESS; }
		public SCAResult getSurfaceMeshOption(out MGCISurfaceMeshOption option) { option = new StandInOption(); return SCA_SUCCESS; }
		public SCAResult getSolidMeshOption(out MGCISolidMeshOption option) { option = new StandInOption(); return SCA_SUCCESS; }
		public SCAResult getMeshOnMeshOption(out MGCIMeshOnMeshOption option) { option = new StandInOption(); return SCA_SUCCESS; }
		public SCAResult getOptionFromOption(MGCISolidMeshOption option1, out MGCISurfaceMeshOption option) {
			option = option1 is MGCISurfaceMeshOption solid ? new StandInOption(solid.getMeshParameters()) : null;
			return option != null ? SCA_SUCCESS : SCA_FAILURE;
		}
		public SCAResult getMesh(out MGCIMesh mesh) { mesh = new StandInMesh(); return SCA_SUCCESS; }
		public SCAResult getMesher(out MGCIMesher mesher) { mesher = this.mesher; return SCA_SUCCESS; }
		public SCAResult getMGCExtension(string name, out SCAIService mesherExt) { mesherExt = null; return SCA_FAILURE; }
	}
}
