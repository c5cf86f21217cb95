using System.Collections.Generic;
namespace alrevo.mgc {
	/// <summary>
	/// A sequence of node iterators.
	/// </summary>
	public class MGCNodeSequence : List<MGCINode> { }
}
