/*
 * Identifies messages sent to MGCIUserControl.sysMessage; members take values from zero in
 * declared order, 0 to 10.
 */
namespace alrevo.mgc {
	public enum MGCMessageId : int {
		MGC_MSG_FATAL_EXIT,
		MGC_MSG_CANT_CREATE_MESH,
		MGC_MSG_FACE_INTERSECT,
		MGC_MSG_EDGE_INTERSECT,
		MGC_MSG_INSUFFICIENT_MEMORY,
		MGC_MSG_STRING,
		MGC_MSG_PROGRESS_STATUS, 
		MGC_MSG_PROGRESS_PERCENT, 
		MGC_MSG_PROGRESS_NUM_FACE_DONE,
		MGC_MSG_MESH_FAILURE_DIAGNOSE,
		MGC_MSG_ID_DEFAULT
	}
}
