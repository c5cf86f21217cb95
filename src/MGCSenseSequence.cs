using System.Collections.Generic;
namespace alrevo.mgc {
	/// <summary>
	/// A sequence of senses, one for each entity of a geometry sequence.
	/// </summary>
	public class MGCSenseSequence : List<MGCSense> { }
}
