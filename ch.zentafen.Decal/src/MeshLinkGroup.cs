/*
 * Exposes a native IL2CPP MonoBehaviour to managed code. Each member forwards to the runtime
 * through handles that the static constructor resolves once, by assembly, namespace and class
 * name, by field name and by method token. The Links property reads and writes the native object's
 * field directly at its runtime offset. Start, Clear and Initialize each invoke the matching
 * native method on this object's pointer and turn a returned native exception into a managed one.
 * C# runs the static constructor on first use of the type, so the handles are set before any
 * member needs them.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;


namespace ch.zentafen.Decal;

public class MeshLinkGroup : MonoBehaviour
{
    /// <summary>
    /// Handle of the native Links field. Its byte offset inside the object is looked up again on
    /// every get and set rather than stored.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Links;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe Il2CppSystem.Collections.Generic.List<MeshLink> Links
    {
        get
        {
            // The object's address plus the field offset gives the slot that holds the list
            // pointer. A zero pointer is returned as null, not wrapped.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Links);
            IntPtr objectPointer = *(IntPtr*)fieldPtr;
            if (objectPointer == IntPtr.Zero)
            {
                return null;
            }
            // Il2CppObjectPool supplies the managed wrapper for the native list pointer.
            return Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<MeshLink>>(objectPointer);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier rather than a raw pointer write, so the
            // collector sees the new reference. A null value is passed as a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Links), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248683, XrefRangeEnd = 1248690, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Start()
    {
        // The result is discarded. The call only throws when this wrapper has no native object
        // behind it.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // Start is resolved through the object's virtual table, so a native override, such as the
        // one in SkinnedMeshLink, runs in place of this class's version.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        // A native exception comes back in exc and is rethrown here as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248690, XrefRangeEnd = 1248707, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Clear()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // Clear and Initialize call their method handle directly with no arguments and no virtual
        // lookup.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248707, XrefRangeEnd = 1248753, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Initialize()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248753, XrefRangeEnd = 1248762, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe MeshLinkGroup()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr))
    {
        // The chained constructor has already allocated a native object of this class. This call
        // runs the native parameterless constructor on it, and a native exception is rethrown.
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object given by its pointer. No native constructor runs.
    /// </summary>
    public MeshLinkGroup(IntPtr pointer)
        : base(pointer)
    {
    }

    static MeshLinkGroup()
    {
        // The class handle is kept per type in Il2CppClassPointerStore, and the parameterless
        // constructor allocates from it.
        Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "MeshLinkGroup");
        // The native class is initialized before the field and method handles are taken from it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr);
        NativeFieldInfoPtr_Links = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr, "Links");
        // The methods are found by metadata token in this class rather than by name.
        NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr, 100663670);
        NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr, 100663671);
        NativeMethodInfoPtr_Initialize_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr, 100663672);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLinkGroup>.NativeClassPtr, 100663673);
    }
}
