/*
 * Exposes a native IL2CPP object of class MeshLink to managed code: its MeshFilters list can be
 * read and written, and its Unity lifecycle methods can be called. The static constructor finds
 * the native class, initializes it, and caches the field and method handles that every member
 * below relies on. C# runs the static constructor before any instance member is used. The property
 * reaches the field through the object pointer plus the runtime field offset. Each method calls
 * into native code through il2cpp_runtime_invoke and rethrows any native exception on the managed
 * side.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace ch.zentafen.Decal;

public class MeshLink : MonoBehaviour
{
    /// <summary>
    /// Native field handle. It is used only to ask the runtime for the MeshFilters offset inside
    /// the object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_MeshFilters;

    /// <summary>
    /// This handle and the ones below are method handles, filled once by the static constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    public unsafe Il2CppSystem.Collections.Generic.List<MeshFilter> MeshFilters
    {
        get
        {
            // The field address is the object base plus the runtime offset. For example, base
            // 0x1000 with offset 0x18 gives 0x1018.
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MeshFilters));
            IntPtr objectPointer = *(IntPtr*)fieldPtr;
            // A zero native reference comes back as null, so no wrapper is built around an empty
            // pointer.
            if (objectPointer != IntPtr.Zero)
            {
                // The pool supplies the managed wrapper for the native list pointer.
                return Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<MeshFilter>>(objectPointer);
            }
            return null;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
            // The store goes through the GC write barrier so the collector tracks the new
            // reference. A raw pointer write would skip that.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MeshFilters)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
        }
    }

    static MeshLink()
    {
        // The class is located by assembly file, namespace and type name. The handle lookups below
        // depend on this pointer being set.
        Il2CppClassPointerStore<MeshLink>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "MeshLink");
        // Native static initialization runs before any field or method handle is queried.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MeshLink>.NativeClassPtr);
        NativeFieldInfoPtr_MeshFilters = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MeshLink>.NativeClassPtr, "MeshFilters");
        // Methods are resolved by metadata token, so each handle is tied to the native metadata it
        // was read from.
        NativeMethodInfoPtr_Awake_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLink>.NativeClassPtr, 100663664);
        NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLink>.NativeClassPtr, 100663665);
        NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLink>.NativeClassPtr, 100663666);
        NativeMethodInfoPtr_OnDestroy_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLink>.NativeClassPtr, 100663667);
        NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLink>.NativeClassPtr, 100663668);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MeshLink>.NativeClassPtr, 100663669);
    }

    [CallerCount(23)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 23, XrefRangeStart = 0, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Awake()
    {
        // The returned pointer is discarded. The call runs only for its effect on this wrapper
        // before the invoke.
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr exception;
        // The virtual slot is looked up on the actual native object, so a native override of Awake
        // is the one that runs. No arguments are passed.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_Awake_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
        // A non-zero exception pointer from the native call is turned into a managed exception
        // here.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(23)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 23, XrefRangeStart = 0, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void OnEnable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr exception;
        // This uses the same virtual dispatch and exception path as Awake, with the OnEnable
        // handle.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(23)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 23, XrefRangeStart = 0, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void OnDisable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr exception;
        // This follows the same pattern as OnEnable, with the OnDisable handle.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(23)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 23, XrefRangeStart = 0, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void OnDestroy()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr exception;
        // This uses the same dispatch and exception rethrow, with the OnDestroy handle.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_OnDestroy_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(23)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 23, XrefRangeStart = 0, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Start()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr exception;
        // This uses the same dispatch and exception rethrow, with the Start handle.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(6)]
    [CachedScanResults(RefRangeStart = 137, RefRangeEnd = 143, XrefRangeStart = 137, XrefRangeEnd = 143, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe MeshLink()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MeshLink>.NativeClassPtr))
    {
        // By this point the chained constructor has allocated a fresh native object of this class
        // and wrapped it.
        IntPtr exception;
        // The native constructor is invoked directly by handle, with no virtual lookup, so the
        // constructor of this exact class runs on the new object.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// This wraps an existing native object. It allocates nothing and does not run the native
    /// constructor.
    /// </summary>
    public MeshLink(IntPtr pointer)
        : base(pointer)
    {
    }
}
