/*
 * Exposes managed proxies for three native types in the ch.zentafen.Decal assembly: BaseMask, its
 * subclass DynamicMask, and the MeshTransform value type. Each type's static constructor resolves
 * the native class, runs its class initialization and caches field and method handles, and every
 * later member depends on those handles. Method members turn `this` and any arguments into native
 * pointers, call il2cpp_runtime_invoke, rethrow any native exception, and wrap returned object
 * pointers through Il2CppObjectPool, mapping a zero pointer to null. Field properties read or
 * write native memory directly, either at an instance field's offset or through a static field
 * slot.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace ch.zentafen.Decal
{
    /// <summary>
    /// Holds no managed state of its own; every member forwards to the native BaseMask object or
    /// class through the handles cached in the static constructor.
    /// </summary>
    public class BaseMask : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Runs the native static getter rather than reading the field slot, so it can differ from
        /// the maskMaterial property below, which reads the static field directly.
        /// </summary>
        public static unsafe UnityEngine.Material MaskMaterial
        {
            [Il2CppInterop.Common.Attributes.CallerCount(4)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1248807, RefRangeEnd = 1248811, XrefRangeStart = 1248771, XrefRangeEnd = 1248807, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default(IntPtr);
                // A static call passes IntPtr.Zero as the instance and null as the argument array,
                // since the getter takes no parameters.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MaskMaterial_Protected_Static_get_Material_0, IntPtr.Zero, null, out exc);
                // A non-zero exc is rethrown as a managed exception here, so the result is never
                // wrapped after a native failure.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result != 0) ? Il2CppObjectPool.Get<UnityEngine.Material>(result) : null;
            }
        }
        /// <summary>
        /// Dispatches virtually: the native method is looked up on the object's runtime class, so a
        /// DynamicMask instance runs its own native Start even when called through a BaseMask
        /// reference.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe void Start()
        {
            // The returned pointer is discarded; this call only serves as a null check on the
            // wrapped object before the virtual lookup.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        /// <summary>
        /// Uses the same virtual-dispatch pattern as Start, so a subclass's native override of
        /// Initialize, if present, is the one that runs.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(23)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 23, XrefRangeStart = 0, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Initialize()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Initialize_Public_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        /// <summary>
        /// Allocates a new native BaseMask object first, then runs the native parameterless
        /// constructor on it, so both steps happen before the managed wrapper is used.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(6)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 137, RefRangeEnd = 143, XrefRangeStart = 137, XrefRangeEnd = 143, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe BaseMask() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseMask>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // Without this call, the native fields would keep the values the allocation left them
            // with, and no native constructor logic would run.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        /// <summary>
        /// Wraps a native object that already exists without running any native constructor, for
        /// example when Il2CppObjectPool wraps a pointer returned from native code.
        /// </summary>
        public BaseMask(IntPtr pointer)
            : base(pointer)
        {
        }
        static BaseMask()
        {
            // The class pointer must be stored first, because every field and method lookup below
            // takes it as input.
            Il2CppClassPointerStore<BaseMask>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "BaseMask");
            // Triggers native static initialization of the class before any of its static fields
            // or methods are used through these handles.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BaseMask>.NativeClassPtr);
            NativeFieldInfoPtr_maskMaterial = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BaseMask>.NativeClassPtr, "maskMaterial");
            // Methods are resolved by metadata token, while fields are resolved by name.
            NativeMethodInfoPtr_get_MaskMaterial_Protected_Static_get_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseMask>.NativeClassPtr, 100663676);
            NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseMask>.NativeClassPtr, 100663677);
            NativeMethodInfoPtr_Initialize_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseMask>.NativeClassPtr, 100663678);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseMask>.NativeClassPtr, 100663679);
        }
        private static readonly IntPtr NativeFieldInfoPtr_maskMaterial;
        /// <summary>
        /// Reads and writes the native static field slot directly, so no native getter or setter
        /// logic runs.
        /// </summary>
        public unsafe static UnityEngine.Material maskMaterial
        {
            get
            {
                IntPtr value = default(IntPtr);
                // The native call copies the pointer-sized slot into the local value, which is
                // then wrapped or turned into null if it is zero.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_maskMaterial, &value);
                return (value != 0) ? Il2CppObjectPool.Get<UnityEngine.Material>(value) : null;
            }
            set
            {
                // A null value becomes a zero pointer, which clears the native static field.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_maskMaterial, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// Each handle is assigned once in the static constructor and is read-only after that; a
        /// member that uses a handle relies on the static constructor having finished.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_MaskMaterial_Protected_Static_get_Material_0;
        private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Virtual_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
    }
    /// <summary>
    /// Subclass of BaseMask that adds native lifecycle hooks, a list of skinned mesh renderers, and
    /// a static Material predicate.
    /// </summary>
    public class DynamicMask : BaseMask
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248811, XrefRangeEnd = 1248815, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void Start()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248815, XrefRangeEnd = 1248816, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void OnEnable()
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248816, XrefRangeEnd = 1248817, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void OnDestroy()
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void OnDisable()
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(6)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 137, RefRangeEnd = 143, XrefRangeStart = 137, XrefRangeEnd = 143, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe DynamicMask() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248884, XrefRangeEnd = 1248890, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe bool _InjectMaskPass_b__0(UnityEngine.Material m)
        {
            // A one-element stack buffer serves as the native argument array, and its single slot
            // holds the material pointer.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(m);
            IntPtr exc = default(IntPtr);
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__InjectMaskPass_b__0_Private_Static_Boolean_Material_0, IntPtr.Zero, (void**)ptr, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The runtime returns the bool boxed as an object, so it is unboxed and its payload is
            // read as a bool.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(value);
        }
        public DynamicMask(IntPtr pointer)
            : base(pointer)
        {
        }
        /// <summary>
        /// Accesses the native instance field directly at its offset inside the object.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.IList<UnityEngine.SkinnedMeshRenderer> skinnedMeshRenderers
        {
            get
            {
                // The field address is the object base plus the field offset; for example, an
                // offset of 0x20 on an object at address B reads the pointer stored at B+0x20.
                IntPtr fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_skinnedMeshRenderers));
                IntPtr objectPointer = *(IntPtr*)fieldPtr;
                // The pointer is wrapped through the pool as an interface proxy, and a zero
                // pointer gives null.
                return (objectPointer != 0) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IList<UnityEngine.SkinnedMeshRenderer>>(objectPointer) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The reference is stored through the GC write barrier rather than a raw memory
                // write, so the native collector records the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_skinnedMeshRenderers)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        private static readonly IntPtr NativeFieldInfoPtr_skinnedMeshRenderers;
        /// <summary>
        /// The wrapper name differs from the native field, which is resolved by its native name in
        /// the static constructor; the field holds a Predicate&lt;Material&gt;.
        /// </summary>
        public unsafe static Il2CppSystem.Predicate<UnityEngine.Material> field_Private_Static_Predicate_1_Material_0
        {
            get
            {
                IntPtr value = default(IntPtr);
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_field_Private_Static_Predicate_1_Material_0, &value);
                return (value != 0) ? Il2CppObjectPool.Get<Il2CppSystem.Predicate<UnityEngine.Material>>(value) : null;
            }
            set
            {
                // Writes the delegate's native pointer into the static slot; null stores zero.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_field_Private_Static_Predicate_1_Material_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        private static readonly IntPtr NativeFieldInfoPtr_field_Private_Static_Predicate_1_Material_0;
        private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnDisable_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_InjectMaskPasses_Private_Void_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_InjectMaskPass_Private_Void_SkinnedMeshRenderer_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__InjectMaskPass_b__0_Private_Static_Boolean_Material_0;
        static DynamicMask()
        {
            Il2CppClassPointerStore<DynamicMask>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "DynamicMask");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr);
            NativeFieldInfoPtr_skinnedMeshRenderers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, "skinnedMeshRenderers");
            // The managed property name and the native field name differ, so this string is the
            // only link between them, and renaming it breaks the lookup.
            NativeFieldInfoPtr_field_Private_Static_Predicate_1_Material_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, "CS$<>9__CachedAnonymousMethodDelegate1");
            NativeMethodInfoPtr_Start_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663680);
            NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663681);
            NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663682);
            NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663683);
            NativeMethodInfoPtr_InjectMaskPasses_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663684);
            NativeMethodInfoPtr_InjectMaskPass_Private_Void_SkinnedMeshRenderer_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663685);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663686);
            NativeMethodInfoPtr__InjectMaskPass_b__0_Private_Static_Boolean_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicMask>.NativeClassPtr, 100663687);
        }
    }
    /// <summary>
    /// Proxy for a native value type holding a Transform and a Mesh reference; instances are boxed
    /// native objects accessed by pointer.
    /// </summary>
    [System.Serializable]
    public sealed class MeshTransform : Il2CppSystem.ValueType
    {
        public MeshTransform(IntPtr pointer)
            : base(pointer)
        {
        }
        /// <summary>
        /// Allocates a native instance with no native constructor call, unlike BaseMask and
        /// DynamicMask, so the Transform and Mesh fields keep whatever values the allocation gave
        /// them.
        /// </summary>
        public MeshTransform() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MeshTransform>.NativeClassPtr))
        {
        }
        public unsafe UnityEngine.Transform Transform
        {
            get
            {
                // Reads the Transform reference stored at the field's offset from the object
                // pointer; a zero pointer gives null.
                IntPtr fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Transform));
                IntPtr objectPointer = *(IntPtr*)fieldPtr;
                return (objectPointer != 0) ? Il2CppObjectPool.Get<UnityEngine.Transform>(objectPointer) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores the Transform reference through the GC write barrier, as the instance
                // setters in DynamicMask do.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Transform)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public unsafe UnityEngine.Mesh Mesh
        {
            get
            {
                // Reads the Mesh reference in the same way as the Transform property.
                IntPtr fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Mesh));
                IntPtr objectPointer = *(IntPtr*)fieldPtr;
                return (objectPointer != 0) ? Il2CppObjectPool.Get<UnityEngine.Mesh>(objectPointer) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Mesh)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// Resolves only the class and its two fields, because this type has no native methods
        /// wrapped here.
        /// </summary>
        static MeshTransform()
        {
            Il2CppClassPointerStore<MeshTransform>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "MeshTransform");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MeshTransform>.NativeClassPtr);
            NativeFieldInfoPtr_Transform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MeshTransform>.NativeClassPtr, "Transform");
            NativeFieldInfoPtr_Mesh = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MeshTransform>.NativeClassPtr, "Mesh");
        }
        private static readonly IntPtr NativeFieldInfoPtr_Transform;
        private static readonly IntPtr NativeFieldInfoPtr_Mesh;
    }
}
