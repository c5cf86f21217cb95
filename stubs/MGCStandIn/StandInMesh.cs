// Stand-in for a mesh of the native meshing engine: its nodes and elements, each on a geometry
// entity (null for meshes made from input elements).
using System;
using System.Collections.Generic;
using System.Linq;
using alrevo.mgc;
using SCA;
using static SCA.SCAResult;

namespace MGCStandIn {
	/// <summary>
	/// A mesh whose geometry entities are walked in the order of their first use.
	/// </summary>
	public class StandInMesh : MGCIMesh {
		public readonly List<MeshNode> nodes = new List<MeshNode>();
		public readonly List<MeshElem> elems = new List<MeshElem>();
		readonly List<MGCIGeom> geoms = new List<MGCIGeom>();

		void Use(MGCIGeom geom) { if (!geoms.Contains(geom)) geoms.Add(geom); }

		/// <summary>
		/// A new node on geom, numbered after the last.
		/// </summary>
		public MeshNode AddNode(double[] xyz, MGCIGeom geom) {
			var node = new MeshNode { id = nodes.Count + 1, xyz = xyz, geom = geom };
			Use(geom);
			nodes.Add(node);
			return node;
		}

		/// <summary>
		/// A new element on geom, numbered after the last.
		/// </summary>
		public MeshElem AddElem(MGCElemType type, List<MeshNode> elemNodes, MGCIGeom geom) {
			var elem = new MeshElem { id = elems.Count + 1, type = type, nodes = elemNodes, geom = geom };
			Use(geom);
			elems.Add(elem);
			return elem;
		}

		/// <summary>
		/// Takes an input element and its nodes into the mesh as they are.
		/// </summary>
		public void Keep(MeshElem elem) {
			Keep(elem.nodes);
			Use(elem.geom);
			elems.Add(elem);
		}

		/// <summary>
		/// Takes input nodes into the mesh as they are, each once.
		/// </summary>
		public void Keep(List<MeshNode> elemNodes) {
			foreach (var node in elemNodes.Where(n => !nodes.Contains(n))) {
				Use(node.geom);
				nodes.Add(node);
			}
		}

		public void Clear() { nodes.Clear(); elems.Clear(); geoms.Clear(); }

		static List<T> On<T>(List<T> items, MGCIGeom geom) where T : MeshItem {
			return items.Where(i => i.geom == geom).ToList();
		}

		static SCAResult Reset<T>(List<T> items, SCAInt32Sequence newId, out SCAInt32Sequence oldId) where T : MeshItem {
			oldId = null;
			if (newId == null || newId.Count != items.Count) return SCA_FAILURE;
			oldId = new SCAInt32Sequence();
			for (int i = 0; i < items.Count; i++) {
				oldId.Add(items[i].id);
				items[i].id = newId[i];
			}
			return SCA_SUCCESS;
		}

		public SCAResult getNumGeomEntities(out uint num) { num = (uint)geoms.Count; return SCA_SUCCESS; }
		public SCAResult getNumNodes(out uint num) { num = (uint)nodes.Count; return SCA_SUCCESS; }
		public SCAResult getNumElems(out uint num) { num = (uint)elems.Count; return SCA_SUCCESS; }
		public SCAResult getFirstGeomEntity(out MGCIGeom geomEntity) {
			geomEntity = geoms.FirstOrDefault();
			return geoms.Count > 0 ? SCA_SUCCESS : SCA_FAILURE;
		}
		public SCAResult getNextGeomEntity(MGCIGeom prevEntity, out MGCIGeom nextEntity) {
			int i = geoms.IndexOf(prevEntity) + 1;
			nextEntity = i > 0 && i < geoms.Count ? geoms[i] : null;
			return i > 0 && i < geoms.Count ? SCA_SUCCESS : SCA_FAILURE;
		}
		public SCAResult getNodesOnGeom(MGCIGeom geomEntity, out MGCINode node) {
			var on = On(nodes, geomEntity);
			node = on.Count > 0 ? new StandInNode(on, 0) : null;
			return node != null ? SCA_SUCCESS : SCA_FAILURE;
		}
		public SCAResult getElemsOnGeom(MGCIGeom geomEntity, out MGCIElem elem) {
			var on = On(elems, geomEntity);
			elem = on.Count > 0 ? new StandInElem(on, 0) : null;
			return elem != null ? SCA_SUCCESS : SCA_FAILURE;
		}
		public SCAResult resetNodeId(SCAInt32Sequence newId, out SCAInt32Sequence oldId) { return Reset(nodes, newId, out oldId); }
		public SCAResult resetElemId(SCAInt32Sequence newId, out SCAInt32Sequence oldId) { return Reset(elems, newId, out oldId); }
		public SCAResult getNumNodesOnGeom(MGCIGeom geomEntity, out uint num) { num = (uint)On(nodes, geomEntity).Count; return SCA_SUCCESS; }
		public SCAResult getNumElemsOnGeom(MGCIGeom geomEntity, out uint num) { num = (uint)On(elems, geomEntity).Count; return SCA_SUCCESS; }
		public SCAResult getElemsOnFeature(uint featureID, out MGCIElem elem) { elem = null; return SCA_FAILURE; }

		/// <summary>
		/// The entity's nodes, and its bar, tria and quad elements with indices into those nodes.
		/// </summary>
		public SCAResult getShellTessellation(MGCIGeom geomEntity,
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
			out SCAUInt32Sequence primitivesOfTetElement) {
			var on = On(nodes, geomEntity);
			nodeIds = new SCAUInt64Sequence();
			points = new SCAFloat3DPointSequence();
			foreach (var node in on) {
				nodeIds.Add((ulong)node.id);
				points.Add(node.xyz.Select(c => (float)c).ToArray());
			}
			var kinds = new[] { MGCElemType.MGC_ETYPE_BAR, MGCElemType.MGC_ETYPE_TRIA, MGCElemType.MGC_ETYPE_QUAD };
			var ids = new[] { new SCAUInt64Sequence(), new SCAUInt64Sequence(), new SCAUInt64Sequence() };
			var indices = new[] { new SCAUInt32Sequence(), new SCAUInt32Sequence(), new SCAUInt32Sequence() };
			foreach (var elem in On(elems, geomEntity)) {
				int k = Array.IndexOf(kinds, elem.type);
				if (k < 0) continue;
				ids[k].Add((ulong)elem.id);
				indices[k].AddRange(elem.nodes.Select(n => (uint)on.IndexOf(n)));
			}
			barElemIds = ids[0]; barIndices = indices[0];
			triElemIds = ids[1]; triIndices = indices[1];
			quadElemIds = ids[2]; quadIndices = indices[2];
			quadraticQuadElemIds = new SCAUInt64Sequence();
			quadraticQuadTriFacetIndices = new SCAUInt32Sequence();
			tessellationEdgeIndices = new SCAUInt32Sequence();
			primitivesOfTetElement = new SCAUInt32Sequence();
			return SCA_SUCCESS;
		}

		public SCAResult getShellTessellationWithoutEdgeTessellation(MGCIGeom geomEntity,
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
			out SCAUInt32Sequence primitivesOfTetElement) {
			nodeIds = null; points = null; barElemIds = null; barIndices = null; triElemIds = null; triIndices = null;
			quadElemIds = null; quadIndices = null; quadraticQuadElemIds = null; quadraticQuadTriFacetIndices = null;
			triVisibleEdgeFlags = null; quadVisibleEdgeFlags = null; quadraticQuadTriFacetVisibleEdgeFlags = null;
			primitivesOfTetElement = null;
			return SCA_FAILURE;
		}
	}
}
