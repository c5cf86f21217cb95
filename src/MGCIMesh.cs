/*
 * Read side of a mesh: it gives counts, walks its geometry entities, and returns node and element
 * handles per geometry or feature. It also renumbers node and element ids and returns shell
 * tessellation for one geometry, with or without edge tessellation.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCIMesh : SCA.SCAIService {
		SCAResult getNumGeomEntities(out uint num);
		SCAResult getNumNodes(out uint num);
		SCAResult getNumElems(out uint num);
		SCAResult getFirstGeomEntity(out MGCIGeom geomEntity);
		/// <summary>
		/// Walking the entity list starts with getFirstGeomEntity; each later call passes back the
		/// entity from the previous call.
		/// </summary>
		SCAResult getNextGeomEntity(MGCIGeom prevEntity, out MGCIGeom nextEntity);
		/// <summary>
		/// Returns a single node handle for the geometry, not a sequence; getNumNodesOnGeom gives
		/// the count.
		/// </summary>
		SCAResult getNodesOnGeom(MGCIGeom geomEntity, out MGCINode node);
		SCAResult getElemsOnGeom(MGCIGeom geomEntity, out MGCIElem elem);
		/// <summary>
		/// New ids go in and old ids come out, both as SCAInt32Sequence; resetElemId does the same
		/// for elements.
		/// </summary>
		SCAResult resetNodeId(SCAInt32Sequence newId, out SCAInt32Sequence oldId);
		SCAResult resetElemId(SCAInt32Sequence newId, out SCAInt32Sequence oldId);
        SCAResult getNumNodesOnGeom(MGCIGeom geomEntity, out uint num);
        SCAResult getNumElemsOnGeom(MGCIGeom geomEntity, out uint num);
        SCAResult getElemsOnFeature(uint featureID, out MGCIElem elem);
        /// <summary>
        /// Returns shared node ids with float points, then, for each element kind (bar, triangle,
        /// quad, quadratic quad), element ids paired with index lists.
        /// </summary>
        SCAResult getShellTessellation(MGCIGeom geomEntity,
            out SCAUInt64Sequence nodeIds,
            out SCAFloat3DPointSequence points,
            out SCAUInt64Sequence barElemIds,
            out SCAUInt32Sequence barIndices,
            out SCAUInt64Sequence triElemIds,
            out SCAUInt32Sequence triIndices,
            out SCAUInt64Sequence quadElemIds,
            out SCAUInt32Sequence quadIndices,
            out SCAUInt64Sequence quadraticQuadElemIds,
            out SCAUInt32Sequence quadraticQuadTriFacetIndices,
            out SCAUInt32Sequence tessellationEdgeIndices,
            out SCAUInt32Sequence primitivesOfTetElement);
        /// <summary>
        /// Unlike getShellTessellation, takes a quadratic flag and returns per-primitive byte
        /// visible-edge flags instead of tessellation edge indices.
        /// </summary>
        SCAResult getShellTessellationWithoutEdgeTessellation(MGCIGeom geomEntity,
            bool quadraticTessellation,
            out SCAUInt64Sequence nodeIds,
            out SCAFloat3DPointSequence points,
            out SCAUInt64Sequence barElemIds,
            out SCAUInt32Sequence barIndices,
            out SCAUInt64Sequence triElemIds,
            out SCAUInt32Sequence triIndices,
            out SCAUInt64Sequence quadElemIds,
            out SCAUInt32Sequence quadIndices,
            out SCAUInt64Sequence quadraticQuadElemIds,
            out SCAUInt32Sequence quadraticQuadTriFacetIndices,
            out SCAUInt8Sequence triVisibleEdgeFlags,
            out SCAUInt8Sequence quadVisibleEdgeFlags,
            out SCAUInt8Sequence quadraticQuadTriFacetVisibleEdgeFlags,
            out SCAUInt32Sequence primitivesOfTetElement);
    }
}
