// Stand-in for the native meshing engine's mesher: plain curve, surface and solid meshes of
// facetted host geometry, and meshes from input elements; no real meshing algorithm.
using System;
using System.Collections.Generic;
using System.Linq;
using alrevo.mgc;
using SCA;
using static SCA.SCAResult;
using static alrevo.mgc.MGCElemType;
using static alrevo.mgc.MGCGeomType;

namespace MGCStandIn {
	/// <summary>
	/// Curve meshes from seeds, surface meshes from the host's tessellation, solid meshes as tets
	/// joining each boundary triangle to the centroid, and meshes kept from input elements.
	/// </summary>
	public class StandInMesher : MGCIMesher {
		MGCGeomSequence meshGeomEntities = new MGCGeomSequence();
		MGCIUserControl userControl;
		MGCIUtility utility;
		MGCIGeomExtensionService geomExtension;
		MGCICompositeAttManager compositeAttManager;
		MGCMeshProcessType processType;
		List<MeshNode> inputNodes = new List<MeshNode>();
		List<MeshElem> inputElems = new List<MeshElem>();
		StandInMesh lastMesh, lastCurveMesh;

		public SCAResult setMeshGeomEntities(MGCGeomSequence spEntities) { meshGeomEntities = spEntities ?? new MGCGeomSequence(); return SCA_SUCCESS; }
		public SCAResult setUserControl(MGCIUserControl user_control) { userControl = user_control; return SCA_SUCCESS; }
		public SCAResult setUtility(MGCIUtility utility) { this.utility = utility; return SCA_SUCCESS; }
		public SCAResult setGeomExtension(MGCIGeomExtensionService geomextension) { geomExtension = geomextension; return SCA_SUCCESS; }
		public SCAResult setCompositeAttManager(MGCICompositeAttManager compositeAtt) { compositeAttManager = compositeAtt; return SCA_SUCCESS; }
		public SCAResult setMeshProcessType(MGCMeshProcessType type) { processType = type; return SCA_SUCCESS; }

		/// <summary>
		/// The value of an option's setting, read from its mesh parameters; null when not set.
		/// </summary>
		static object Setting(object option, string name) {
			var parameters = (option as MGCISurfaceMeshOption)?.getMeshParameters();
			return parameters?.Find(p => p.parName == name).parValue.value;
		}

		/// <summary>
		/// The mesh geometry entities whose type lies from first to last.
		/// </summary>
		List<MGCIGeom> Entities(MGCGeomType first, MGCGeomType last) {
			return meshGeomEntities.Where(g => g.type(out var t) == SCA_SUCCESS && t >= first && t <= last).ToList();
		}

		void Tell(MGCMessageId id, MGCMessageType type, SCAInt32Sequence int_params, string str) {
			if (userControl != null)
				userControl.sysMessage(id, type, int_params, new SCAReal64Sequence(), str, out int isYes);
		}

		/// <summary>
		/// Runs one create call: make fills a new mesh and returns null, or the reason it can't.
		/// </summary>
		SCAResult Create(Func<StandInMesh, string> make, bool curve = false) {
			int interrupt = 0;
			if (userControl != null) userControl.userInterrupt(out interrupt);
			if (interrupt != 0) return SCA_FAILURE;
			var mesh = new StandInMesh();
			string reason = make(mesh);
			if (reason != null) {
				Tell(MGCMessageId.MGC_MSG_CANT_CREATE_MESH, MGCMessageType.MGC_MSG_TYPE_FATAL, new SCAInt32Sequence(), reason);
				return SCA_FAILURE;
			}
			lastMesh = mesh;
			if (curve) lastCurveMesh = mesh;
			Tell(MGCMessageId.MGC_MSG_PROGRESS_PERCENT, MGCMessageType.MGC_MSG_TYPE_INFOR, new SCAInt32Sequence { 100 }, "");
			return SCA_SUCCESS;
		}

