/*
 * Exposes two static 144-byte fields of a native class in the decal assembly's unnamed namespace
 * as value copies. The static constructor binds the class and resolves both fields by name once.
 * Each property getter then copies the field's current bytes into a new struct and returns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

[Il2CppInterop.Common.Attributes.ObfuscatedName("<PrivateImplementationDetails>{4CE003E9-85EF-482A-82D1-8D2A3CD7B445}")]
public class PrivateImplementationDetails : Il2CppSystem.Object
{
	[Il2CppInterop.Common.Attributes.ObfuscatedName("<PrivateImplementationDetails>{4CE003E9-85EF-482A-82D1-8D2A3CD7B445}+__StaticArrayInitTypeSize=144")]
	[StructLayout(LayoutKind.Explicit, Size = 144)]
	public struct StaticArrayInitTypeSize144
	{
		static StaticArrayInitTypeSize144()
		{
			// The nested type is found through the enclosing class's pointer, so that pointer must
			// be set first; reading it through the store runs PrivateImplementationDetails' static
			// constructor before this lookup.
			Il2CppClassPointerStore<StaticArrayInitTypeSize144>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr, "__StaticArrayInitTypeSize=144");
		}
	}

	private static readonly nint NativeFieldInfoPtr_field_Internal_Static_StaticArrayInitTypeSize144_0;

	private static readonly nint NativeFieldInfoPtr_field_Internal_Static_StaticArrayInitTypeSize144_1;

	public static unsafe StaticArrayInitTypeSize144 field_Internal_Static_StaticArrayInitTypeSize144_0
	{
		get
		{
			// Starting from default means a field of fewer bytes still leaves the rest of the
			// struct zeroed.
			StaticArrayInitTypeSize144 result = default(StaticArrayInitTypeSize144);
			// The result is a copy, so writing to the returned struct leaves the native static
			// data unchanged.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_field_Internal_Static_StaticArrayInitTypeSize144_0, &result);
			return result;
		}
	}

	public static unsafe StaticArrayInitTypeSize144 field_Internal_Static_StaticArrayInitTypeSize144_1
	{
		get
		{
			StaticArrayInitTypeSize144 result = default(StaticArrayInitTypeSize144);
			// This is the same copy as the first getter, but taken from the second field.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_field_Internal_Static_StaticArrayInitTypeSize144_1, &result);
			return result;
		}
	}

	public PrivateImplementationDetails(nint pointer)
		: base(pointer)
	{
	}

	static PrivateImplementationDetails()
	{
		Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "", "<PrivateImplementationDetails>{4CE003E9-85EF-482A-82D1-8D2A3CD7B445}");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr);
		// Both getters reuse these two field pointers on every read instead of looking the names
		// up again.
		NativeFieldInfoPtr_field_Internal_Static_StaticArrayInitTypeSize144_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr, "$$method0x60002c6-1");
		NativeFieldInfoPtr_field_Internal_Static_StaticArrayInitTypeSize144_1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr, "$$method0x6000293-1");
	}
}
