using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace ch.zentafen.Decal;

/// <summary>
/// Managed wrapper over the native DecalBase, the MonoBehaviour that every decal derives from and that
/// the change handlers pass to their callbacks.
/// </summary>
public class DecalBase : MonoBehaviour
{
    static DecalBase()
    {
        Il2CppClassPointerStore<DecalBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "DecalBase");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DecalBase>.NativeClassPtr);
    }

    /// <summary>
    /// Wraps an existing native object; no native constructor runs.
    /// </summary>
    public DecalBase(IntPtr pointer)
        : base(pointer)
    {
    }
}