		/// <summary>
		/// Each face's tessellation from the host: its vertices become nodes and its triangles
		/// trias, on that face. Null when a face can't be tessellated.
		/// </summary>
		static List<MeshElem> MeshFaces(StandInMesh mesh, IEnumerable<MGCIGeom> faces) {
			var trias = new List<MeshElem>();
			foreach (var face in faces) {
				if (face.tessellate(new MGCGeomSequence { face }, 0, 0, out _, out var verts, out _, out var triaList, out _) != SCA_SUCCESS)
					return null;
				var nodes = Enumerable.Range(0, verts.Count / 3).Select(v => mesh.AddNode(verts.GetRange(3 * v, 3).ToArray(), face)).ToList();
				for (int t = 0; t + 2 < triaList.Count; t += 3)
					trias.Add(mesh.AddElem(MGC_ETYPE_TRIA, new List<MeshNode> { nodes[triaList[t]], nodes[triaList[t + 1]], nodes[triaList[t + 2]] }, face));
			}
			return trias;
		}

		/// <summary>
		/// One new node at the centroid of the triangles' nodes, and a tet joining each triangle to it.
		/// </summary>
		static void Tets(StandInMesh mesh, List<MeshElem> trias, MGCIGeom geom) {
			var corners = trias.SelectMany(t => t.nodes).Distinct().ToList();
			var centre = mesh.AddNode(Enumerable.Range(0, 3).Select(c => corners.Average(n => n.xyz[c])).ToArray(), geom);
			foreach (var tria in trias)
				mesh.AddElem(MGC_ETYPE_TET, new List<MeshNode>(tria.nodes) { centre }, geom);
		}

		/// <summary>
		/// The input elements of a type (any type when null) from elem_list onward.
		/// </summary>
		static List<MeshElem> Onward(MGCIElem elem_list, MGCElemType? type) {
			var walk = elem_list is StandInElem iterator ? iterator.Onward() : new List<MeshElem>();
			return walk.Where(e => type == null || e.type == type).ToList();
		}

		public SCAResult createCurveMesh(MGCICurveMeshOption option) {
			return Create(mesh => {
				var curves = Entities(MGC_GTYPE_EDGE, MGC_GTYPE_ARC);
				if (curves.Count == 0) return "no curve to mesh";
				var seed = Setting(option, "SeedTypeData") as object[];
				var seedType = seed == null ? (MGCSeedType?)null : (MGCSeedType)seed[0];
				if (seedType != MGCSeedType.MGC_UNIFORM_NUMSEED && seedType != MGCSeedType.MGC_UNIFORM_SIZE)
					return "seed type not supported";
				foreach (var curve in curves) {
					curve.lengthAreaVolume(out float length);
					int n = seedType == MGCSeedType.MGC_UNIFORM_NUMSEED ? ((SCAInt32Sequence)seed[1])[0]
						: (int)Math.Ceiling(length / ((SCAReal64Sequence)seed[2])[0]);
					if (n < 1) return "fewer than one element on a curve";
					curve.paramRange(out var min, out var max);
					var nodes = new List<MeshNode>();
					for (int i = 0; i <= n; i++) {
						curve.forwardEval(new[] { min[0] + (max[0] - min[0]) * i / n }, out var xyz);
						nodes.Add(mesh.AddNode(xyz, curve));
					}
					for (int i = 0; i < n; i++)
						mesh.AddElem(MGC_ETYPE_BAR, new List<MeshNode> { nodes[i], nodes[i + 1] }, curve);
				}
				return null;
			}, true);
		}

		public SCAResult createSurfaceMesh(MGCISurfaceMeshOption option) {
			return Create(mesh => {
				var faces = Entities(MGC_GTYPE_FACE, MGC_GTYPE_FILLET);
				if (faces.Count == 0) return "no face to mesh";
				return MeshFaces(mesh, faces) == null ? "a face can't be tessellated" : null;
			});
		}

