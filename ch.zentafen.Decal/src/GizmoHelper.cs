/*
 * Wraps a static native helper that turns a hex string into a UnityEngine.Color. The static
 * constructor resolves the class and method handles by token. ColorFromHex then converts its
 * string into a native string, invokes the method statically, and copies the boxed Color result
 * back out.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace ch.zentafen.Decal
{
    // ch.zentafen.Decal.GizmoHelper
    public abstract class GizmoHelper : Il2CppSystem.Object
    {
        // Fields
        private static readonly System.IntPtr NativeMethodInfoPtr_ColorFromHex_Public_Static_Color_String_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_DrawBox_Public_Static_Void_Transform_Color_Boolean_0;

        // Constructors
        static GizmoHelper()
        {
            Il2CppClassPointerStore<GizmoHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "GizmoHelper");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GizmoHelper>.NativeClassPtr);
            GizmoHelper.NativeMethodInfoPtr_ColorFromHex_Public_Static_Color_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GizmoHelper>.NativeClassPtr, 100663662);
            GizmoHelper.NativeMethodInfoPtr_DrawBox_Public_Static_Void_Transform_Color_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GizmoHelper>.NativeClassPtr, 100663663);
        }

        public GizmoHelper(System.IntPtr pointer) : base(pointer)
        {
        }

        // Methods
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 1248654, RefRangeEnd = 1248657, XrefRangeStart = 1248649, XrefRangeEnd = 1248654, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe UnityEngine.Color ColorFromHex(string hex)
        {
            // One stack slot holds the single argument pointer, and it lives only for this call.
            System.IntPtr* args = stackalloc System.IntPtr[1];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(hex);
            System.IntPtr exc;
            // The instance pointer is zero because the method is static.
            System.IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ColorFromHex_Public_Static_Color_String_0, System.IntPtr.Zero, (void**)args, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native method returns its Color as a boxed object; unboxing yields the struct's
            // address, and dereferencing it copies the value into a managed Color.
            return *(UnityEngine.Color*)(void*)IL2CPP.il2cpp_object_unbox(ptr);
        }
    }
}
