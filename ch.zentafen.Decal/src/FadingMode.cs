/*
 * Defines FadingMode, four named options numbered 0 to 3, where Out, value 0, is the default.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace ch.zentafen.Decal
{
	public enum FadingMode
	{
		Out = 0,
		In = 1,
		ImmediateHide = 2,
		ImmediateShow = 3
	}
}
