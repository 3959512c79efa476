/*
 * Calls a generic static native method that builds a list for a type argument T, and returns that
 * list to managed code. A generic native method must be instantiated separately for each T, so the
 * nested store class builds and caches one method pointer per T on first use, and GetAllEnums
 * invokes that pointer.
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
    // ch.zentafen.Decal.EnumHelper
    public class EnumHelper : Il2CppSystem.Object
    {
        // Fields
        private static readonly System.IntPtr NativeMethodInfoPtr_GetAllEnums_Public_Static_List_1_T_0;

        // Constructors
        static EnumHelper()
        {
            Il2CppClassPointerStore<EnumHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "EnumHelper");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EnumHelper>.NativeClassPtr);
            EnumHelper.NativeMethodInfoPtr_GetAllEnums_Public_Static_List_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnumHelper>.NativeClassPtr, 100663661);
        }

        // Methods
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 1248647, RefRangeEnd = 1248649, XrefRangeStart = 1248574, XrefRangeEnd = 1248647, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe Il2CppSystem.Collections.Generic.List<T> GetAllEnums<T>() where T : new()
        {
            System.IntPtr exc;
            // The call is static, so no instance pointer is passed, and it uses the pointer
            // instantiated for this T rather than the open generic handle stored on the outer
            // class.
            System.IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_GetAllEnums_Public_Static_List_1_T_0<T>.Pointer, System.IntPtr.Zero, null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero result becomes null; any other result is wrapped through the object pool.
            return (ptr == System.IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<T>>(ptr);
        }

        public EnumHelper(System.IntPtr pointer) : base(pointer)
        {
        }

        private sealed class MethodInfoStoreGeneric_GetAllEnums_Public_Static_List_1_T_0<T>
        {
            /// <summary>
            /// Built once per type T on first access: the open method handle becomes a reflection
            /// MethodInfo, is closed over T's native type with MakeGenericMethod, and is turned
            /// back into a native method pointer. This relies on Il2CppClassPointerStore&lt;T&gt;
            /// already holding T's native class.
            /// </summary>
            internal static System.IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(
                IL2CPP.Il2CppObjectBaseToPtrNotNull(
                    new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(EnumHelper.NativeMethodInfoPtr_GetAllEnums_Public_Static_List_1_T_0, Il2CppClassPointerStore<EnumHelper>.NativeClassPtr))
                        .MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
                        {
                            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
                        }))));
        }
    }
}
