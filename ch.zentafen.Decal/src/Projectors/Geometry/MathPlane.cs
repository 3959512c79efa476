/*
 * Mirrors a native IL2CPP plane struct so managed code can read and write its normal, origin and
 * distance directly in memory. The static constructor runs once before the type is first used. It
 * resolves the native class by assembly, namespace and type name, and initializes that class in
 * the runtime. It then caches pointers to the three fields and five methods for later native
 * access.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;

namespace ch.zentafen.Decal.Projectors.Geometry
{
	/// <summary>
	/// Explicit offsets pin the native layout: each Vector3 is three 4-byte floats, so normal
	/// starts at byte 0, origin at 12 and distance at 24, giving 28 bytes in all.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct MathPlane
	{
		private static readonly IntPtr NativeFieldInfoPtr_normal;
		
		private static readonly IntPtr NativeFieldInfoPtr_origin;
		
		private static readonly IntPtr NativeFieldInfoPtr_distance;
		
		private static readonly IntPtr NativeMethodInfoPtr_get_Normal_Public_get_Vector3_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_get_Origin_Public_get_Vector3_0;
		
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Vector3_Vector3_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_StretchFactor_Public_Single_Ray_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_FloatEquals_Internal_Static_Boolean_Single_Single_0;

		[FieldOffset(0)]
		public Vector3 normal;

		[FieldOffset(12)]
		public Vector3 origin;

		[FieldOffset(24)]
		public float distance;

		static MathPlane()
		{
			Il2CppClassPointerStore<MathPlane>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors.Geometry", "MathPlane");
			// Runs the native type's own static initialization once the class pointer has been
			// stored.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MathPlane>.NativeClassPtr);
			// Fields are found by name, so each string must match a native field name exactly.
			NativeFieldInfoPtr_normal = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, "normal");
			NativeFieldInfoPtr_origin = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, "origin");
			NativeFieldInfoPtr_distance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, "distance");
			// Methods are resolved by metadata token rather than by name, so each token has to
			// match the loaded assembly.
			NativeMethodInfoPtr_get_Normal_Public_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, 100663793);
			NativeMethodInfoPtr_get_Origin_Public_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, 100663794);
			NativeMethodInfoPtr__ctor_Public_Void_Vector3_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, 100663795);
			NativeMethodInfoPtr_StretchFactor_Public_Single_Ray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, 100663796);
			NativeMethodInfoPtr_FloatEquals_Internal_Static_Boolean_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathPlane>.NativeClassPtr, 100663797);
		}
	}
}
