/*
 * Binds this managed struct to the native IL2CPP class DeferredFlagsComparer. The static
 * constructor finds the class, runs its native initializer, and then looks up the Equals and
 * GetHashCode method handles by token.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;

namespace ch.zentafen.Decal;

[StructLayout(LayoutKind.Explicit)]
public struct DeferredFlagsComparer
{
	private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_DeferredFlags_DeferredFlags_0;
	private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_DeferredFlags_0;
	static DeferredFlagsComparer()
	{
		// This lookup has to come first, because every later call reads the class pointer stored
		// here.
		Il2CppClassPointerStore<DeferredFlagsComparer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "DeferredFlagsComparer");
		// Runs the native static initializer before either method handle is fetched.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DeferredFlagsComparer>.NativeClassPtr);
		NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_DeferredFlags_DeferredFlags_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DeferredFlagsComparer>.NativeClassPtr, 100663430);
		NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_DeferredFlags_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DeferredFlagsComparer>.NativeClassPtr, 100663431);
	}
}
