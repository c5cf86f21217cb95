// Stand-in for the SCA component framework assembly, which no registry serves: only the types
// that src/ names, as plain .NET types.
using System.Collections.Generic;

namespace SCA {
	/// <summary>
	/// Base of every service interface; no member of it is called.
	/// </summary>
	public interface SCAIService { }

	/// <summary>
	/// Result code of every service call.
	/// </summary>
	public enum SCAResult : int { SCA_SUCCESS, SCA_FAILURE }

	/// <summary>
	/// A value of any type.
	/// </summary>
	public struct SCAAny { public object value; }

	/// <summary>
	/// The framework's sequences, as plain lists.
	/// </summary>
	public class SCAInt32Sequence : List<int> { }
	public class SCAUInt32Sequence : List<uint> { }
	public class SCAUInt64Sequence : List<ulong> { }
	public class SCAUInt8Sequence : List<byte> { }
	public class SCAReal64Sequence : List<double> { }
	/// <summary>Points of three floats each.</summary>
	public class SCAFloat3DPointSequence : List<float[]> { }
	/// <summary>Points of three doubles each.</summary>
	public class SCADouble3DPointSequence : List<double[]> { }
	public class ServiceSequence : List<SCAIService> { }
}
