/*
 * Drives meshing. Geometry and callback services are set through set* calls, meshing runs through
 * create* calls that take an option object, and results come back as MGCIMesh handles.
 */
using SCA;
namespace alrevo.mgc {
	public interface MGCIMesher : SCA.SCAIService {
		SCAResult setMeshGeomEntities(MGCGeomSequence spEntities);
		SCAResult setUserControl(MGCIUserControl user_control);
		SCAResult setUtility(MGCIUtility utility);
		SCAResult setGeomExtension(MGCIGeomExtensionService geomextension);
        SCAResult setCompositeAttManager(MGCICompositeAttManager compositeAtt);
        SCAResult setMeshProcessType(MGCMeshProcessType type);
        SCAResult createSolidMesh(MGCISolidMeshOption option);
		/// <summary>
		/// Like createSolidMesh, but it also returns an integer info message.
		/// </summary>
		SCAResult createThinWallSolidMesh(MGCISolidMeshOption option, out int infoMessage);
        SCAResult createSurfaceMesh(MGCISurfaceMeshOption option);
        SCAResult createCurveMesh(MGCICurveMeshOption option);
        /// <summary>
        /// Element input is a single MGCIElem handle rather than a sequence.
        /// </summary>
        SCAResult createMeshOnMesh(MGCIElem elem_list, MGCIMeshOnMeshOption option);
        SCAResult createTetMeshFromTriaMesh(MGCIElem elem_list, MGCISolidMeshOption option);
        SCAResult remeshTetMesh(MGCIElem elem_list, MGCISolidMeshOption option);
        SCAResult getMesh(out MGCIMesh mesh);
        SCAResult getHybridMesh(out MGCIMesh mesh);
        SCAResult getCurveMesh(out MGCIMesh mesh);
        SCAResult deleteMesh(MGCIMesh mesh); 
		/// <summary>
		/// Input nodes and elements are tagged with an MGCInputMeshDataType, and each call returns
		/// a handle of the kind create* and option setters accept.
		/// </summary>
		SCAResult createNode(MGCInputMeshDataType type, int nodeId, double x, double y, double z, out MGCINode nodeIterator);
		SCAResult createElement(MGCInputMeshDataType type, int elemId, MGCElemType elemType, SCAInt32Sequence nodes, out MGCIElem elemIterator);
		SCAResult clearCachedMeshElems();
	}
}
