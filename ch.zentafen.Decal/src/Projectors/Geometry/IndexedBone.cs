using System;
using Il2CppInterop.Runtime;

namespace ch.zentafen.Decal.Projectors.Geometry;

/// <summary>
/// Managed wrapper over the native IndexedBone, one entry of SkinnedMeshCutter.indexedBones.
/// </summary>
public class IndexedBone : Il2CppSystem.Object
{
    static IndexedBone()
    {
        Il2CppClassPointerStore<IndexedBone>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors.Geometry", "IndexedBone");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IndexedBone>.NativeClassPtr);
    }

    /// <summary>
    /// Wraps an existing native object; no native constructor runs.
    /// </summary>
    public IndexedBone(IntPtr pointer)
        : base(pointer)
    {
    }
}
