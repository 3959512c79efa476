/*
 * Defines AspectMode, three named integer options numbered 0 to 2, where None, value 0, is the
 * default.
 */
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace ch.zentafen.Decal
{
	public enum AspectMode
	{
		None = 0,
		Width = 1,
		Height = 2
	}
}
