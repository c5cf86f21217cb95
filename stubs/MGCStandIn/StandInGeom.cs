// Stand-in for the host's CAD geometry: facetted curves, faces and bodies, answering only the
// queries the stand-in mesher makes.
using System;
using System.Linq;
using alrevo.mgc;
using SCA;
using static SCA.SCAResult;

namespace MGCStandIn {
	/// <summary>
	/// A curve holds a polyline in xyz (3 doubles a point), a face its vertices in xyz and its
	/// triangles in trias (3 vertex indices each), a body its faces as children.
	/// </summary>
	public class StandInGeom : MGCIGeom {
		readonly MGCGeomType geomType;
		readonly double[] xyz;
		readonly int[] trias;
		readonly StandInGeom[] children;

		public StandInGeom(MGCGeomType type, double[] xyz, int[] trias, params StandInGeom[] children) {
			geomType = type;
			this.xyz = xyz ?? new double[0];
			this.trias = trias ?? new int[0];
			this.children = children;
		}

		bool IsCurve { get { return geomType >= MGCGeomType.MGC_GTYPE_EDGE && geomType <= MGCGeomType.MGC_GTYPE_ARC; } }
		bool IsFace { get { return geomType >= MGCGeomType.MGC_GTYPE_FACE && geomType <= MGCGeomType.MGC_GTYPE_FILLET; } }
		int Segments { get { return xyz.Length / 3 - 1; } }

		public SCAResult type(out MGCGeomType type) { type = geomType; return SCA_SUCCESS; }

		/// <summary>
		/// A curve's parameter runs from 0 to its number of segments.
		/// </summary>
		public SCAResult paramRange(out double[] minValues, out double[] maxValues) {
			minValues = null;
			maxValues = null;
			if (!IsCurve) return SCA_FAILURE;
			minValues = new[] { 0.0 };
			maxValues = new[] { (double)Segments };
			return SCA_SUCCESS;
		}

		public SCAResult forwardEval(double[] paramCoord, out double[] cartCoord) {
			cartCoord = null;
			if (!IsCurve || Segments < 1) return SCA_FAILURE;
			double u = Math.Clamp(paramCoord[0], 0, Segments);
			int s = Math.Min((int)u, Segments - 1);
			double t = u - s;
			cartCoord = Enumerable.Range(0, 3).Select(c => xyz[3 * s + c] * (1 - t) + xyz[3 * s + 3 + c] * t).ToArray();
			return SCA_SUCCESS;
		}

		/// <summary>
		/// A curve's length.
		/// </summary>
		public SCAResult lengthAreaVolume(out float value) {
			value = 0;
			if (!IsCurve) return SCA_FAILURE;
			for (int s = 0; s < Segments; s++)
				value += (float)Math.Sqrt(Enumerable.Range(0, 3).Sum(c => Math.Pow(xyz[3 * s + 3 + c] - xyz[3 * s + c], 2)));
			return SCA_SUCCESS;
		}

		public SCAResult getTopoChildren(out MGCGeomSequence childrenGeom, out MGCSenseSequence childrenSense) {
			childrenGeom = new MGCGeomSequence();
			childrenGeom.AddRange(children);
			childrenSense = new MGCSenseSequence();
			childrenSense.AddRange(children.Select(c => MGCSense.MGC_SENSE_FORWARD));
			return SCA_SUCCESS;
		}

		/// <summary>
		/// The vertices and triangles of each face in geomEntities, numbered over the whole answer.
		/// </summary>
		public SCAResult tessellate(MGCGeomSequence geomEntities, float curveDevi, float surfaceDevi,
			out SCAInt32Sequence nodeIdList,
			out SCAReal64Sequence vertList,
			out SCAInt32Sequence vertGeomAssoList,
			out SCAInt32Sequence triaList,
			out SCAInt32Sequence triaGeomAssoList) {
			nodeIdList = new SCAInt32Sequence();
			vertList = new SCAReal64Sequence();
			vertGeomAssoList = new SCAInt32Sequence();
			triaList = new SCAInt32Sequence();
			triaGeomAssoList = new SCAInt32Sequence();
			for (int g = 0; g < geomEntities.Count; g++) {
				var face = geomEntities[g] as StandInGeom;
				if (face == null || !face.IsFace) continue;
				int first = nodeIdList.Count;
				for (int v = 0; v < face.xyz.Length / 3; v++) {
					nodeIdList.Add(first + v);
					vertGeomAssoList.Add(g);
				}
				vertList.AddRange(face.xyz);
				triaList.AddRange(face.trias.Select(v => first + v));
				for (int t = 0; t < face.trias.Length / 3; t++)
					triaGeomAssoList.Add(g);
			}
			return SCA_SUCCESS;
		}

