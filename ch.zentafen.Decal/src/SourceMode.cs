/*
 * Defines SourceMode, two named options, where Material, value 0, is the default.
 */
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace ch.zentafen.Decal
{
	public enum SourceMode
	{
		Material = 0,
		Atlas = 1
	}
}
