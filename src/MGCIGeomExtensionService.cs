/*
 * Geometry callback service set on the mesher through setGeomExtension. It answers entity type,
 * face loop and loop edge queries by integer id, and produces tessellation of bounding geometry.
 */
using SCA;

namespace alrevo.mgc {
	public interface MGCIGeomExtensionService : SCA.SCAIService {
		SCAResult entity_ask_type_cb_if(int entityId, out int entityType);
		SCAResult face_ask_loops_cb_if(int faceId, out int nLoops, out SCAInt32Sequence loopList);
		SCAResult loop_ask_edges_cb_if(int loopId, out MGCGeomSequence edgeList, out SCAInt32Sequence senseList);
		/// <summary>
		/// Tessellates the given bounds within size and tolerance limits. Per-face, per-edge and
		/// per-vertex results come as num_* count arrays alongside associated_* arrays.
		/// </summary>
		SCAResult BGMTessellation(
			MGCGeomSequence bound_array,
			uint option_flags,
			double maxSize,
			double minSize,
			double curve_chordal_tol,
			double surface_plane_tol,
			out uint outFormatFlags,
			out double[] point_array,
			out uint[] tria_array,
			out MGCGeomSequence associated_faces,
			out uint[] num_trias_on_faces,
			out uint[] associated_face_trias,
			out uint[] num_points_on_faces,
			out uint[] associated_face_points,
			out double[] uv_array,
			out double[] du_array,
			out double[] dv_array,
			out double[] normal_array,
			out MGCGeomSequence associated_edges,
			out uint[] num_points_on_edges,
			out uint[] associated_edge_points,
			out MGCGeomSequence associated_vertices,
			out uint[] associated_vertex_points);
	}
}
