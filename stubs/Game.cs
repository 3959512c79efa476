// Stand-in for the host, the game itself, which is not rebuilt. It holds the native metadata that the
// wrappers bind to: the classes of ch.zentafen.Decal.dll with their parents, the fields the wrappers look
// up, the methods under the tokens the wrappers use (name, virtual flag and argument count as the
// wrappers' NativeMethodInfoPtr_ names give them), the native enums with the values of the enum files,
// and the engine's and mscorlib's classes these name. The static data of the private implementation
// details is stand-in data, not the game's. The bodies are plain: get_X returns the field X;
// ColorFromHex, GetAllEnums and _InjectMaskPass_b__0 do their work; a delegate's Invoke runs the managed
// callbacks it holds; every other body records the call in Calls and returns nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Stubs
{
    public sealed record NativeCall(string Class, string Method, IntPtr Object, IntPtr[] Arguments)
    {
        public override string ToString() =>
            $"{Class}.{Method} on 0x{Object:X} ({string.Join(", ", Arguments.Select(a => "0x" + a.ToString("X")))})";
    }

    public static unsafe class Game
    {
        /// <summary>
        /// Every call that reached a recording body, in order.
        /// </summary>
        public static readonly List<NativeCall> Calls = new();

        internal static void Load()
        {
            const string Mscorlib = NativeRuntime.Mscorlib, Engine = "UnityEngine.CoreModule.dll";
            const string D = "ch.zentafen.Decal", G = "ch.zentafen.Decal.Projectors.Geometry";
            NativeClass obj = NativeRuntime.Define(Mscorlib, "System", "Object", null);
            NativeClass valueType = NativeRuntime.Define(Mscorlib, "System", "ValueType", obj);
            NativeClass enumBase = NativeRuntime.Define(Mscorlib, "System", "Enum", valueType);
            NativeClass multicast = NativeRuntime.Define(Mscorlib, "System", "MulticastDelegate", NativeRuntime.Define(Mscorlib, "System", "Delegate", obj));
            foreach (string name in new[] { "String", "Exception", "Array", "Type" })
            {
                NativeRuntime.Define(Mscorlib, "System", name, obj);
            }
            NativeRuntime.Define(Mscorlib, "System.Reflection", "MethodInfo", obj);
            NativeRuntime.Define(Mscorlib, "System", "Predicate`1", multicast);
            NativeRuntime.Define(Mscorlib, "System.Collections.Generic", "List`1", obj, NativeRuntime.Define(Mscorlib, "System.Collections.Generic", "IList`1", obj));
            NativeClass monoBehaviour = NativeRuntime.Define(Engine, "UnityEngine", "MonoBehaviour", obj);
            foreach (string name in new[] { "Material", "Transform", "Mesh", "Camera", "Collider", "SkinnedMeshRenderer", "MeshFilter", "GameObject" })
            {
                NativeRuntime.Define(Engine, "UnityEngine", name, obj);
            }

            NativeClass baseMask = Class(D, "BaseMask", monoBehaviour).Field("maskMaterial", isStatic: true);
            Methods(baseMask, 100663676, "get_MaskMaterial Start/v Initialize/v .ctor");
            Methods(Class(D, "DynamicMask", baseMask).Field("skinnedMeshRenderers").Field("CS$<>9__CachedAnonymousMethodDelegate1", isStatic: true),
                100663680, "Start/v OnEnable OnDestroy OnDisable InjectMaskPasses/1 InjectMaskPass/2 .ctor _InjectMaskPass_b__0/1");
            Class(D, "MeshTransform", valueType).Field("Transform").Field("Mesh");
            Class(D, "RenderCamera", valueType).Field("Camera").Field("FrustumPlanes");
            Methods(Class(D, "OrientationChangedHandler", multicast), 100663320, ".ctor/2 Invoke/v2");
            Methods(Class(D, "TechniqueChangedHandler", multicast), 100663322, ".ctor/2 Invoke/v3");
            Methods(Class(D, "DeferredFlagsChangedHandler", multicast), 100663324, ".ctor/2 Invoke/v3");
            Methods(Class(D, "BakeStatusChangedHandler", multicast), 100663326, ".ctor/2 Invoke/v1");
            Methods(Class(D, "InstantiationDelegate", multicast), 100663452, ".ctor/2 Invoke/v4");
            Methods(Class(D + ".Projectors", "CandidateProcessHandler", multicast), 100663707, ".ctor/2 Invoke/v1");
            Methods(Class(D, "ProjectionTechniqueComparer", valueType), 100663428, "Equals/v2 GetHashCode/v1");
            Methods(Class(D, "DeferredFlagsComparer", valueType), 100663430, "Equals/v2 GetHashCode/v1");
            NativeClass easyDecal = Class(D, "EasyDecal", Class(D, "DecalBase", monoBehaviour));
            Methods(easyDecal, 0, "Start/v Update/v");
            Methods(Class(D, "EasyDecalExtension", easyDecal).Field("AngularSpeed", 4, isReference: false),
                100663651, "Start/v OnBecameVisible OnBecameInvisible Update/v .ctor");
            Methods(Class(D, "EnumHelper", obj), 100663661, "GetAllEnums");
            Methods(Class(D, "GizmoHelper", obj), 100663662, "ColorFromHex/1 DrawBox/3");
            NativeClass meshLink = Class(D, "MeshLink", monoBehaviour).Field("MeshFilters");
            Methods(meshLink, 100663664, "Awake/v OnEnable/v OnDisable/v OnDestroy/v Start/v .ctor");
            Methods(Class(D, "MeshLinkGroup", monoBehaviour).Field("Links"), 100663670, "Start/v Clear Initialize .ctor");
            Methods(Class(D, "SkinnedMeshLink", meshLink).Field("SkinnedMeshes"), 100663674, "Start/v .ctor");
            NativeClass details = Class("", "<PrivateImplementationDetails>{4CE003E9-85EF-482A-82D1-8D2A3CD7B445}", obj)
                .Field("$$method0x60002c6-1", 144, isStatic: true, isReference: false)
                .Field("$$method0x6000293-1", 144, isStatic: true, isReference: false);
            details.Nested.Add(Class("", "__StaticArrayInitTypeSize=144", valueType));
            for (int i = 0; i < details.Fields.Count; i++)
            {
                for (int b = 0; b < 144; b++)
                {
                    ((byte*)details.Fields[i].StaticData)[b] = (byte)(b * (i + 1) + 1);
                }
            }

            NativeClass meshProcessor = Class(G, "IMeshProcessor", obj);
            Methods(meshProcessor, 100663785, "Process/v1");
            Methods(Class(G, "MathPlane", valueType).Field("normal", 12, isReference: false).Field("origin", 12, isReference: false).Field("distance", 4, isReference: false),
                100663793, "get_Normal get_Origin .ctor/2 StretchFactor/1 FloatEquals/2");
            Methods(Class(G, "SimpleMesh", obj, Class(G, "IMesh", obj)).Field("uv").Field("uv2").Field("vertices").Field("normals").Field("tangents").Field("vertexColors").Field("triangleIndices"),
                100663809, "get_Vertices/v get_Normals/v get_Tangents/v get_VertexColors/v get_TriangleIndices/v get_UV/v .ctor");
            NativeClass meshCutter = Class(G, "MeshCutter`1", obj, meshProcessor);
            Methods(meshCutter, 0, "Process/v1");
            Methods(Class(D, "SkinnedMeshCutter", meshCutter).Field("indexedBones"), 100663816, ".ctor/1 Cut/v4 LerpBoneWeights/3");
            Class(G, "DynamicSkinnedMesh", obj);
            Class(G, "IndexedBone", obj);

            NativeEnum("AspectMode", "None=0 Width=1 Height=2");
            NativeEnum("FadingMode", "Out=0 In=1 ImmediateHide=2 ImmediateShow=3");
            NativeEnum("LookupMode", "Up=0 Down=1 Both=2");
            NativeEnum("OrientationChange", "None=0 Rotation=1 Translation=2 Scale=4");
            NativeEnum("ProjectionMode", "SurfaceNormal=0 ProjectionNormal=1");
            NativeEnum("ProjectorInclusion", "All=0 MeshFilter=1 MeshColider=2");
            NativeEnum("SourceMode", "Material=0 Atlas=1");
            NativeEnum("TweenType", "OneTime=0 OneTimeReverse=1 Loop=2 LoopReverse=3");
            NativeEnum("ProjectionTechnique", "");
            NativeEnum("DeferredFlags", "");

            NativeClass Class(string ns, string name, NativeClass parent, params NativeClass[] interfaces) =>
                NativeRuntime.Define("ch.zentafen.Decal.dll", ns, name, parent, interfaces);

            void NativeEnum(string name, string values) =>
                Class(D, name, enumBase).EnumValues = values.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => int.Parse(v.Split('=')[1])).ToArray();
        }

        /// <summary>
        /// Adds the methods of spec under consecutive tokens from firstToken (0 where the token is not
        /// known); each entry is a name, then after a slash v for virtual and the number of arguments.
        /// </summary>
        private static void Methods(NativeClass c, int firstToken, string spec)
        {
            string[] entries = spec.Split(' ');
            for (int i = 0; i < entries.Length; i++)
            {
                string[] parts = entries[i].Split('/');
                string flags = parts.Length > 1 ? parts[1] : "";
                int.TryParse(flags.TrimStart('v'), out int argCount);
                c.AddMethod(firstToken == 0 ? 0 : firstToken + i, parts[0], flags.StartsWith('v'), argCount, BodyOf(parts[0]));
            }
        }

        private static NativeBody BodyOf(string name) => name switch
        {
            "ColorFromHex" => ColorFromHex,
            "GetAllEnums" => GetAllEnums,
            "_InjectMaskPass_b__0" => IsMaskMaterial,
            "Invoke" => InvokeCallbacks,
            _ when name.StartsWith("get_") => GetField,
            _ => RecordCall,
        };

        private static IntPtr RecordCall(NativeMethod method, IntPtr self, void** args)
        {
            var arguments = new IntPtr[method.ArgCount];
            for (int i = 0; i < arguments.Length; i++)
            {
                arguments[i] = (IntPtr)args[i];
            }
            Calls.Add(new NativeCall(method.Owner.FullName, method.Name, self, arguments));
            return IntPtr.Zero;
        }

        /// <summary>
        /// get_X: the field named X, on the object, or on the class when it is static.
        /// </summary>
        private static IntPtr GetField(NativeMethod method, IntPtr self, void** args)
        {
            NativeField field = method.Owner.Fields.Find(f => string.Equals(f.Name, method.Name.Substring(4), StringComparison.OrdinalIgnoreCase));
            IntPtr address = field.IsStatic ? field.StaticData : self + field.Offset;
            return field.IsReference ? *(IntPtr*)address : NativeRuntime.Box(address, field.Size);
        }

        private static IntPtr ColorFromHex(NativeMethod method, IntPtr self, void** args)
        {
            string hex = (string)NativeRuntime.Contents[(IntPtr)args[0]];
            if (hex.Length != 7 && hex.Length != 9 || hex[0] != '#')
            {
                throw new FormatException($"\"{hex}\" is not #RRGGBB or #RRGGBBAA.");
            }
            float Channel(int at) => at < hex.Length ? byte.Parse(hex.AsSpan(at, 2), NumberStyles.AllowHexSpecifier) / 255f : 1f;
            var color = new Color { r = Channel(1), g = Channel(3), b = Channel(5), a = Channel(7) };
            return NativeRuntime.Box((IntPtr)(&color), sizeof(Color));
        }

        /// <summary>
        /// A new list of the values of the enum the method is closed over.
        /// </summary>
        private static IntPtr GetAllEnums(NativeMethod method, IntPtr self, void** args) =>
            NativeRuntime.New(NativeRuntime.Find(NativeRuntime.Mscorlib, "System.Collections.Generic", "List`1"),
                method.GenericArguments[0].EnumValues.Select(BitConverter.GetBytes).ToList());

        private static IntPtr IsMaskMaterial(NativeMethod method, IntPtr self, void** args)
        {
            NativeField maskMaterial = NativeRuntime.Find("ch.zentafen.Decal.dll", "ch.zentafen.Decal", "BaseMask").Fields.Find(f => f.Name == "maskMaterial");
            bool isMask = (IntPtr)args[0] == *(IntPtr*)maskMaterial.StaticData;
            return NativeRuntime.Box((IntPtr)(&isMask), sizeof(bool));
        }

        /// <summary>
        /// Runs the managed callbacks the delegate holds, in order, and returns the last one's result.
        /// </summary>
        private static IntPtr InvokeCallbacks(NativeMethod method, IntPtr self, void** args)
        {
            object result = null;
            foreach (System.Delegate callback in (System.Delegate[])NativeRuntime.Contents[self])
            {
                ParameterInfo[] parameters = callback.GetType().GetMethod("Invoke").GetParameters();
                var arguments = new object[parameters.Length];
                for (int i = 0; i < arguments.Length; i++)
                {
                    arguments[i] = FromNative(parameters[i].ParameterType, (IntPtr)args[i]);
                }
                result = callback.DynamicInvoke(arguments);
            }
            return IL2CPP.Il2CppObjectBaseToPtr(result as Il2CppObjectBase);
        }

        /// <summary>
        /// A native argument as the callback's parameter type: a wrapper from the object pointer, an enum
        /// or a struct from the value the argument points at.
        /// </summary>
        private static object FromNative(Type type, IntPtr arg)
        {
            if (typeof(Il2CppObjectBase).IsAssignableFrom(type))
            {
                return arg == IntPtr.Zero ? null : Activator.CreateInstance(type, arg);
            }
            return type.IsEnum ? System.Enum.ToObject(type, *(int*)arg) : Marshal.PtrToStructure(arg, type);
        }
    }
}
