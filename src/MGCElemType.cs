namespace alrevo.mgc {
	/// <summary>
	/// Element families of the meshes, as MGCMeshType and MGCIMesh name them; values from zero.
	/// </summary>
	public enum MGCElemType : int {
		MGC_ETYPE_BAR,
		MGC_ETYPE_TRIA,
		MGC_ETYPE_QUAD,
		MGC_ETYPE_TET,
		MGC_ETYPE_PENTA,
		MGC_ETYPE_HEX,
		MGC_ETYPE_UNKNOWN
	}
}
