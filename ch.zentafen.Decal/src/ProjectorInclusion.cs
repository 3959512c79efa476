/*
 * Defines ProjectorInclusion, three options numbered 0 to 2, where All, value 0, is the default.
 */
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace ch.zentafen.Decal
{
	public enum ProjectorInclusion
	{
		All = 0,
		MeshFilter = 1,
		MeshColider = 2
	}
}
