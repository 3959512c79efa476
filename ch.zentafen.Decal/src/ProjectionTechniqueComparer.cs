/*
 * Binds this managed struct to the native IL2CPP class ProjectionTechniqueComparer. The static
 * constructor finds the class, initializes it natively, and stores two method handles in static
 * fields: Equals over a pair of ProjectionTechnique values, and GetHashCode over one.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;

namespace ch.zentafen.Decal;

[StructLayout(LayoutKind.Explicit)]
public struct ProjectionTechniqueComparer
{
	private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ProjectionTechnique_ProjectionTechnique_0;
	private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_ProjectionTechnique_0;
	static ProjectionTechniqueComparer()
	{
		// The class is found by assembly, namespace and name, and the pointer is kept in the
		// per-type store that the token lookups below read.
		Il2CppClassPointerStore<ProjectionTechniqueComparer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "ProjectionTechniqueComparer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ProjectionTechniqueComparer>.NativeClassPtr);
		// The handle is resolved by token against the class pointer stored above.
		NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ProjectionTechnique_ProjectionTechnique_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ProjectionTechniqueComparer>.NativeClassPtr, 100663428);
		NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_ProjectionTechnique_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ProjectionTechniqueComparer>.NativeClassPtr, 100663429);
	}
}
