/*
 * Name/value pair laid out sequentially with 8-byte packing; getMeshParameters returns sequences
 * of these.
 */
using SCA;
using System.Runtime.InteropServices;
namespace alrevo.mgc {
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 8)]
	public struct MGCMeshParameter {
		public string parName;
		public SCAAny parValue;
	}
}
