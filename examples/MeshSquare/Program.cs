// A host that meshes a unit square through the MGC API, on the stand-in mesher and geometry.
using System;
using System.Linq;
using alrevo.mgc;
using MGCStandIn;
using SCA;
using static SCA.SCAResult;

namespace MeshSquare {
	/// <summary>
	/// The host's user control: prints what the mesher tells it and never interrupts.
	/// </summary>
	class ConsoleUserControl : MGCIUserControl {
		/// <summary>
		/// Prints the id, type, integer parameters and text; real parameters are not printed, and
		/// every message is answered with isYes 0.
		/// </summary>
		public SCAResult sysMessage(MGCMessageId msg_id, MGCMessageType msg_type,
			SCAInt32Sequence int_params, SCAReal64Sequence dbl_params, string str, out int isYes) {
			Console.WriteLine($"message {msg_id} {msg_type} [{string.Join(" ", int_params)}] {str}");
			isYes = 0;
			return SCA_SUCCESS;
		}
		public SCAResult userInterrupt(out int interrupt_flag) { interrupt_flag = 0; return SCA_SUCCESS; }
		public SCAResult outputIntermediateMesh(MGCIGeom geom_bound, int out_stage, int midNodesPosition, MGCIMesh mesh) {
			Console.WriteLine($"intermediate mesh at stage {out_stage}");
			return SCA_SUCCESS;
		}
	}

	/// <summary>
	/// Curve-meshes the square's 4 edges with the seed count of the first argument (4 by default),
	/// surface-meshes its face and prints both meshes.
	/// </summary>
	static class Program {
		static void Print(string title, MGCIMesh mesh) {
			Console.WriteLine(title);
			// Walks the entities until a get call fails, so an empty mesh prints only the title;
			// the results of the three queries are not checked.
			for (var found = mesh.getFirstGeomEntity(out var geom); found == SCA_SUCCESS; found = mesh.getNextGeomEntity(geom, out geom)) {
				geom.type(out var type);
				mesh.getNumNodesOnGeom(geom, out uint numNodes);
				mesh.getNumElemsOnGeom(geom, out uint numElems);
				Console.WriteLine($"  {type}: {numNodes} nodes, {numElems} elements");
			}
		}

		static int Main(string[] args) {
			// int.Parse throws on non-integer text rather than returning exit code 1.
			int seeds = args.Length > 0 ? int.Parse(args[0]) : 4;
			// Corners (0,0,0), (1,0,0), (1,1,0), (0,1,0), 3 doubles each, in order around the
			// square in the z = 0 plane.
			double[] corners = { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0 };
			// Triangles 0-1-2 and 0-2-3 split the face along the diagonal from corner 0 to corner
			// 2.
			var face = new StandInGeom(MGCGeomType.MGC_GTYPE_FACE, corners, new[] { 0, 1, 2, 0, 2, 3 });
			var edges = new MGCGeomSequence();
			for (int i = 0; i < 4; i++) {
				// Edge i joins corner i to corner (i + 1) % 4; for i = 3 it takes doubles 9 to 11,
				// then wraps to doubles 0 to 2, closing the square.
				var ends = corners.Skip(3 * i).Take(3).Concat(corners.Skip(3 * ((i + 1) % 4)).Take(3)).ToArray();
				edges.Add(new StandInGeom(MGCGeomType.MGC_GTYPE_LINE, ends, null));
			}

			var factory = new StandInFactory();
			factory.getMesher(out var mesher);
			mesher.setUserControl(new ConsoleUserControl());

			factory.getCurveMeshOption(out var curveOption);
			curveOption.setSeedTypeData(MGCSeedType.MGC_UNIFORM_NUMSEED, new SCAInt32Sequence { seeds }, new SCAReal64Sequence());
			// The next create call meshes this list, which the face replaces before surface
			// meshing.
			mesher.setMeshGeomEntities(edges);
			var curveResult = mesher.createCurveMesh(curveOption);
			if (curveResult == SCA_SUCCESS && mesher.getCurveMesh(out var curveMesh) == SCA_SUCCESS)
				Print("curve mesh", curveMesh);

			factory.getSurfaceMeshOption(out var surfaceOption);
			surfaceOption.setMeshType(MGCMeshType.MGC_ALL_TRIA);
			mesher.setMeshGeomEntities(new MGCGeomSequence { face });
			var surfaceResult = mesher.createSurfaceMesh(surfaceOption);
			if (surfaceResult != SCA_SUCCESS || mesher.getMesh(out var surfaceMesh) != SCA_SUCCESS) return 1;
			Print("surface mesh", surfaceMesh);
			surfaceMesh.getElemsOnGeom(face, out var elem);
			// The first element prints before next is called; next failing after the last element
			// ends the loop.
			do {
				elem.getId(out int id);
				elem.getNodes(out var nodes);
				Console.WriteLine($"  element {id}: nodes " + string.Join(" ", nodes.Select(n => n.getId(out int nodeId) == SCA_SUCCESS ? nodeId : 0)));
			} while (elem.next() == SCA_SUCCESS);
			// A failed curve mesh did not stop the run; it only turns the exit code to 1 here.
			return curveResult == SCA_SUCCESS ? 0 : 1;
		}
	}
}