		public SCAResult createSolidMesh(MGCISolidMeshOption option) {
			return Create(mesh => {
				var bodies = Entities(MGC_GTYPE_BODY, MGC_GTYPE_FACETTED_SOLID_BODY);
				if (bodies.Count == 0) return "no body to mesh";
				var output = Setting(option, "OutputIntmedMeshData") as object[];
				foreach (var body in bodies) {
					var trias = body.getTopoChildren(out var faces, out _) == SCA_SUCCESS ? MeshFaces(mesh, faces) : null;
					if (trias == null || trias.Count == 0) return "no boundary triangles on a body";
					if (output != null && (bool)output[0] && userControl != null)
						userControl.outputIntermediateMesh(body, (int)output[1], (int)output[2], mesh);
					Tets(mesh, trias, body);
				}
				return null;
			});
		}

		public SCAResult createThinWallSolidMesh(MGCISolidMeshOption option, out int infoMessage) {
			infoMessage = 0;
			return createSolidMesh(option);
		}

		public SCAResult createMeshOnMesh(MGCIElem elem_list, MGCIMeshOnMeshOption option) {
			return Create(mesh => {
				var elems = Onward(elem_list, null);
				if (elems.Count == 0) return "no input element";
				elems.ForEach(mesh.Keep);
				return null;
			});
		}

		public SCAResult createTetMeshFromTriaMesh(MGCIElem elem_list, MGCISolidMeshOption option) {
			return Create(mesh => {
				var trias = Onward(elem_list, MGC_ETYPE_TRIA);
				if (trias.Count == 0) return "no input triangle";
				trias.ForEach(t => mesh.Keep(t.nodes));
				Tets(mesh, trias, null);
				return null;
			});
		}

		public SCAResult remeshTetMesh(MGCIElem elem_list, MGCISolidMeshOption option) {
			return Create(mesh => {
				var tets = Onward(elem_list, MGC_ETYPE_TET);
				if (tets.Count == 0) return "no input tet";
				tets.ForEach(mesh.Keep);
				return null;
			});
		}

		public SCAResult getMesh(out MGCIMesh mesh) { mesh = lastMesh; return mesh != null ? SCA_SUCCESS : SCA_FAILURE; }
		public SCAResult getHybridMesh(out MGCIMesh mesh) { return getMesh(out mesh); }
		public SCAResult getCurveMesh(out MGCIMesh mesh) { mesh = lastCurveMesh; return mesh != null ? SCA_SUCCESS : SCA_FAILURE; }
		public SCAResult deleteMesh(MGCIMesh mesh) {
			if (!(mesh is StandInMesh standInMesh)) return SCA_FAILURE;
			standInMesh.Clear();
			return SCA_SUCCESS;
		}

		public SCAResult createNode(MGCInputMeshDataType type, int nodeId, double x, double y, double z, out MGCINode nodeIterator) {
			inputNodes.Add(new MeshNode { id = nodeId, xyz = new[] { x, y, z }, input = type, existing = true,
				hard = type == MGCInputMeshDataType.MGC_MOM_HARD_NODE_IN });
			nodeIterator = new StandInNode(inputNodes, inputNodes.Count - 1);
			return SCA_SUCCESS;
		}

		public SCAResult createElement(MGCInputMeshDataType type, int elemId, MGCElemType elemType, SCAInt32Sequence nodes, out MGCIElem elemIterator) {
			var elemNodes = nodes.Select(id => inputNodes.Find(n => n.id == id)).ToList();
			elemIterator = null;
			if (elemNodes.Contains(null)) return SCA_FAILURE;
			inputElems.Add(new MeshElem { id = elemId, type = elemType, nodes = elemNodes, input = type });
			elemIterator = new StandInElem(inputElems, inputElems.Count - 1);
			return SCA_SUCCESS;
		}

		/// <summary>
		/// Drops the input nodes and elements; iterators handed out before keep what they had.
		/// </summary>
		public SCAResult clearCachedMeshElems() {
			inputNodes = new List<MeshNode>();
			inputElems = new List<MeshElem>();
			return SCA_SUCCESS;
		}
	}
}
