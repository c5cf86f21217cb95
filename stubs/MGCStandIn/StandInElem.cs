// Stand-in for the native meshing engine's element iterator.
using System.Collections.Generic;
using alrevo.mgc;
using SCA;
using static SCA.SCAResult;

namespace MGCStandIn {
	/// <summary>
	/// Iterator on one element of a walk; next moves to the following element of the same walk.
	/// </summary>
	public class StandInElem : MGCIElem {
		readonly List<MeshElem> walk;
		int at;

		public StandInElem(List<MeshElem> walk, int at) { this.walk = walk; this.at = at; }

		public MeshElem Current { get { return walk[at]; } }

		/// <summary>
		/// The elements from this one to the end of the walk, leaving this iterator where it is.
		/// </summary>
		public List<MeshElem> Onward() { return walk.GetRange(at, walk.Count - at); }

		public SCAResult getId(out int elem_id) { elem_id = Current.id; return SCA_SUCCESS; }
		public SCAResult getNumNodes(out uint num) { num = (uint)Current.nodes.Count; return SCA_SUCCESS; }
		public SCAResult getElemType(out MGCElemType type) { type = Current.type; return SCA_SUCCESS; }
		public SCAResult getNodes(out MGCNodeSequence nodes) {
			nodes = new MGCNodeSequence();
			for (int i = 0; i < Current.nodes.Count; i++)
				nodes.Add(new StandInNode(Current.nodes, i));
			return SCA_SUCCESS;
		}
		public SCAResult next() {
			if (at + 1 >= walk.Count) return SCA_FAILURE;
			at++;
			return SCA_SUCCESS;
		}
	}
}
