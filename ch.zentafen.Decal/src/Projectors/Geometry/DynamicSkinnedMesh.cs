using System;
using Il2CppInterop.Runtime;

namespace ch.zentafen.Decal.Projectors.Geometry;

/// <summary>
/// Managed wrapper over the native DynamicSkinnedMesh, the skinned mesh that SkinnedMeshCutter cuts.
/// </summary>
public class DynamicSkinnedMesh : Il2CppSystem.Object
{
    static DynamicSkinnedMesh()
    {
        Il2CppClassPointerStore<DynamicSkinnedMesh>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors.Geometry", "DynamicSkinnedMesh");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DynamicSkinnedMesh>.NativeClassPtr);
    }

    /// <summary>
    /// Wraps an existing native object; no native constructor runs.
    /// </summary>
    public DynamicSkinnedMesh(IntPtr pointer)
        : base(pointer)
    {
    }
}
