/*
 * Checks the enum and constant values and struct layouts of alrevo.mgc against fixed expectations,
 * so a reordered, renamed or renumbered member fails a test. Two helpers carry most of the checks:
 * Order compares an enum's names with a space-separated list and then each value with its
 * position, and Bits compares flag masks with given numbers and checks that each is one distinct
 * bit. Choice constants that are not masks are compared as plain arrays, and the Theory reads
 * layout attributes and field order by reflection. The tests share no state and can run in any
 * order.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using alrevo.mgc;
using Xunit;

namespace alrevo.mgc.Tests {
	/// <summary>
	/// The interop contract that the comments of src/ state: enum values from zero in declaration
	/// order, single-bit masks, choices and Pack 8 layouts.
	/// </summary>
	public class ContractTests {
		// The names, after the prefix, in the order that gives each its value from zero.
		static void Order<T>(string prefix, string names) where T : Enum {
			// Splitting on single spaces means a double space in a list yields an entry equal to
			// the bare prefix, which then fails the name check.
			var expected = names.Split(' ').Select(n => prefix + n).ToArray();
			// Enum.GetNames returns names ordered by value, so this checks names and their order
			// together, and an extra or missing member fails here too.
			Assert.Equal(expected, Enum.GetNames(typeof(T)));
			// Matching names alone could pass with gaps in the values, so each name is also parsed
			// and its value checked against its index: for MGCSense, REVERSE must be 1.
			for (int i = 0; i < expected.Length; i++)
				Assert.Equal(i, Convert.ToInt32(Enum.Parse(typeof(T), expected[i])));
		}

		// Single distinct bits: each has one bit set and all OR together without collision.
		static void Bits(ulong[] expected, params ulong[] values) {
			// The masks must equal the listed numbers in the given order before their bits are
			// examined.
			Assert.Equal(expected, values);
			Assert.All(values, v => Assert.Equal(1, System.Numerics.BitOperations.PopCount(v)));
			// Sum equals OR only if no two masks share a bit: 1, 2, 4 gives 7 both ways, but a
			// repeated 2 and 2 gives 4 against 2.
			Assert.Equal(values.Aggregate(0UL, (a, v) => a + v), values.Aggregate(0UL, (a, v) => a | v));
		}

		[Fact]
		public void GeometryValues() {
			Order<MGCGeomType>("MGC_GTYPE_", "VERTEX FACETTED_VERTEX EDGE LINE CIRCLE ELLIPSE PARAM_CURVE FACETTED_CURVE ARC " +
				"FACE PLANAR CYLINDER CONE SPHREE TORUS PARAM_SURFACE BLEND OFFSET SWEPT FACETTED_FACE FILLET " +
				"BODY SHELL_BODY SWEPT_BODY FACETTED_SOLID_BODY UNKNOWN");
			// EDGE is the third name of the list above, so Order already gives 2; these lines
			// restate single values as literal numbers.
			Assert.Equal(2, (int)MGCGeomType.MGC_GTYPE_EDGE);
			Assert.Equal(9, (int)MGCGeomType.MGC_GTYPE_FACE);
			Assert.Equal(21, (int)MGCGeomType.MGC_GTYPE_BODY);
			Assert.Equal(25, (int)MGCGeomType.MGC_GTYPE_UNKNOWN);
			Order<MGCSense>("MGC_SENSE_", "FORWARD REVERSE");
			Order<MGCLinkedGeomType>("MGC_LINK_", "LINKED_GEOM CONNECTTED_GEOM UNKNOWN");
			Assert.Equal(0u, MGC_PROJECT_OPT_DEFAULT.value);
			Bits(new ulong[] { 1, 2, 4, 8, 16 }, MGC_PROJECT_OPT_GUESS_PARAM.value, MGC_PROJECT_OPT_GUESS_XYZ.value,
				MGC_PROJECT_OPT_GEOM.value, MGC_PROJECT_OPT_SMP.value, MGC_PROJECT_OPT_TESSELLATION.value);
		}

		[Fact]
		public void OptionValues() {
			Order<MGCMeshType>("MGC_", "QUAD_DOMINANT QUAD_TRIA_MIXED ALL_TRIA ALL_TET ALL_QUAD ALL_PENTA ALL_HEX " +
				"HEX_DOMINANT HEX_PENTA_MIXED MESH_TYPE_UNKNOWN");
			Order<MGCMeshMethod>("MGC_METHOD_", "AUTODECIDE PAVING ISO MINIMAL HYBRID SWEEP MAPPED_MESH_ONLY");
			Order<MGCMesherType>("MGC_MESHER_", "HYBRID DISTENE SIMLAB DEFAULT");
			// DEFAULT is the fourth of the four mesher types, hence 3.
			Assert.Equal(3, (int)MGCMesherType.MGC_MESHER_DEFAULT);
			Order<MGCSeedType>("MGC_", "UNIFORM_NUMSEED UNIFORM_SIZE ONE_WAY_BIAS_NUMSEED_RATIO ONE_WAY_BIAS_SIZE1_SIZE2 " +
				"TWO_WAY_BIAS_NUMSEED_RATIO TWO_WAY_BIAS_NUMSEED_RATIO_AT_LOCATION TWO_WAY_BIAS_SIZE1_SIZE2 " +
				"TWO_WAY_BIAS_SIZE1_SIZE2_AT_LOCATION CURVATURE_BASED TABULAR_PARAMETRIC TABULAR_ARC_LENGTH TABULAR_NODE_POINT");
			Bits(new ulong[] { 1, 2, 4, 8, 16, 32 }, MGC_FEATURE_TYPE_FOURSIDEFACE.value, MGC_FEATURE_TYPE_CHAMFER.value,
				MGC_FEATURE_TYPE_RING.value, MGC_FEATURE_TYPE_FILLET.value, MGC_FEATURE_TYPE_CYLINDER.value,
				MGC_FEATURE_TYPE_SEMI_CYLINDER.value);
			// Bits accepts gaps: 256 is absent from this list, and only single bits and no overlap
			// are checked.
			Bits(new ulong[] { 64, 128, 512, 1024 }, MGC_THD_MESH_SUPPORT_SEED.value, MGC_THD_MESH_SUPPORT_CONTROL.value,
				MGC_THD_MESH_SUPPORT_NO_3SIDED_MAPPED.value, MGC_THD_MESH_SUPPORT_MULTI_CONTROL.value);
			Bits(new ulong[] { 32, 64, 128 }, MGC_OPTION_INTMED_MESH_INITIAL.value, MGC_OPTION_INTMED_MESH_MODIFY.value,
				MGC_OPTION_INTMED_MESH_TET_READY.value);
			// These choices start at 1, and 3 has two bits set, so they are compared as plain
			// numbers rather than through Bits.
			Assert.Equal(new[] { 1, 2, 3 }, new[] { MGC_MAPPED_MESH_FORWARD_DIAGONAL.value,
				MGC_MAPPED_MESH_BACKWARD_DIAGONAL.value, MGC_MAPPED_MESH_UNION_JACK.value });
		}

		[Fact]
		public void ProcessAndInputValues() {
			Order<MGCMeshProcessType>("MGC_", "CURVE_MESH SURFACE_MESH SOLID_MESH MESH_ON_MESH TRIA_TO_TET TET_REMESH " +
				"MESH_QUALITY_IMPROVE");
			Order<MGCInputMeshDataType>("MGC_", "TRI_TO_TET_IN MOM_BASE_IN MOM_HARD_NODE_IN MOM_HARD_BAR_IN MOM_HARD_ELEM_IN " +
				"MOM_SOFT_BAR_IN MOM_BOUNDARY_EDGE_IN MOM_BOUNDARY_SEED_IN MOM_BOUNDARY_VERTEX_IN UNKOWN_MESH_DATA_IN");
		}

		[Fact]
		public void HostCallbackValues() {
			Order<MGCMessageId>("MGC_MSG_", "FATAL_EXIT CANT_CREATE_MESH FACE_INTERSECT EDGE_INTERSECT INSUFFICIENT_MEMORY " +
				"STRING PROGRESS_STATUS PROGRESS_PERCENT PROGRESS_NUM_FACE_DONE MESH_FAILURE_DIAGNOSE ID_DEFAULT");
			Order<MGCMessageType>("MGC_MSG_TYPE_", "FATAL WARN INFOR QUESTION UNKNOWN");
			// QUESTION comes fourth, after FATAL, WARN and INFOR, hence 3.
			Assert.Equal(3, (int)MGCMessageType.MGC_MSG_TYPE_QUESTION);
			Order<MGCMeshAttibType>("MGC_ATYPE_", "CONSTRAINT MESH_SIZE MESH_SEED MESH_CURVATURE_SIZE ISO_MESH EXITING_NODE " +
				"EXITING_ELEM CYLINDER_SIZE CYLINDER_SEED CYLINDER_ANGLE SEMI_CYLINDER_SIZE SEMI_CYLINDER_SEED " +
				"SEMI_CYLINDER_ANGLE TRIANGLE_SIZE TRIANGLE_SEED FILLET_SIZE FILLET_SEED FILLET_ANGLE RING_SIZE RING_SEED " +
				"RING_ANGLE HOLE_SEED HOLE_SIZE HOLE_ANGLE QUADRILATERAL_SEED QUADRILATERAL_SIZE CHAMFER_SEED CHAMFER_SIZE " +
				"2D_HOLE_SEED 2D_HOLE_SIZE 2D_HOLE_ANGLE 3D_HOLE_SEED 3D_HOLE_SIZE 3D_HOLE_ANGLE ARBITRARY_HOLE_SEED " +
				"ARBITRARY_HOLE_SIZE EXTRUDE_SEED EXTRUDE_SIZE REVOLVE_SEED REVOLVE_SIZE REVOLVE_ANGLE FEATURE_GLOBAL " +
				"RECTANGLE_BOX_SIZE CYLINDER_BOX_SIZE SWEEP_BLOCK FACE_SIDE MAPP_MATCH PARTIAL_MESH_NODE " +
				"PARTIAL_MESH_ELEM UNKNOWN");
			// FEATURE_GLOBAL is the forty-second name of the list, hence 41; UNKNOWN, the last of
			// fifty, is 49.
			Assert.Equal(41, (int)MGCMeshAttibType.MGC_ATYPE_FEATURE_GLOBAL);
			Assert.Equal(49, (int)MGCMeshAttibType.MGC_ATYPE_UNKNOWN);
			Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { MGC_COMP_FEATURE_SHAPE_TYPE_DEFAULT.value,
				MGC_COMP_FEATURE_SHAPE_TYPE_CIRCULAR.value, MGC_COMP_FEATURE_SHAPE_TYPE_OVAL.value,
				MGC_COMP_FEATURE_SHAPE_TYPE_RECTANGULAR.value });
			Assert.Equal(new[] { 0, 1 }, new[] { MGC_ATTRIB_FLAG_DEFAULT.value, MGC_ATTRIB_FLAG_SOFT.value });
		}

		/// <summary>
		/// Each InlineData row runs the test once, with a struct and its public field names in
		/// declaration order.
		/// </summary>
		[Theory]
		[InlineData(typeof(MGCLinkGeomInfo), "geom sense isFix")]
		[InlineData(typeof(MGCMeshParameter), "parName parValue")]
		public void StructLayouts(Type type, string fields) {
			// Type.StructLayoutAttribute reports the layout the type was compiled with, so these
			// fail if a struct loses its Sequential layout or its Pack of 8.
			Assert.Equal(LayoutKind.Sequential, type.StructLayoutAttribute.Value);
			Assert.Equal(8, type.StructLayoutAttribute.Pack);
			// GetFields promises no order, so fields are sorted by metadata token to compare them
			// in declaration order; it lists public fields only, so an added private field would
			// not fail this check.
			Assert.Equal(fields.Split(' '), type.GetFields().OrderBy(f => f.MetadataToken).Select(f => f.Name));
		}
	}
}
