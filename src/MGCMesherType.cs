/*
 * Mesher choice for setMesherType; values are 0 to 3 in order.
 */
namespace alrevo.mgc {
	public enum MGCMesherType : int {
		MGC_MESHER_HYBRID,
		MGC_MESHER_DISTENE,
		MGC_MESHER_SIMLAB,
		MGC_MESHER_DEFAULT
	}
}
