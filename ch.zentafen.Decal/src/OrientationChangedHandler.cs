/*
 * Wraps a native IL2CPP multicast delegate that takes a DecalBase and an OrientationChange, so
 * managed code can create, combine and remove such handlers. The static constructor resolves the
 * native class and method pointers once. The implicit conversion turns a managed Action into this
 * delegate, and the + and - operators go through the runtime's Delegate.Combine and Remove, then
 * cast back to this type.
 */
namespace ch.zentafen.Decal;

public sealed class OrientationChangedHandler : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_OrientationChange_0;
    
    static OrientationChangedHandler()
    {
        // The class pointer is stored first because the two method lookups below read it from the
        // same store.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ch.zentafen.Decal.OrientationChangedHandler>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "OrientationChangedHandler");
        ch.zentafen.Decal.OrientationChangedHandler.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ch.zentafen.Decal.OrientationChangedHandler>.NativeClassPtr, 100663320);
        ch.zentafen.Decal.OrientationChangedHandler.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_DecalBase_OrientationChange_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ch.zentafen.Decal.OrientationChangedHandler>.NativeClassPtr, 100663321);
    }
    
    /// <summary>
    /// Wraps an existing native delegate object given by its pointer.
    /// </summary>
    public OrientationChangedHandler(System.IntPtr pointer) : base(pointer)
    {
    }
    
    public static implicit operator OrientationChangedHandler(System.Action<ch.zentafen.Decal.DecalBase, ch.zentafen.Decal.OrientationChange> a)
    {
        return Il2CppInterop.Runtime.DelegateSupport.ConvertDelegate<ch.zentafen.Decal.OrientationChangedHandler>(a);
    }
    
    public static OrientationChangedHandler operator +(OrientationChangedHandler a, OrientationChangedHandler b)
    {
        return Il2CppSystem.Delegate.Combine(a, b).Cast<ch.zentafen.Decal.OrientationChangedHandler>();
    }
    
    public static OrientationChangedHandler operator -(OrientationChangedHandler a, OrientationChangedHandler b)
    {
        Il2CppSystem.Delegate val = Il2CppSystem.Delegate.Remove(a, b);
        OrientationChangedHandler result = null;
        // Remove gives null when no handler remains, for example after removing the only one, so
        // null is returned without casting.
        if (val != null)
        {
            result = val.Cast<ch.zentafen.Decal.OrientationChangedHandler>();
        }
        return result;
    }
}
