using System;
using Il2CppInterop.Runtime;

namespace ch.zentafen.Decal;

/// <summary>
/// Managed wrapper over the native EasyDecal, the decal component that EasyDecalExtension extends.
/// </summary>
public class EasyDecal : DecalBase
{
    private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Protected_Virtual_New_Void_0;

    static EasyDecal()
    {
        Il2CppClassPointerStore<EasyDecal>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "EasyDecal");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EasyDecal>.NativeClassPtr);
        // The metadata tokens of these two methods are not known, so they are found by name: no
        // arguments, no result.
        NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<EasyDecal>.NativeClassPtr, false, "Start", "System.Void");
        NativeMethodInfoPtr_Update_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<EasyDecal>.NativeClassPtr, false, "Update", "System.Void");
    }

    public virtual unsafe void Start()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        // Resolved on the runtime object, so a native subclass override runs instead of this body.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public virtual unsafe void Update()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Update_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object; no native constructor runs.
    /// </summary>
    public EasyDecal(IntPtr pointer)
        : base(pointer)
    {
    }
}
