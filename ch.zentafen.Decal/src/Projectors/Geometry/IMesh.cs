/*
 * Wraps a native IL2CPP object as a managed IMesh, so code can reach it through a raw pointer.
 */
using System;

namespace ch.zentafen.Decal.Projectors.Geometry
{
    public class IMesh : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        static IMesh()
        {
            // Finds the native class by assembly, namespace and name, and stores it for all IMesh
            // wrappers.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<IMesh>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors.Geometry", "IMesh");
        }
        /// <summary>
        /// The base class keeps the given native pointer.
        /// </summary>
        public IMesh(nint pointer) : base(pointer)
        {
        }
    }
}
