// Part of the stand-in for the native meshing engine: what nodes and elements share.
using alrevo.mgc;

namespace MGCStandIn {
	/// <summary>
	/// An id and the geometry entity the item lies on (null for input items).
	/// </summary>
	public class MeshItem {
		public int id;
		public MGCIGeom geom;
		public MGCInputMeshDataType input = MGCInputMeshDataType.MGC_UNKOWN_MESH_DATA_IN;
	}
}
