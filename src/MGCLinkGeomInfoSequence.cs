using System.Collections.Generic;
namespace alrevo.mgc {
	/// <summary>
	/// A sequence of linked geometry infos.
	/// </summary>
	public class MGCLinkGeomInfoSequence : List<MGCLinkGeomInfo> { }
}
