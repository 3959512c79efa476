/*
 * Wraps a native IL2CPP subclass of MeshLink that holds a list of SkinnedMeshRenderer components.
 * It exposes that list as a property and forwards Start and construction to the native runtime.
 * The static constructor resolves the field and method handles once. The SkinnedMeshes accessors
 * address the native field at its runtime offset, and Start dispatches through the object's
 * virtual table.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;


namespace ch.zentafen.Decal;

public class SkinnedMeshLink : MeshLink
{
    /// <summary>
    /// Handle of the native SkinnedMeshes field. Both accessors use it to look up the field's
    /// offset.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_SkinnedMeshes;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe Il2CppSystem.Collections.Generic.List<SkinnedMeshRenderer> SkinnedMeshes
    {
        get
        {
            // Reads the raw list pointer at this object's address plus the field offset. A zero
            // pointer becomes null rather than an empty list.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SkinnedMeshes);
            IntPtr objectPointer = *(IntPtr*)fieldPtr;
            if (objectPointer == IntPtr.Zero)
            {
                return null;
            }
            return Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<SkinnedMeshRenderer>>(objectPointer);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through the GC write barrier so the collector tracks the new list. Assigning
            // null stores a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SkinnedMeshes), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(23)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 23, XrefRangeStart = 0, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void Start()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // The virtual lookup picks the most derived native Start for this object's actual class.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248762, XrefRangeEnd = 1248771, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SkinnedMeshLink()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SkinnedMeshLink>.NativeClassPtr))
    {
        // The chained constructor has allocated the native object. This call runs its native
        // parameterless constructor and rethrows any native exception.
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Used for objects that already exist natively. No native constructor runs.
    /// </summary>
    public SkinnedMeshLink(IntPtr pointer)
        : base(pointer)
    {
    }

    static SkinnedMeshLink()
    {
        // The class is found by assembly, namespace and name, then initialized before its field
        // and method handles are read.
        Il2CppClassPointerStore<SkinnedMeshLink>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "SkinnedMeshLink");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SkinnedMeshLink>.NativeClassPtr);
        NativeFieldInfoPtr_SkinnedMeshes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SkinnedMeshLink>.NativeClassPtr, "SkinnedMeshes");
        // Both method handles are found by metadata token within this class.
        NativeMethodInfoPtr_Start_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SkinnedMeshLink>.NativeClassPtr, 100663674);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SkinnedMeshLink>.NativeClassPtr, 100663675);
    }
}
