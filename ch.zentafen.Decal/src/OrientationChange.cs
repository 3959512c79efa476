/*
 * Defines OrientationChange, whose power-of-two values combine as bit flags; for example, Rotation
 * | Scale gives 5.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace ch.zentafen.Decal
{
	[System.Flags]
	public enum OrientationChange
	{
		None = 0,
		Rotation = 1,
		Translation = 2,
		Scale = 4
	}
}
