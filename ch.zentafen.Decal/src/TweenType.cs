/*
 * Defines TweenType, four options numbered 0 to 3, where OneTime, value 0, is the default.
 */
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace ch.zentafen.Decal
{
	public enum TweenType
	{
		OneTime = 0,
		OneTimeReverse = 1,
		Loop = 2,
		LoopReverse = 3
	}
}
