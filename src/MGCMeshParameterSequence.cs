using System.Collections.Generic;
namespace alrevo.mgc {
	/// <summary>
	/// A sequence of named mesh parameters.
	/// </summary>
	public class MGCMeshParameterSequence : List<MGCMeshParameter> { }
}
