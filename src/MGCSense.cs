/*
 * Orientation values returned with topological children and linked geometries; forward is 0,
 * reverse 1.
 */
namespace alrevo.mgc {
	public enum MGCSense : int {
		MGC_SENSE_FORWARD,
		MGC_SENSE_REVERSE
	}
}