		public SCAResult curvature(double[] paramCoord, out double[] principalCurvature, out SCADouble3DPointSequence principalDirection) {
			principalCurvature = null; principalDirection = null; return SCA_FAILURE;
		}
		public SCAResult derivative(double[] paramCoord, out double[] du, out double[] dv, out double[] duu, out double[] dvv, out double[] duv) {
			du = null; dv = null; duu = null; dvv = null; duv = null; return SCA_FAILURE;
		}
		public SCAResult multipleEvaluate(uint optionFlag, int threadNumber, double[] parameters, out int res, ref int[] eval_status,
			ref double[] coordinates, ref double[] dus, ref double[] dvs, ref double[] duus, ref double[] dvvs, out double[] duvs) {
			res = 0; duvs = null; return SCA_FAILURE;
		}
		public SCAResult multipleEvaluateCurvature(uint optionFlag, sbyte threadNumber, double[] uv_list, out int res, ref int[] eval_status_list,
			ref double[] normal_list, ref double[] principal_direction_1_list, ref double[] principal_direction_2_list,
			ref double[] principal_curvature_1_list, ref double[] principal_curvature_2_list) {
			res = 0; return SCA_FAILURE;
		}
		public SCAResult periodic(int dir, out bool isPeriodic, out float period) { isPeriodic = false; period = 0; return SCA_FAILURE; }
		public SCAResult project(double[] point, out double[] parmCoord, out double[] cartCoord) { parmCoord = null; cartCoord = null; return SCA_FAILURE; }
		public SCAResult multiProject(uint optionFlags, double[] points, double[] guess_points, out int res_flag, ref int[] proj_status,
			ref double[] parm_coord, ref double[] proj_coord) {
			res_flag = 0; return SCA_FAILURE;
		}
		public SCAResult reverseEval(double[] cartCoord, out double[] parmCoord) { parmCoord = null; return SCA_FAILURE; }
		public SCAResult multipleReverseEvaluate(uint optionFlag, int threadNumber, double[] coordinates, out int res, ref int[] reval_status,
			ref double[] parameters) {
			res = 0; return SCA_FAILURE;
		}
		public SCAResult paramConvert(MGCIGeom child, int childSense, double[] childUv, double[] cartCoord, out double[] paramCoord) {
			paramCoord = null; return SCA_FAILURE;
		}
		public SCAResult isFixed(out bool yesNo) { yesNo = false; return SCA_FAILURE; }
		public SCAResult singular(out int numSingular, out SCADouble3DPointSequence singularXyz) { numSingular = 0; singularXyz = null; return SCA_FAILURE; }
		public SCAResult persistentTag(out long tag) { tag = 0; return SCA_FAILURE; }
		public SCAResult identifierTag(out int tag) { tag = 0; return SCA_FAILURE; }
		public SCAResult getGeomBodyBlock(out char[] memoryBlock, out int bodyVTKID) { memoryBlock = null; bodyVTKID = 0; return SCA_FAILURE; }
		public SCAResult isVirtual(out bool yesNo) { yesNo = false; return SCA_FAILURE; }
		public SCAResult isSuppressed(out bool yesNo) { yesNo = false; return SCA_FAILURE; }
		public SCAResult getSubEntities(out MGCGeomSequence subEntities) { subEntities = null; return SCA_FAILURE; }
		public SCAResult getHardPoints(out MGCGeomSequence hardPoints) { hardPoints = null; return SCA_FAILURE; }
		public SCAResult getHardCurves(out MGCGeomSequence hardCurves) { hardCurves = null; return SCA_FAILURE; }
		public SCAResult getLinkedGeoms(MGCLinkedGeomType linkType, out MGCLinkGeomInfoSequence linkGeomInfos) { linkGeomInfos = null; return SCA_FAILURE; }
		public SCAResult getMeshAttribute(out MGCIMeshAttribute mesh_attrib) { mesh_attrib = null; return SCA_FAILURE; }
		public SCAResult isReversed(out bool reversed) { reversed = false; return SCA_FAILURE; }
		public SCAResult getTopoFrozenFlag(out int flag) { flag = 0; return SCA_FAILURE; }
		public SCAResult getEdgeTopoType(out int topoType) { topoType = 0; return SCA_FAILURE; }
	}
}
