/*
 * Option object for surface meshing, also obtainable from a solid option through
 * getOptionFromOption.
 */
using SCA;
namespace alrevo.mgc {
	public interface MGCISurfaceMeshOption : SCA.SCAIService {
		SCAResult setMesherType(MGCMesherType type);
		SCAResult setMeshType(MGCMeshType type);
		SCAResult setMeshMethod(MGCMeshMethod method);
		SCAResult setElemOrder(MGCElemOrder order);
		SCAResult setMeshSize(double mesh_size);
		SCAResult setMaxMeshSize(double max_size);
		SCAResult setMinMeshSize(double min_size);
		SCAResult setSpeedQualityScale(int scale);
		SCAResult setCurvatureCheckData(bool flag,
			double chordalDeviationRatio);
		SCAResult setWasherData(bool flag, int numLayers,
			double maxHolePerimeterRatio, double layerWidthRatio);
		SCAResult setMeshQualityCriteria(string quadlity_metric, double quaity_value);
		SCAResult setMeshFacesInGroups(bool on_off, int maxNumFaceInGroup);
		SCAResult setPreviewMesh(bool on_off);
		SCAResult setDiagnoseFailure(bool on_off);
		SCAResult setIncrementalMeshing(bool on_off);
		SCAResult setMappedMeshDominanceLevel(int level);
		/// <summary>
		/// Takes a uint, like the MGC_THD_MESH_SUPPORT_* constants (64, 128, 512, 1024), each a
		/// single bit.
		/// </summary>
		SCAResult setTHDMeshSupportType(uint THDMeshSupportType);
		SCAResult setFaceMeshGrowthData(bool on_off, double faceMeshGrowthRatio);
		SCAResult setProjectMidNodesToGeom(bool on_off);
		SCAResult setAllQuadBoundary(bool on_off);
		/// <summary>
		/// The only member that returns data directly instead of an SCAResult: a sequence of
		/// name/value mesh parameters.
		/// </summary>
		MGCMeshParameterSequence getMeshParameters();
		SCAResult setUseMeshFlow(bool on_off, int meshFlowType);
		SCAResult setPolyCurvePartition(bool on_off, int autoSizeType);
		SCAResult setFeatureMeshOption(bool on_off, uint featureType);
		SCAResult setOrganicShapeMesh(bool on_off);
	}
}
