/*
 * Severity or kind of each sysMessage call; values are 0 to 4.
 */
namespace alrevo.mgc {
	public enum MGCMessageType : int {
		MGC_MSG_TYPE_FATAL,
		MGC_MSG_TYPE_WARN,
		MGC_MSG_TYPE_INFOR,
		MGC_MSG_TYPE_QUESTION,
		MGC_MSG_TYPE_UNKNOWN
	}
}
