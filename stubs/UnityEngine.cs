// Stand-in for the game's UnityEngine proxy assemblies. The engine is a host and is not rebuilt: its
// objects are plain (IntPtr) wrappers bound to the engine classes that the host stand-in (Game.cs)
// defines, with no members of their own, and its value types are blittable structs of floats.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    /// <summary>
    /// Unlike the generated proxy, whose static constructor binds the native class pointer, this
    /// stub has none, so Il2CppClassPointerStore&lt;MonoBehaviour&gt;.NativeClassPtr stays zero.
    /// </summary>
    public class MonoBehaviour : Il2CppSystem.Object
    {
        public MonoBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Material : Il2CppSystem.Object
    {
        static Material()
        {
            Il2CppClassPointerStore<Material>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Material");
        }

        public Material(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Transform : Il2CppSystem.Object
    {
        static Transform()
        {
            Il2CppClassPointerStore<Transform>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Transform");
        }

        public Transform(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Mesh : Il2CppSystem.Object
    {
        static Mesh()
        {
            Il2CppClassPointerStore<Mesh>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Mesh");
        }

        public Mesh(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Camera : Il2CppSystem.Object
    {
        static Camera()
        {
            Il2CppClassPointerStore<Camera>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Camera");
        }

        public Camera(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Collider : Il2CppSystem.Object
    {
        static Collider()
        {
            Il2CppClassPointerStore<Collider>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Collider");
        }

        public Collider(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class SkinnedMeshRenderer : Il2CppSystem.Object
    {
        static SkinnedMeshRenderer()
        {
            Il2CppClassPointerStore<SkinnedMeshRenderer>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "SkinnedMeshRenderer");
        }

        public SkinnedMeshRenderer(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class MeshFilter : Il2CppSystem.Object
    {
        static MeshFilter()
        {
            Il2CppClassPointerStore<MeshFilter>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "MeshFilter");
        }

        public MeshFilter(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class GameObject : Il2CppSystem.Object
    {
        static GameObject()
        {
            Il2CppClassPointerStore<GameObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject");
        }

        public GameObject(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public struct Vector2
    {
        public float x, y;
    }

    /// <summary>
    /// Three floats, 12 bytes: MathPlane's layout depends on it.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;
    }

    public struct Vector4
    {
        public float x, y, z, w;
    }

    public struct Quaternion
    {
        public float x, y, z, w;
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public struct Plane
    {
        public Vector3 normal;
        public float distance;
    }
}
