/*
 * Option object for solid, thin-wall, tet-from-tria and tet remesh calls on MGCIMesher.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCISolidMeshOption : SCA.SCAIService {
        SCAResult setMeshType(MGCMeshType type);
        SCAResult setElemOrder(MGCElemOrder order);
        SCAResult setMeshSize(double mesh_size);
        SCAResult setMaxMeshSize(double max_size);
        SCAResult setMinMeshSize(double min_size);
        SCAResult setSpeedQualityScale(int scale);
        SCAResult setCurvatureCheckData(bool flag,
            double chordalDeviationRatio);
        SCAResult setCollapseSmallEdgeData(bool flag, double collapse_tol);
        SCAResult setInternalCoarsenData(bool flag, double gradeRatio);
        SCAResult setMeshQualityCriteria(string quadlity_metric, double quaity_value);
        /// <summary>
        /// outputStage is an int, as are the MGC_OPTION_INTMED_MESH_* constants (32, 64, 128).
        /// </summary>
        SCAResult setOutputIntmedMeshData(
            bool on_off, int outputStage, int midNodesPosition);
        SCAResult setMeshingSolidsOneByOne(bool on_off);
        SCAResult setPreviewMesh(bool on_off);
        SCAResult setDiagnoseFailure(bool on_off);
        /// <summary>
        /// Thickness and layer count apply with the on/off flag; createThinWallSolidMesh takes this
        /// option type.
        /// </summary>
        SCAResult setThinWallMeshData(bool on_off, double thickness, int numLayers);
        SCAResult setFaceMeshGrowthData(bool on_off, double faceMeshGrowthRatio);
        SCAResult setProjectMidNodesToGeom(bool on_off);
        /// <summary>
        /// featureType is a uint, like the MGC_FEATURE_TYPE_* constants, each of which is a
        /// distinct single bit.
        /// </summary>
        SCAResult setFeatureMeshOption(bool on_off, uint featureType);
        SCAResult setOrganicShapeMesh(bool on_off);
    }
}
