// Stand-in for the native meshing engine's node iterator.
using System.Collections.Generic;
using alrevo.mgc;
using SCA;
using static SCA.SCAResult;

namespace MGCStandIn {
	/// <summary>
	/// Iterator on one node of a walk; next moves to the following node of the same walk.
	/// </summary>
	public class StandInNode : MGCINode {
		readonly List<MeshNode> walk;
		int at;

		public StandInNode(List<MeshNode> walk, int at) { this.walk = walk; this.at = at; }

		public MeshNode Current { get { return walk[at]; } }

		public SCAResult getId(out int node_id) { node_id = Current.id; return SCA_SUCCESS; }
		public SCAResult getCoordinates(out double[] node_xyz) { node_xyz = Current.xyz; return SCA_SUCCESS; }
		public SCAResult isExisting(out bool existing_flag) { existing_flag = Current.existing; return SCA_SUCCESS; }
		public SCAResult isHard(out bool hard_flag) { hard_flag = Current.hard; return SCA_SUCCESS; }
		public SCAResult next() {
			if (at + 1 >= walk.Count) return SCA_FAILURE;
			at++;
			return SCA_SUCCESS;
		}
	}
}
