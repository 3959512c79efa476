/*
 * Exposes a mesh-data object that lives in the IL2CPP runtime to managed code as lists of
 * vertices, normals, tangents, vertex colors, triangle indices and two UV sets. The static
 * constructor first resolves the native class, then field handles by name and method handles by
 * token, and every other member depends on those handles. The capitalized properties reach the
 * data by invoking native getter methods through il2cpp_runtime_invoke. The lowercase properties
 * read and write the native fields directly at offsets queried from the runtime. Both paths turn a
 * zero pointer into null and otherwise return a pooled managed wrapper for the native list.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Object = Il2CppSystem.Object;

namespace ch.zentafen.Decal.Projectors.Geometry
{
    /// <summary>
    /// A wrapper instance holds only a pointer to its native object. The parameterless constructor
    /// allocates a new native object, while the IntPtr constructor adopts one that already exists.
    /// </summary>
    public class SimpleMesh : Object
    {
        /// <summary>
        /// Goes through the native getter method instead of the vertices field, so whatever that
        /// method does runs in the runtime.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.Generic.List<Vector3> Vertices
        {
            [CallerCount(11)]
            [CachedScanResults(RefRangeStart = 548225, RefRangeEnd = 548236, XrefRangeStart = 548225, XrefRangeEnd = 548236, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // The returned pointer is discarded; the call only makes the getter fail on a
                // wrapper without a native object before anything is invoked.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The arguments pointer is null because the getter takes no parameters. A native
                // exception is not thrown here but reported through exc.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Vertices_Public_Virtual_Final_New_get_List_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                // A nonzero exc means the native getter threw, so it is rethrown as a managed
                // Il2CppException instead of returning an unusable result.
                if (exc != IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
                // A zero result means the native getter returned null. Otherwise the pointer is
                // looked up in the object pool to get a managed List wrapper.
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector3>>(result);
            }
        }

        /// <summary>
        /// Same invoke, exception and null pattern as Vertices, but it calls the normals getter
        /// handle.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.Generic.List<Vector3> Normals
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Normals_Public_Virtual_Final_New_get_List_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                if (exc != IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector3>>(result);
            }
        }

        /// <summary>
        /// Returns four-component tangents through the tangents getter handle, with the same error
        /// and null handling as Vertices.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.Generic.List<Vector4> Tangents
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Tangents_Public_Virtual_Final_New_get_List_1_Vector4_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                if (exc != IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector4>>(result);
            }
        }

        /// <summary>
        /// Returns per-vertex Color values through its own native getter handle; a zero pointer
        /// yields null.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.Generic.List<Color> VertexColors
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_VertexColors_Public_Virtual_Final_New_get_List_1_Color_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                if (exc != IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Color>>(result);
            }
        }

        /// <summary>
        /// Returns the triangle index list through the native getter; a zero result becomes null.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.Generic.List<int> TriangleIndices
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TriangleIndices_Public_Virtual_Final_New_get_List_1_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                if (exc != IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<int>>(result);
            }
        }

        /// <summary>
        /// Invokes the UV getter handle, which has no parameters. The class has two UV fields, uv
        /// and uv2, and this getter is the only method handle that returns UV data.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.Generic.List<Vector2> UV
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_UV_Public_Virtual_Final_New_get_List_1_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                if (exc != IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector2>>(result);
            }
        }

        /// <summary>
        /// Field handles are set once in the static constructor. Every field access asks the
        /// runtime for the offset again instead of storing it.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_uv;
        private static readonly IntPtr NativeFieldInfoPtr_uv2;
        private static readonly IntPtr NativeFieldInfoPtr_vertices;
        private static readonly IntPtr NativeFieldInfoPtr_normals;
        private static readonly IntPtr NativeFieldInfoPtr_tangents;
        private static readonly IntPtr NativeFieldInfoPtr_vertexColors;
        private static readonly IntPtr NativeFieldInfoPtr_triangleIndices;
        /// <summary>
        /// Method handles for the six getters, looked up by token in the static constructor and
        /// passed to il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_Vertices_Public_Virtual_Final_New_get_List_1_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Normals_Public_Virtual_Final_New_get_List_1_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Tangents_Public_Virtual_Final_New_get_List_1_Vector4_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_VertexColors_Public_Virtual_Final_New_get_List_1_Color_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_TriangleIndices_Public_Virtual_Final_New_get_List_1_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_UV_Public_Virtual_Final_New_get_List_1_Vector2_0;
        /// <summary>
        /// Handle for the native parameterless constructor, which the managed parameterless
        /// constructor runs after allocation.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        // Constructors
        [CachedScanResults(RefRangeStart = 1250727, RefRangeEnd = 1250728, XrefRangeStart = 1250683, XrefRangeEnd = 1250727, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(1)]
        public unsafe SimpleMesh() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr))
        {
            // il2cpp_object_new only allocates the object. This invoke runs the native constructor
            // body on it, and a native exception is rethrown as Il2CppException.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            if (exc != IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or running any native constructor.
        /// </summary>
        public SimpleMesh(IntPtr pointer) : base(pointer)
        {
        }

        // Static constructor
        static SimpleMesh()
        {
            // The class pointer has to be stored first, because every following field and method
            // lookup passes it.
            Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors.Geometry", "SimpleMesh");
            // Runs the class's native static initialization before any of its fields or methods
            // are used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr);
            // Looks fields up by name, so each string must match the native field name exactly.
            NativeFieldInfoPtr_uv = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, "uv");
            NativeFieldInfoPtr_uv2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, "uv2");
            NativeFieldInfoPtr_vertices = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, "vertices");
            NativeFieldInfoPtr_normals = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, "normals");
            NativeFieldInfoPtr_tangents = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, "tangents");
            NativeFieldInfoPtr_vertexColors = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, "vertexColors");
            NativeFieldInfoPtr_triangleIndices = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, "triangleIndices");
            // Methods are resolved by token instead of by name; each token is tied to one getter
            // handle.
            NativeMethodInfoPtr_get_Vertices_Public_Virtual_Final_New_get_List_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, 100663809);
            NativeMethodInfoPtr_get_Normals_Public_Virtual_Final_New_get_List_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, 100663810);
            NativeMethodInfoPtr_get_Tangents_Public_Virtual_Final_New_get_List_1_Vector4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, 100663811);
            NativeMethodInfoPtr_get_VertexColors_Public_Virtual_Final_New_get_List_1_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, 100663812);
            NativeMethodInfoPtr_get_TriangleIndices_Public_Virtual_Final_New_get_List_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, 100663813);
            NativeMethodInfoPtr_get_UV_Public_Virtual_Final_New_get_List_1_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, 100663814);
            // The constructor handle is resolved last, and the managed parameterless constructor
            // reads it.
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleMesh>.NativeClassPtr, 100663815);
        }
        
        // Fields
        public unsafe Il2CppSystem.Collections.Generic.List<Vector2> uv
        {
            get
            {
                // Adds the field's runtime offset to the object's base address to get the address
                // of the field slot.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uv);
                // Reads the raw object reference stored in the slot.
                IntPtr objectPointer = *(IntPtr*) fieldPtr;
                // A zero reference means the native field is null. Otherwise the native list is
                // wrapped through the object pool.
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector2>>(objectPointer);
            }
            set
            {
                // Unlike the getter, this resolves the owner pointer once and uses it for both the
                // barrier call and the slot address.
                IntPtr ownerPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // This variant accepts a null value, which makes assigning null clear the native
                // field.
                IntPtr fieldValuePtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                // The store goes through the GC write barrier instead of a raw pointer write, so
                // the collector records the new reference held by this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPtr, (IntPtr) ((byte*) ownerPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uv)), fieldValuePtr);
            }
        }
        /// <summary>
        /// Second Vector2 list, with the same offset-based read and barrier-based write as uv.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Vector2> uv2
        {
            get
            {
                // Same address computation as uv, using the uv2 field handle.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uv2);
                IntPtr objectPointer = *(IntPtr*) fieldPtr;
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector2>>(objectPointer);
            }
            set
            {
                IntPtr ownerPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldValuePtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                // The barrier write keeps the GC aware of the list stored in uv2.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPtr, (IntPtr) ((byte*) ownerPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uv2)), fieldValuePtr);
            }
        }
        /// <summary>
        /// Direct field access to the vertex list, bypassing the native Vertices getter method.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Vector3> vertices
        {
            get
            {
                // The offset is fetched from the runtime on each read rather than cached.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vertices);
                IntPtr objectPointer = *(IntPtr*) fieldPtr;
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector3>>(objectPointer);
            }
            set
            {
                IntPtr ownerPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldValuePtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                // The write barrier is needed for the same reason as in uv: the field holds a
                // managed reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPtr, (IntPtr) ((byte*) ownerPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vertices)), fieldValuePtr);
            }
        }
        /// <summary>
        /// Direct field access to the normal list, independent of the Normals getter.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Vector3> normals
        {
            get
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_normals);
                IntPtr objectPointer = *(IntPtr*) fieldPtr;
                // A zero slot becomes null; otherwise the Vector3 list is wrapped through the
                // pool.
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector3>>(objectPointer);
            }
            set
            {
                IntPtr ownerPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldValuePtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPtr, (IntPtr) ((byte*) ownerPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_normals)), fieldValuePtr);
            }
        }
        /// <summary>
        /// Direct field access to the Vector4 tangent list.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Vector4> tangents
        {
            get
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_tangents);
                IntPtr objectPointer = *(IntPtr*) fieldPtr;
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector4>>(objectPointer);
            }
            set
            {
                IntPtr ownerPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldValuePtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                // Assigning null stores a zero reference, which the tangents getter then reports
                // as null.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPtr, (IntPtr) ((byte*) ownerPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_tangents)), fieldValuePtr);
            }
        }
        /// <summary>
        /// Direct field access to the Color list of per-vertex colors.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Color> vertexColors
        {
            get
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vertexColors);
                IntPtr objectPointer = *(IntPtr*) fieldPtr;
                // Wraps the stored pointer as a List of Color, or returns null when the slot is
                // empty.
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Color>>(objectPointer);
            }
            set
            {
                IntPtr ownerPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldValuePtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPtr, (IntPtr) ((byte*) ownerPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vertexColors)), fieldValuePtr);
            }
        }
        /// <summary>
        /// Direct field access to the int list of triangle indices.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<int> triangleIndices
        {
            get
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_triangleIndices);
                IntPtr objectPointer = *(IntPtr*) fieldPtr;
                // A zero slot returns null rather than an empty list, so callers must check before
                // enumerating.
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<int>>(objectPointer);
            }
            set
            {
                IntPtr ownerPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldValuePtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                // Stores the new index list through the write barrier, like the other reference
                // fields.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPtr, (IntPtr) ((byte*) ownerPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_triangleIndices)), fieldValuePtr);
            }
        }
    }
}
