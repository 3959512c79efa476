/*
 * Defines LookupMode, three options Up, Down and Both, numbered 0 to 2.
 */
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace ch.zentafen.Decal
{
	public enum LookupMode
	{
		Up = 0,
		Down = 1,
		Both = 2
	}
}
