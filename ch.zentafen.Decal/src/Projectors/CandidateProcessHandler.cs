/*
 * Wraps a native runtime delegate type that takes a list of colliders, so managed code can call
 * it, build one from a managed Action, and combine or remove handlers. The static constructor
 * looks up the native class and the handles for its constructor and Invoke method once. Invoke
 * then calls the native method through that handle.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

namespace ch.zentafen.Decal.Projectors;

public sealed class CandidateProcessHandler : Il2CppSystem.MulticastDelegate
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
	private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_List_1_Collider_0;
	static CandidateProcessHandler()
	{
		Il2CppClassPointerStore<CandidateProcessHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors", "CandidateProcessHandler");
		NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CandidateProcessHandler>.NativeClassPtr, 100663707);
		NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_List_1_Collider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CandidateProcessHandler>.NativeClassPtr, 100663708);
	}

	[CallerCount(0)]
	public unsafe void Invoke(Il2CppSystem.Collections.Generic.List<UnityEngine.Collider> colliders)
	{
		// Fails before any native call if this wrapper has no native object behind it.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// A one-slot argument array holds the list's native pointer.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(colliders);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_List_1_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		// Turns any exception reported by the native call into a managed throw.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native delegate object rather than creating one.
	/// </summary>
	public CandidateProcessHandler(System.IntPtr pointer)
		: base(pointer)
	{
	}

	public static implicit operator CandidateProcessHandler(System.Action<Il2CppSystem.Collections.Generic.List<UnityEngine.Collider>> a)
	{
		return DelegateSupport.ConvertDelegate<CandidateProcessHandler>(a);
	}

	public static CandidateProcessHandler operator +(CandidateProcessHandler a, CandidateProcessHandler b)
	{
		return Il2CppSystem.Delegate.Combine(a, b).Cast<CandidateProcessHandler>();
	}

	public static CandidateProcessHandler operator -(CandidateProcessHandler a, CandidateProcessHandler b)
	{
		Il2CppSystem.Delegate val = Il2CppSystem.Delegate.Remove(a, b);
		// Remove can return null once no handlers remain, so the result may be null.
		return val?.Cast<CandidateProcessHandler>();
	}
}
