// Part of the stand-in for the native meshing engine: an element of a mesh or of the mesher's input.
using System.Collections.Generic;
using alrevo.mgc;

namespace MGCStandIn {
	/// <summary>
	/// An element of a type, joining its nodes in order.
	/// </summary>
	public class MeshElem : MeshItem {
		public MGCElemType type;
		public List<MeshNode> nodes;
	}
}
