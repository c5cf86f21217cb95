using System.Runtime.InteropServices;
namespace alrevo.mgc {
    /// <summary>
    /// Sequential layout with 8-byte packing keeps field order and alignment stable when
    /// marshalled.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 8)]
	public struct MGCLinkGeomInfo {
		/** @ingroup MGC_DS */
		public MGCIGeom geom;
		/** @ingroup MGC_DS */
		public MGCSense sense;
		/** @ingroup MGC_DS */
		public bool isFix;
	};
}
