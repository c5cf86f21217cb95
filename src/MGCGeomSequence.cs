using System.Collections.Generic;
namespace alrevo.mgc {
	/// <summary>
	/// A sequence of geometry entities.
	/// </summary>
	public class MGCGeomSequence : List<MGCIGeom> { }
}
