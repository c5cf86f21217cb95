namespace alrevo.mgc {
	/// <summary>
	/// Element order set on each option: linear or quadratic elements.
	/// </summary>
	public enum MGCElemOrder : int {
		MGC_ORDER_LINEAR,
		MGC_ORDER_QUADRATIC
	}
}
