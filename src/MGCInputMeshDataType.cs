/*
 * Tags nodes and elements given to createNode and createElement; values start at zero in declared
 * order.
 */
namespace alrevo.mgc {
	public enum MGCInputMeshDataType : int {
		MGC_TRI_TO_TET_IN,
		MGC_MOM_BASE_IN,
		MGC_MOM_HARD_NODE_IN,
		MGC_MOM_HARD_BAR_IN,
		MGC_MOM_HARD_ELEM_IN,
		MGC_MOM_SOFT_BAR_IN,
		MGC_MOM_BOUNDARY_EDGE_IN,
		MGC_MOM_BOUNDARY_SEED_IN,
		MGC_MOM_BOUNDARY_VERTEX_IN,
		/// <summary>
		/// Last member; its value, 9, counts the members before it.
		/// </summary>
		MGC_UNKOWN_MESH_DATA_IN
	}
}
