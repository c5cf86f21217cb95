using SCA;

namespace alrevo.mgc {
	/// <summary>
	/// Geometry query contract for vertices, curves, faces and bodies; parametric arrays hold one
	/// value per direction.
	/// </summary>
	public interface MGCIGeom : SCA.SCAIService {
		SCAResult curvature(double[] paramCoord, out double[]principalCurvature, out SCADouble3DPointSequence principalDirection);
		SCAResult derivative(double[] paramCoord, out double[] du, out double[] dv, out double[] duu, out double[] dvv, out double[] duv);
		SCAResult forwardEval(double[] paramCoord, out double[] cartCoord);
		/// <summary>
		/// Batch evaluation of points given as packed uv pairs, so parameters holds two doubles per
		/// point; for example three points need six doubles.
		/// </summary>
		SCAResult multipleEvaluate(
			uint optionFlag,
			int threadNumber,
			double[] parameters,      //in, dim 2 * point_num- uvs of point_num
			out int res,         //out, 0: all success; 1: part success, part fail; -1: all fail
			ref int[] eval_status,//size point_num
			ref double[] coordinates,
			ref double[] dus,
			ref double[] dvs,
			ref double[] duus,
			ref double[] dvvs,
			out double[] duvs
		);
		/// <summary>
		/// Curvature is evaluated in batch; vector outputs hold three doubles per point and
		/// curvature outputs hold one per point.
		/// </summary>
		SCAResult multipleEvaluateCurvature(
			uint optionFlag,
			sbyte threadNumber,
			double[] uv_list,              // in dim = point_num * 2, uvs of point_num
			out int res,
			ref int[] eval_status_list,     // point_num
			ref double[] normal_list,       // dim = point_num * 3
			ref double[] principal_direction_1_list,      // dim = point_num * 3     or up direction
			ref double[] principal_direction_2_list,      // dim = point_num * 3     or right direction
			ref double[] principal_curvature_1_list,             // dim = point_num
			ref double[] principal_curvature_2_list);            // dim = point_num    

		SCAResult paramRange(out double[] minValues, out double[] maxValues);
		SCAResult periodic(int dir, out bool isPeriodic, out float period);
		SCAResult project(double[] point, out double[] parmCoord, out double[] cartCoord);
		/// <summary>
		/// Projects xyz points, three doubles each, onto the geometry, optionally starting from uv
		/// guesses at two doubles each.
		/// </summary>
		SCAResult multiProject(uint optionFlags,
			double[] points,                // in, dim 3 * point_num- List of xyz of point_num
			double[] guess_points,              // in, dim 2 * point_num   List of uv
			out int res_flag,                 // res_flag : 0, all success; 1, part success; -1, all failure
			ref int[] proj_status,          // size point_num, 

			ref double[] parm_coord, // variable size, v1
			ref double[] proj_coord  // variable size, v1
		);
		SCAResult reverseEval(double[] cartCoord, out double[] parmCoord);
		/// <summary>
		/// Inverse of multipleEvaluate: three xyz doubles go in per point and two uv doubles come
		/// out.
		/// </summary>
		SCAResult multipleReverseEvaluate(
			uint optionFlag,
			int threadNumber,
			double[] coordinates,    // in, dim 3 * point_num, List of xyz of point_num
			out int res,         // out, 0: all success; 1: part success, part fail; -1: all fail
			ref int[] reval_status, //size point_num*2
			ref double[] parameters// dim 2 * point_num, List of uv of point_num
		); 
		/// <summary>
		/// Maps a child entity's uv at a known xyz into this geometry's parameter space; the child
		/// sense is zero for forward, one for reverse and two for unknown.
		/// </summary>
		SCAResult paramConvert(
			MGCIGeom child,         // in, geom interface of the child
			int childSense, // in, 0: forward, 1: reverse, 2: unknown
			double[] childUv,               // in, dim = 2, uv of the child
			double[] cartCoord,             // in, dim = 3, xyz position of the point
			out double[] paramCoord
		);
		SCAResult type(out MGCGeomType type);
		SCAResult lengthAreaVolume(out float value);
		SCAResult getTopoChildren(out MGCGeomSequence childrenGeom, out MGCSenseSequence childrenSense);
		SCAResult isFixed(out bool yesNo);
		/// <summary>
		/// Node, vertex and triangle lists come back as flat sequences, with association lists
		/// linking entries to the geometry entities passed in.
		/// </summary>
		SCAResult tessellate(MGCGeomSequence geomEntities, float curveDevi, float surfaceDevi,
			out SCAInt32Sequence nodeIdList,
			out SCAReal64Sequence vertList,
			out SCAInt32Sequence vertGeomAssoList,
			out SCAInt32Sequence triaList,
			out SCAInt32Sequence triaGeomAssoList
		);
		SCAResult singular(out int numSingular, out SCADouble3DPointSequence singularXyz);
		SCAResult persistentTag(out long tag);
		SCAResult identifierTag(out int tag);
		SCAResult getGeomBodyBlock(out char[] memoryBlock, out int bodyVTKID);
		SCAResult isVirtual(out bool yesNo);
		SCAResult isSuppressed(out bool yesNo);
		SCAResult getSubEntities(out MGCGeomSequence subEntities);
		SCAResult getHardPoints(out MGCGeomSequence hardPoints);
		SCAResult getHardCurves(out MGCGeomSequence hardCurves);
        SCAResult getLinkedGeoms(MGCLinkedGeomType linkType, out MGCLinkGeomInfoSequence linkGeomInfos);
        SCAResult getMeshAttribute(out MGCIMeshAttribute mesh_attrib);
        SCAResult isReversed(out bool reversed);
        SCAResult getTopoFrozenFlag(out int flag);
        SCAResult getEdgeTopoType(out int topoType);
    }
}
