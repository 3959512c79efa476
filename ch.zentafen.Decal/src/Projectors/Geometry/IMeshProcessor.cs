/*
 * Lets managed code call a native IL2CPP object's mesh-processing method: the static constructor
 * finds the native class and method, and Process passes the mesh across and calls the object's own
 * implementation.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ch.zentafen.Decal.Projectors.Geometry
{
	public class IMeshProcessor : Il2CppObjectBase
	{
		static IMeshProcessor()
		{
			Il2CppClassPointerStore<IMeshProcessor>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal.Projectors.Geometry", "IMeshProcessor");
			// The method lookup uses the class pointer from the line above, so these two steps
			// must stay in this order.
			IMeshProcessor.NativeMethodInfoPtr_Process_Public_Abstract_Virtual_New_Void_IMesh_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMeshProcessor>.NativeClassPtr, 100663785);
		}

		public IMeshProcessor(IntPtr pointer) : base(pointer)
		{
		}

		[CallerCount(0)]
		public unsafe virtual void Process(IMesh mesh)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(mesh);
			// The virtual method is found on the object's runtime class, so an override in a
			// subclass runs instead of the base method.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IMeshProcessor.NativeMethodInfoPtr_Process_Public_Abstract_Virtual_New_Void_IMesh_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			// If the native call threw, this rethrows that error in managed code instead of
			// dropping it.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		private static readonly IntPtr NativeMethodInfoPtr_Process_Public_Abstract_Virtual_New_Void_IMesh_0;
	}
}
