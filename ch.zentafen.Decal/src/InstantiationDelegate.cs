/*
 * Binds a managed class to the native InstantiationDelegate type: the static constructor resolves
 * the native class pointer and two method pointers once, and instances either wrap an existing
 * native pointer or are built from a managed Func through the implicit conversion. The + and -
 * operators route combining and removal through the native Delegate methods and cast the result
 * back, so callers keep this wrapper type.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;

namespace ch.zentafen.Decal {
  /// <summary>
  /// Managed wrapper over the native ch.zentafen.Decal.InstantiationDelegate, so the runtime keeps
  /// treating the callback as its own delegate type.
  /// </summary>
  public sealed class InstantiationDelegate : Il2CppSystem.MulticastDelegate {
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_EasyDecal_GameObject_GameObject_Vector3_Quaternion_0;

    /// <summary>
    /// Runs once before first use; the class pointer must be stored first, because both token
    /// lookups read it.
    /// </summary>
    static InstantiationDelegate() {
      Il2CppInterop.Runtime.Il2CppClassPointerStore<InstantiationDelegate>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "InstantiationDelegate");
      // Metadata tokens fix which native methods are bound; they must match the loaded
      // ch.zentafen.Decal.dll.
      NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InstantiationDelegate>.NativeClassPtr, 100663452);
      NativeMethodInfoPtr_Invoke_Public_Virtual_New_EasyDecal_GameObject_GameObject_Vector3_Quaternion_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InstantiationDelegate>.NativeClassPtr, 100663453);
    }
    
    public InstantiationDelegate(System.IntPtr pointer) : base(pointer) {}
    
    /// <summary>
    /// The Func takes two GameObjects, a position and a rotation and returns an EasyDecal, the same
    /// shape as the native Invoke.
    /// </summary>
    public static implicit operator InstantiationDelegate(Func<UnityEngine.GameObject, UnityEngine.GameObject, UnityEngine.Vector3, UnityEngine.Quaternion, ch.zentafen.Decal.EasyDecal> a) => Il2CppInterop.Runtime.DelegateSupport.ConvertDelegate<ch.zentafen.Decal.InstantiationDelegate>(a);
    
    public static InstantiationDelegate operator +(InstantiationDelegate a, InstantiationDelegate b) {
      return Il2CppSystem.Delegate.Combine(a, b).Cast<InstantiationDelegate>();
    }
    
    public static InstantiationDelegate operator -(InstantiationDelegate a, InstantiationDelegate b) {
      Il2CppSystem.Delegate d = Il2CppSystem.Delegate.Remove(a, b);
      // A null from Remove is passed back as null instead of being cast.
      return d == null ? null : d.Cast<InstantiationDelegate>();
    }
  }
}
