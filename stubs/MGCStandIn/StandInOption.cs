// Stand-in for the native meshing engine's option objects: one class serves as curve, surface,
// solid and mesh-on-mesh option, and records each setting as a named parameter.
using System.Runtime.CompilerServices;
using alrevo.mgc;
using SCA;
using static SCA.SCAResult;

namespace MGCStandIn {
	/// <summary>
	/// Each set call records its argument (several as an object[]) under the setter's name
	/// without "set", replacing an earlier one of that name.
	/// </summary>
	public class StandInOption : MGCICurveMeshOption, MGCISurfaceMeshOption, MGCISolidMeshOption, MGCIMeshOnMeshOption {
		readonly MGCMeshParameterSequence parameters = new MGCMeshParameterSequence();

		public StandInOption() { }

		/// <summary>
		/// An option holding a copy of the given settings.
		/// </summary>
		public StandInOption(MGCMeshParameterSequence settings) { parameters.AddRange(settings); }

		SCAResult Set(object value, [CallerMemberName] string setter = null) {
			var parameter = new MGCMeshParameter { parName = setter.Substring(3), parValue = new SCAAny { value = value } };
			int i = parameters.FindIndex(p => p.parName == parameter.parName);
			if (i < 0) parameters.Add(parameter);
			else parameters[i] = parameter;
			return SCA_SUCCESS;
		}

		public MGCMeshParameterSequence getMeshParameters() {
			var copy = new MGCMeshParameterSequence();
			copy.AddRange(parameters);
			return copy;
		}

		public SCAResult setCurveMeshFlag(bool flag) { return Set(flag); }
		public SCAResult setSeedTypeData(MGCSeedType type, SCAInt32Sequence int_params, SCAReal64Sequence dbl_params) { return Set(new object[] { type, int_params, dbl_params }); }
		public SCAResult setMesherType(MGCMesherType type) { return Set(type); }
		public SCAResult setMeshType(MGCMeshType type) { return Set(type); }
		public SCAResult setMeshMethod(MGCMeshMethod method) { return Set(method); }
		public SCAResult setElemOrder(MGCElemOrder order) { return Set(order); }
		public SCAResult setMeshSize(double mesh_size) { return Set(mesh_size); }
		public SCAResult setMaxMeshSize(double max_size) { return Set(max_size); }
		public SCAResult setMinMeshSize(double min_size) { return Set(min_size); }
		public SCAResult setSpeedQualityScale(int scale) { return Set(scale); }
		public SCAResult setSeedOption(int seed_option) { return Set(seed_option); }
		public SCAResult setCurvatureCheckData(bool flag, double chordalDeviationRatio) { return Set(new object[] { flag, chordalDeviationRatio }); }
		public SCAResult setWasherData(bool flag, int numLayers, double maxHolePerimeterRatio, double layerWidthRatio) { return Set(new object[] { flag, numLayers, maxHolePerimeterRatio, layerWidthRatio }); }
		public SCAResult setMeshQualityCriteria(string quadlity_metric, double quaity_value) { return Set(new object[] { quadlity_metric, quaity_value }); }
		public SCAResult setMeshFacesInGroups(bool on_off, int maxNumFaceInGroup) { return Set(new object[] { on_off, maxNumFaceInGroup }); }
		public SCAResult setPreviewMesh(bool on_off) { return Set(on_off); }
		public SCAResult setDiagnoseFailure(bool on_off) { return Set(on_off); }
		public SCAResult setIncrementalMeshing(bool on_off) { return Set(on_off); }
		public SCAResult setMappedMeshDominanceLevel(int level) { return Set(level); }
		public SCAResult setTHDMeshSupportType(uint THDMeshSupportType) { return Set(THDMeshSupportType); }
		public SCAResult setFaceMeshGrowthData(bool on_off, double faceMeshGrowthRatio) { return Set(new object[] { on_off, faceMeshGrowthRatio }); }
		public SCAResult setProjectMidNodesToGeom(bool on_off) { return Set(on_off); }
		public SCAResult setAllQuadBoundary(bool on_off) { return Set(on_off); }
		public SCAResult setUseMeshFlow(bool on_off, int meshFlowType) { return Set(new object[] { on_off, meshFlowType }); }
		public SCAResult setPolyCurvePartition(bool on_off, int autoSizeType) { return Set(new object[] { on_off, autoSizeType }); }
		public SCAResult setFeatureMeshOption(bool on_off, uint featureType) { return Set(new object[] { on_off, featureType }); }
		public SCAResult setOrganicShapeMesh(bool on_off) { return Set(on_off); }
		public SCAResult setCollapseSmallEdgeData(bool flag, double collapse_tol) { return Set(new object[] { flag, collapse_tol }); }
		public SCAResult setInternalCoarsenData(bool flag, double gradeRatio) { return Set(new object[] { flag, gradeRatio }); }
		public SCAResult setOutputIntmedMeshData(bool on_off, int outputStage, int midNodesPosition) { return Set(new object[] { on_off, outputStage, midNodesPosition }); }
		public SCAResult setMeshingSolidsOneByOne(bool on_off) { return Set(on_off); }
		public SCAResult setThinWallMeshData(bool on_off, double thickness, int numLayers) { return Set(new object[] { on_off, thickness, numLayers }); }
		public SCAResult setFeatureFlag(bool flag, double feature_vert_angle, double feature_edge_angle) { return Set(new object[] { flag, feature_vert_angle, feature_edge_angle }); }
		public SCAResult setHardBars(MGCIElem hard_bar) { return Set(hard_bar); }
		public SCAResult setSoftBars(MGCIElem soft_bar) { return Set(soft_bar); }
		public SCAResult setHardNodes(MGCINode hard_node) { return Set(hard_node); }
		public SCAResult setBoundaryEdges(MGCIElem boundary_edge) { return Set(boundary_edge); }
		public SCAResult setBoundaryVertices(MGCINode boundary_vertex) { return Set(boundary_vertex); }
	}
}
