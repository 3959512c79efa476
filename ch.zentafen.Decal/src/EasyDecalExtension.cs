/*
 * Exposes a native IL2CPP component object to managed code by forwarding its lifecycle calls and
 * its AngularSpeed field into the native runtime. The static constructor must run first, because
 * it resolves the class, the field and one method handle per call, and every member below reads
 * those cached handles. Each call passes the native object behind this instance to
 * il2cpp_runtime_invoke with no arguments, then rethrows any native exception on the managed side.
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
    // ch.zentafen.Decal.EasyDecalExtension
    public unsafe class EasyDecalExtension : EasyDecal
    {
        // Fields
        private static readonly System.IntPtr NativeFieldInfoPtr_AngularSpeed;
        private static readonly System.IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_OnBecameVisible_Private_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_OnBecameInvisible_Private_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Update_Protected_Virtual_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        // Properties
        public float AngularSpeed
        {
            get
            {
                // The field's address is the native object's base address plus the offset reported
                // for AngularSpeed, and that offset is looked up again on every get and set rather
                // than cached.
                System.IntPtr fieldPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(EasyDecalExtension.NativeFieldInfoPtr_AngularSpeed));
                // Reads the four bytes at that address directly as a float; the runtime is not
                // invoked, so there is no exception check.
                return *(float*)fieldPtr;
            }
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(EasyDecalExtension.NativeFieldInfoPtr_AngularSpeed)) = value;
            }
        }

        // Constructors
        static EasyDecalExtension()
        {
            // The class pointer has to be stored first, because runtime class initialization and
            // every field and method lookup below take it as input.
            Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "EasyDecalExtension");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr);
            // Only the field handle is cached here; the property fetches the byte offset from it
            // at each access.
            EasyDecalExtension.NativeFieldInfoPtr_AngularSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr, "AngularSpeed");
            // These methods are found by metadata token, so each number has to match the loaded
            // ch.zentafen.Decal.dll.
            EasyDecalExtension.NativeMethodInfoPtr_Start_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr, 100663651);
            EasyDecalExtension.NativeMethodInfoPtr_OnBecameVisible_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr, 100663652);
            EasyDecalExtension.NativeMethodInfoPtr_OnBecameInvisible_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr, 100663653);
            EasyDecalExtension.NativeMethodInfoPtr_Update_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr, 100663654);
            EasyDecalExtension.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr, 100663655);
        }

        // Methods
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248418, XrefRangeEnd = 1248430, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override void Start()
        {
            // Fails early if this instance is not bound to a native object, before the virtual
            // lookup below uses the unchecked pointer.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            // Resolving through il2cpp_object_get_virtual_method picks the override on the
            // object's actual native class, so a native subclass's Start runs instead of this
            // class's; null args means no parameters.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Protected_Virtual_Void_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            // A non-zero exc means the native call threw, and it is turned into a managed
            // exception here.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public void OnBecameVisible()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            // The stored handle is invoked directly with no virtual lookup, so this exact native
            // method runs whatever the object's runtime class is.
            IL2CPP.il2cpp_runtime_invoke(EasyDecalExtension.NativeMethodInfoPtr_OnBecameVisible_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public void OnBecameInvisible()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            IL2CPP.il2cpp_runtime_invoke(EasyDecalExtension.NativeMethodInfoPtr_OnBecameInvisible_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248430, XrefRangeEnd = 1248440, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override void Update()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            // As in Start, the override is chosen from the native object's runtime class on every
            // call.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Update_Protected_Virtual_Void_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1248440, XrefRangeEnd = 1248444, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public EasyDecalExtension() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EasyDecalExtension>.NativeClassPtr))
        {
            System.IntPtr exc;
            // Runs the native constructor on the object that the chained constructor already
            // allocated with il2cpp_object_new.
            IL2CPP.il2cpp_runtime_invoke(EasyDecalExtension.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object without allocating one or running any native
        /// constructor; the parameterless constructor chains here.
        /// </summary>
        public EasyDecalExtension(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
