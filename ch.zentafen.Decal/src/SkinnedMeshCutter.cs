/*
 * Lets managed code drive a native IL2CPP skinned-mesh cutter object. The static constructor
 * resolves the class, field and method handles once. The indexedBones property then reads and
 * writes the field straight in native memory at its runtime offset. The EasyDecal constructor
 * allocates a fresh native instance and runs its native constructor, while the pointer constructor
 * adopts an existing native object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using ch.zentafen.Decal.Projectors.Geometry;
namespace ch.zentafen.Decal {
public class SkinnedMeshCutter : MeshCutter<DynamicSkinnedMesh> {
    private static readonly IntPtr NativeFieldInfoPtr_indexedBones;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_EasyDecal_0;

    private static readonly IntPtr NativeMethodInfoPtr_Cut_Protected_Virtual_Void_Int32_Int32_SByte_MathPlane_0;

    private static readonly IntPtr NativeMethodInfoPtr_LerpBoneWeights_Private_BoneWeight_BoneWeight_BoneWeight_Single_0;

    public unsafe Il2CppReferenceArray<IndexedBone> indexedBones
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field is read at the object's address plus the offset the runtime reports for
            // indexedBones, so the field layout is never hard-coded here.
            IntPtr value = *(IntPtr*)(void*)((IntPtr)objectPointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_indexedBones));
            Il2CppReferenceArray<IndexedBone> il2CppReferenceArray;
            // A zero pointer means the native field holds nothing, and it maps to null rather than
            // to an empty array wrapper.
            if (value == IntPtr.Zero)
            {
                il2CppReferenceArray = null;
            }
            else
            {
                // The pool supplies the managed wrapper for the native array pointer.
                il2CppReferenceArray = Il2CppObjectPool.Get<Il2CppReferenceArray<IndexedBone>>(value);
            }
            return il2CppReferenceArray;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the garbage collector's write barrier so the runtime tracks
            // the new reference held by this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_indexedBones)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1250787, RefRangeEnd = 1250788, XrefRangeStart = 1250728, XrefRangeEnd = 1250787, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SkinnedMeshCutter(EasyDecal parent)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SkinnedMeshCutter>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The parent is passed as the native constructor's single argument.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(parent);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_EasyDecal_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
        // An exception reported by the native constructor through exc is rethrown here as a
        // managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Only records the given native pointer and runs no native constructor.
    /// </summary>
    public SkinnedMeshCutter(IntPtr pointer)
        : base(pointer)
    {
    }

    static SkinnedMeshCutter()
    {
        Il2CppClassPointerStore<SkinnedMeshCutter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "SkinnedMeshCutter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SkinnedMeshCutter>.NativeClassPtr);
        NativeFieldInfoPtr_indexedBones = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SkinnedMeshCutter>.NativeClassPtr, "indexedBones");
        // Methods are looked up by metadata token, not by name, and the handles for Cut and
        // LerpBoneWeights are resolved alongside the constructor's.
        NativeMethodInfoPtr__ctor_Public_Void_EasyDecal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SkinnedMeshCutter>.NativeClassPtr, 100663816);
        NativeMethodInfoPtr_Cut_Protected_Virtual_Void_Int32_Int32_SByte_MathPlane_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SkinnedMeshCutter>.NativeClassPtr, 100663817);
        NativeMethodInfoPtr_LerpBoneWeights_Private_BoneWeight_BoneWeight_BoneWeight_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SkinnedMeshCutter>.NativeClassPtr, 100663818);
    }
}
}
