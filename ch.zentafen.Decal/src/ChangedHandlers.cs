/*
 * Wraps three native IL2CPP delegate types so managed code can create, combine, remove and (for
 * bake status) invoke decal change callbacks. Each type's static constructor finds its native
 * class by assembly, namespace and type name, stores it in Il2CppClassPointerStore, then resolves
 * method info pointers from that class by metadata token. Managed Action delegates of matching
 * signature convert implicitly through DelegateSupport.ConvertDelegate, and the + and - operators
 * go through Il2CppSystem.Delegate.Combine and Remove, casting the result back to the wrapper
 * type.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;

namespace ch.zentafen.Decal
{
    /// <summary>
    /// Handler taking the decal plus two ProjectionTechnique values, the invoked signature recorded
    /// in the field names below.
    /// </summary>
    public sealed class TechniqueChangedHandler : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Native method info for the delegate constructor, filled once by the static constructor.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_ProjectionTechnique_ProjectionTechnique_0;

        static TechniqueChangedHandler()
        {
            Il2CppClassPointerStore<TechniqueChangedHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "TechniqueChangedHandler");
            // Must run after the class pointer is stored on the previous line, because the token
            // lookup reads that pointer.
            NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TechniqueChangedHandler>.NativeClassPtr, 100663322);
            NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_ProjectionTechnique_ProjectionTechnique_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TechniqueChangedHandler>.NativeClassPtr, 100663323);
        }

        /// <summary>
        /// Wraps an already existing native delegate object; the base class keeps the pointer.
        /// </summary>
        public TechniqueChangedHandler(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Lets a managed lambda with the same three parameters be assigned wherever this native
        /// delegate type is expected.
        /// </summary>
        public static implicit operator TechniqueChangedHandler(Action<DecalBase, ProjectionTechnique, ProjectionTechnique> a) => DelegateSupport.ConvertDelegate<TechniqueChangedHandler>(a);

        public static TechniqueChangedHandler operator +(TechniqueChangedHandler a, TechniqueChangedHandler b) => Il2CppSystem.Delegate.Combine(a, b).Cast<TechniqueChangedHandler>();

        /// <summary>
        /// Delegate.Remove yields null when nothing is left in the invocation list, so the
        /// null-conditional cast passes that null through instead of casting it.
        /// </summary>
        public static TechniqueChangedHandler operator -(TechniqueChangedHandler a, TechniqueChangedHandler b) => Il2CppSystem.Delegate.Remove(a, b)?.Cast<TechniqueChangedHandler>();
    }
    /// <summary>
    /// Same layout as the technique handler, but the two trailing parameters are DeferredFlags.
    /// </summary>
    public sealed class DeferredFlagsChangedHandler : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_DeferredFlags_DeferredFlags_0;

        static DeferredFlagsChangedHandler()
        {
            Il2CppClassPointerStore<DeferredFlagsChangedHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "DeferredFlagsChangedHandler");
            NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DeferredFlagsChangedHandler>.NativeClassPtr, 100663324);
            NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_DeferredFlags_DeferredFlags_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DeferredFlagsChangedHandler>.NativeClassPtr, 100663325);
        }

        public DeferredFlagsChangedHandler(IntPtr pointer)
            : base(pointer)
        {
        }

        public static implicit operator DeferredFlagsChangedHandler(Action<DecalBase, DeferredFlags, DeferredFlags> a) => DelegateSupport.ConvertDelegate<DeferredFlagsChangedHandler>(a);

        public static DeferredFlagsChangedHandler operator +(DeferredFlagsChangedHandler a, DeferredFlagsChangedHandler b) => Il2CppSystem.Delegate.Combine(a, b).Cast<DeferredFlagsChangedHandler>();

        public static DeferredFlagsChangedHandler operator -(DeferredFlagsChangedHandler a, DeferredFlagsChangedHandler b) => Il2CppSystem.Delegate.Remove(a, b)?.Cast<DeferredFlagsChangedHandler>();
    }
    /// <summary>
    /// Handler taking only the decal, and the only one of the three with a managed Invoke wrapper.
    /// </summary>
    public sealed class BakeStatusChangedHandler : Il2CppSystem.MulticastDelegate
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

        private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_0;

        static BakeStatusChangedHandler()
        {
            Il2CppClassPointerStore<BakeStatusChangedHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "BakeStatusChangedHandler");
            NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BakeStatusChangedHandler>.NativeClassPtr, 100663326);
            NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BakeStatusChangedHandler>.NativeClassPtr, 100663327);
        }

        public BakeStatusChangedHandler(IntPtr pointer)
            : base(pointer)
        {
        }

        [CallerCount(0)]
        public unsafe void Invoke(DecalBase decal)
        {
            // Rejects a wrapper with no native object before any arguments are built.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            // One argument slot for the single decal parameter; a null decal is converted with the
            // non-NotNull variant and so travels as a zero pointer.
            void** args = stackalloc void*[1];
            *args = (void*)IL2CPP.Il2CppObjectBaseToPtr(decal);
            // Calls the native Invoke on this delegate; any native exception comes back through
            // the out parameter instead of unwinding.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            // Turns a non-zero native exception pointer into a thrown managed exception; a zero
            // pointer returns normally.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Converts a single-parameter managed Action into the native delegate so it can be
        /// combined with the operators below.
        /// </summary>
        public static implicit operator BakeStatusChangedHandler(Action<DecalBase> a) => DelegateSupport.ConvertDelegate<BakeStatusChangedHandler>(a);

        public static BakeStatusChangedHandler operator +(BakeStatusChangedHandler a, BakeStatusChangedHandler b) => Il2CppSystem.Delegate.Combine(a, b).Cast<BakeStatusChangedHandler>();

        public static BakeStatusChangedHandler operator -(BakeStatusChangedHandler a, BakeStatusChangedHandler b) => Il2CppSystem.Delegate.Remove(a, b)?.Cast<BakeStatusChangedHandler>();
    }
}
