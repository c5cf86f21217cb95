// Part of the stand-in for the native meshing engine: a node of a mesh or of the mesher's input.
namespace MGCStandIn {
	/// <summary>
	/// A node at xyz; existing and hard are set on input nodes.
	/// </summary>
	public class MeshNode : MeshItem {
		public double[] xyz;
		public bool existing, hard;
	}
}
