/*
 * Callback service the mesher calls to report messages, ask about interruption and pass out
 * intermediate meshes.
 */
using SCA;
namespace alrevo.mgc {
	public interface MGCIUserControl : SCA.SCAIService {
		/// <summary>
		/// Message id and type select the message, and integer, real and string payloads travel
		/// with it; isYes returns the answer.
		/// </summary>
		SCAResult sysMessage(MGCMessageId msg_id, MGCMessageType msg_type, 
			SCAInt32Sequence int_params, SCAReal64Sequence dbl_params, string str, out int isYes);
		SCAResult userInterrupt(out int interrupt_flag);
		SCAResult outputIntermediateMesh(MGCIGeom geom_bound, int out_stage, int midNodesPosition,
			MGCIMesh mesh);
	}
}
