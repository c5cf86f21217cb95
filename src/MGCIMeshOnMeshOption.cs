/*
 * Option object for MGCIMesher.createMeshOnMesh: mesh type, method, sizes, curvature, washer and
 * feature settings, and constraint entities.
 */
using SCA;
namespace alrevo.mgc {
	public interface MGCIMeshOnMeshOption : SCA.SCAIService {
        SCAResult setMeshType(MGCMeshType type);
        SCAResult setMeshMethod(MGCMeshMethod method);
        SCAResult setElemOrder(MGCElemOrder order);
        SCAResult setMeshSize(double mesh_size);
        SCAResult setMaxMeshSize(double max_size);
        SCAResult setMinMeshSize(double min_size);
        SCAResult setSpeedQualityScale(int scale);
        SCAResult setSeedOption(int seed_option);
        SCAResult setCurvatureCheckData(bool flag, double chordalDeviationRatio);
        /// <summary>
        /// The flag switches washer meshing; the layer count and two ratios travel with it.
        /// </summary>
        SCAResult setWasherData(bool flag, int numLayers, double maxHolePerimeterRatio, double layerWidthRatio);
        SCAResult setFeatureFlag(bool flag, double feature_vert_angle, double feature_edge_angle);
        /// <summary>
        /// Hard bars, soft bars and boundary edges are passed as element handles, and hard nodes
        /// and boundary vertices as node handles, like those from createElement and createNode.
        /// </summary>
        SCAResult setHardBars(MGCIElem hard_bar);
        SCAResult setSoftBars(MGCIElem soft_bar);
        SCAResult setHardNodes(MGCINode hard_node);
        SCAResult setBoundaryEdges(MGCIElem boundary_edge);
        SCAResult setBoundaryVertices(MGCINode boundary_vertex);
        /// <summary>
        /// The quality metric is named by a string and paired with its threshold value.
        /// </summary>
        SCAResult setMeshQualityCriteria(string quadlity_metric, double quaity_value);
    }
}
