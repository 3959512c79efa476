/*
 * Wraps a native IL2CPP object of the RenderCamera class and exposes its Camera and FrustumPlanes
 * reference fields as managed properties. The static constructor resolves the class pointer and
 * both field handles once. Each property access then adds the field's offset to the object's
 * native address and reads or writes the pointer stored there. Reads turn a non-zero pointer into
 * a managed wrapper from the object pool, and writes go through the IL2CPP garbage-collector write
 * barrier.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Console = System.Console;
using Object = Il2CppSystem.Object;
using String = Il2CppSystem.String;

namespace ch.zentafen.Decal;

public sealed class RenderCamera : Il2CppSystem.ValueType
{
    public Camera Camera
    {
        get
        {
            unsafe
            {
                // The offset is fetched from the field handle on every access, and the sum is the
                // address of the slot that holds the Camera reference.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Camera);
                IntPtr objectPointer = *(IntPtr*)fieldPtr;
                Camera result;
                // A zero pointer means the native field holds no object, so null is returned
                // instead of a wrapper.
                if (objectPointer != IntPtr.Zero)
                {
                    result = Il2CppObjectPool.Get<Camera>(objectPointer);
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        set
        {
            unsafe
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writing through il2cpp_gc_wbarrier_set_field instead of a raw pointer store lets
                // the garbage collector see the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Camera)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    public Il2CppStructArray<Plane> FrustumPlanes
    {
        get
        {
            unsafe
            {
                // The slot read here holds a pointer to a native array of Plane structs.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FrustumPlanes);
                IntPtr objectPointer = *(IntPtr*)fieldPtr;
                Il2CppStructArray<Plane> result;
                if (objectPointer != IntPtr.Zero)
                {
                    result = Il2CppObjectPool.Get<Il2CppStructArray<Plane>>(objectPointer);
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        set
        {
            unsafe
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FrustumPlanes)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_Camera;

    private static readonly IntPtr NativeFieldInfoPtr_FrustumPlanes;

    static RenderCamera()
    {
        unsafe
        {
            // The class pointer must be stored first, because the class initialisation and both
            // field lookups below read it.
            Il2CppClassPointerStore<RenderCamera>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "RenderCamera");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RenderCamera>.NativeClassPtr);
            NativeFieldInfoPtr_Camera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RenderCamera>.NativeClassPtr, "Camera");
            NativeFieldInfoPtr_FrustumPlanes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RenderCamera>.NativeClassPtr, "FrustumPlanes");
        }
    }

    /// <summary>
    /// Wraps an existing native object at the given address without allocating a new one.
    /// </summary>
    public RenderCamera(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a new native instance from the class pointer set in the static constructor.
    /// </summary>
    public RenderCamera()
        : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RenderCamera>.NativeClassPtr))
    {
    }
}
