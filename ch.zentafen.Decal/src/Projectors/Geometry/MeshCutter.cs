using System;
using Il2CppInterop.Runtime;

namespace ch.zentafen.Decal.Projectors.Geometry;

/// <summary>
/// Managed wrapper over the native generic MeshCutter`1, the mesh processor that cuts meshes of type T.
/// </summary>
public class MeshCutter<T> : Il2CppSystem.Object
{
    static MeshCutter()
    {
        Il2CppClassPointerStore<MeshCutter<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors.Geometry", "MeshCutter`1");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MeshCutter<T>>.NativeClassPtr);
    }

    /// <summary>
    /// Wraps an existing native object; no native constructor runs.
    /// </summary>
    public MeshCutter(IntPtr pointer)
        : base(pointer)
    {
    }
}
