/*
 * Exercises the decal assembly's generated wrappers against the in-process runtime model. Each
 * test makes native objects, calls wrapper members, and then checks one of three things: the calls
 * the game model logged for that object, the values read back through fields and lists, or the
 * layout the native metadata reports. Small helpers make engine objects without running a
 * constructor, filter the shared call log by object pointer, read the wrappers' private static
 * handle fields, and run a delegate's native Invoke the way the game raises it. Tests that count
 * calls look only at their own object's entries, or at a count taken before and after.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ch.zentafen.Decal;
using ch.zentafen.Decal.Projectors;
using ch.zentafen.Decal.Projectors.Geometry;
using ch.zentafen.Unity.Runtime.Enums;
using ch.zentafen.Unity.TextureUtil;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using Stubs;
using UnityEngine;
using Xunit;

// The game stand-in's call log and the runtime's object store are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

public unsafe class InteropTests
{
    /// <summary>
    /// A new native engine object, as the game would hand one to a mod.
    /// </summary>
    private static T New<T>() where T : Il2CppObjectBase => Il2CppObjectPool.Get<T>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr));

    /// <summary>
    /// The calls the game stand-in received on this object, as Class.Method(arguments).
    /// </summary>
    private static string[] CallsOn(Il2CppObjectBase obj) =>
        Game.Calls.Where(c => c.Object == obj.Pointer).Select(c => $"{c.Class.Split('.').Last()}.{c.Method}({string.Join(",", c.Arguments)})").ToArray();

    /// <summary>
    /// Type.GetField gives null for a name that is not there, so a misspelt name fails here with
    /// NullReferenceException rather than yielding a zero pointer.
    /// </summary>
    private static IntPtr StaticPointer(Type type, string name) =>
        (IntPtr)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

    /// <summary>
    /// Runs the delegate's native Invoke as the game raises it.
    /// </summary>
    private static IntPtr RaiseNatively(Il2CppObjectBase handler, params IntPtr[] args)
    {
        // Single throws unless the wrapper has exactly one static field whose name starts with
        // NativeMethodInfoPtr_Invoke.
        IntPtr invoke = (IntPtr)handler.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Static).Single(f => f.Name.StartsWith("NativeMethodInfoPtr_Invoke")).GetValue(null);
        // Pinning keeps the void** valid for the whole native call; each entry is already a
        // pointer, either to an object or to a value on the caller's stack.
        fixed (IntPtr* arguments = args)
        {
            // The native call reports a failure through exception instead of throwing; the next
            // line turns a non-zero exception into an Il2CppException.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(invoke, handler.Pointer, (void**)arguments, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }
    }

    [Fact]
    public void EveryWrapperBindsItsClassFieldsAndMethods()
    {
        // Generic definitions are left out because their class pointer store can't be closed, so
        // one closed MeshCutter is added to cover that class.
        var wrappers = typeof(MeshLink).Assembly.GetTypes()
            .Where(t => !t.IsGenericTypeDefinition && !t.IsDefined(typeof(CompilerGeneratedAttribute)))
            .Append(typeof(MeshCutter<DynamicSkinnedMesh>));
        foreach (Type type in wrappers)
        {
            var store = typeof(Il2CppClassPointerStore<>).MakeGenericType(type);
            // The type's full name is the failure message, so a failing run names the wrapper
            // whose class was not found.
            Assert.True((IntPtr)store.GetField("NativeClassPtr").GetValue(null) != IntPtr.Zero, type.FullName);
            // Only the generated handle fields are checked; each must have resolved to a non-zero
            // field or method handle.
            foreach (FieldInfo field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.Name.StartsWith("NativeFieldInfoPtr_") || f.Name.StartsWith("NativeMethodInfoPtr_")))
            {
                Assert.True((IntPtr)field.GetValue(null) != IntPtr.Zero, $"{type.FullName}.{field.Name}");
            }
        }
    }

    [Fact]
    public void MeshLinkKeepsItsFiltersAndForwardsEachMessage()
    {
        var link = new MeshLink();
        // A freshly allocated object is zeroed, and a zero reference field reads back as null.
        Assert.Null(link.MeshFilters);
        var filters = new List<MeshFilter>();
        filters.Add(New<MeshFilter>());
        link.MeshFilters = filters;
        // Comparing pointers checks the native reference the field holds, whatever wrapper
        // instance the getter returns.
        Assert.Equal(filters[0].Pointer, link.MeshFilters[0].Pointer);

        link.Awake();
        link.OnEnable();
        link.OnDisable();
        link.OnDestroy();
        link.Start();
        // The log begins with the constructor entry and then follows the order of the calls above,
        // not Unity's lifecycle order.
        Assert.Equal(new[] { "MeshLink..ctor()", "MeshLink.Awake()", "MeshLink.OnEnable()", "MeshLink.OnDisable()", "MeshLink.OnDestroy()", "MeshLink.Start()" }, CallsOn(link));
    }

    [Fact]
    public void SkinnedMeshLinkHeldAsMeshLinkRunsItsOwnStart()
    {
        var skinned = new SkinnedMeshLink();
        var filters = new List<MeshFilter>();
        var renderers = new List<SkinnedMeshRenderer>();
        renderers.Add(New<SkinnedMeshRenderer>());
        skinned.MeshFilters = filters;
        skinned.SkinnedMeshes = renderers;
        // The filter list is empty, so the list itself is compared; the renderer list is checked
        // through its element.
        Assert.Equal(filters.Pointer, skinned.MeshFilters.Pointer);
        Assert.Equal(renderers[0].Pointer, skinned.SkinnedMeshes[0].Pointer);

        // This is a MeshLink wrapper over the SkinnedMeshLink's pointer. The log expects
        // SkinnedMeshLink.Start, so Start must dispatch on the native object's class, while Awake
        // still logs as MeshLink.Awake.
        var heldAsMeshLink = new MeshLink(skinned.Pointer);
        heldAsMeshLink.Start();
        heldAsMeshLink.Awake();
        Assert.Equal(new[] { "SkinnedMeshLink..ctor()", "SkinnedMeshLink.Start()", "MeshLink.Awake()" }, CallsOn(skinned));
    }

    [Fact]
    public void MeshLinkGroupKeepsItsLinksAndForwardsEachCall()
    {
        var group = new MeshLinkGroup();
        var links = new List<MeshLink>();
        links.Add(new MeshLink());
        links.Add(new SkinnedMeshLink());
        group.Links = links;
        // Both links come back through the field, each stored in the native list as its object
        // pointer.
        Assert.Equal(2, group.Links.Count);
        Assert.Equal(links[1].Pointer, group.Links[1].Pointer);

        group.Start();
        group.Clear();
        group.Initialize();
        Assert.Equal(new[] { "MeshLinkGroup..ctor()", "MeshLinkGroup.Start()", "MeshLinkGroup.Clear()", "MeshLinkGroup.Initialize()" }, CallsOn(group));
    }

    [Fact]
    public void MasksShareTheMaskMaterialAndForwardEachMessage()
    {
        var material = New<Material>();
        BaseMask.maskMaterial = material;
        Assert.Equal(material.Pointer, BaseMask.MaskMaterial.Pointer);
        // The helper accepts the material held in maskMaterial and rejects any other.
        Assert.True(DynamicMask._InjectMaskPass_b__0(material));
        Assert.False(DynamicMask._InjectMaskPass_b__0(New<Material>()));
        // Setting null stores a zero pointer, which the getter gives back as null.
        BaseMask.maskMaterial = null;
        Assert.Null(BaseMask.MaskMaterial);

        var mask = new DynamicMask();
        var renderers = new List<SkinnedMeshRenderer>();
        // Cast views the same native list as an IList; the pointer check on the next line shows no
        // new list is made.
        mask.skinnedMeshRenderers = renderers.Cast<IList<SkinnedMeshRenderer>>();
        Assert.Equal(renderers.Pointer, mask.skinnedMeshRenderers.Pointer);
        // ConvertDelegate wraps the managed Func in a native Predicate<Material> object, which the
        // static field then holds.
        var filter = DelegateSupport.ConvertDelegate<Il2CppSystem.Predicate<Material>>(new Func<Material, bool>(m => true));
        DynamicMask.field_Private_Static_Predicate_1_Material_0 = filter;
        Assert.Equal(filter.Pointer, DynamicMask.field_Private_Static_Predicate_1_Material_0.Pointer);

        mask.Start();
        mask.Initialize();
        mask.OnEnable();
        mask.OnDisable();
        mask.OnDestroy();
        // Initialize logs under BaseMask, where it is declared, while the other messages log under
        // DynamicMask.
        Assert.Equal(new[] { "DynamicMask..ctor()", "DynamicMask.Start()", "BaseMask.Initialize()", "DynamicMask.OnEnable()", "DynamicMask.OnDisable()", "DynamicMask.OnDestroy()" }, CallsOn(mask));
    }

    [Fact]
    public void EasyDecalExtensionKeepsItsAngularSpeedAndForwardsEachMessage()
    {
        var decal = new EasyDecalExtension();
        decal.AngularSpeed = 2.5f;
        Assert.Equal(2.5f, decal.AngularSpeed);

        decal.Start();
        decal.Update();
        decal.OnBecameVisible();
        decal.OnBecameInvisible();
        Assert.Equal(new[] { "EasyDecalExtension..ctor()", "EasyDecalExtension.Start()", "EasyDecalExtension.Update()", "EasyDecalExtension.OnBecameVisible()", "EasyDecalExtension.OnBecameInvisible()" }, CallsOn(decal));

        // New<EasyDecal> only allocates the object and runs no constructor, so this log has no
        // .ctor entry.
        var plain = New<EasyDecal>();
        plain.Start();
        plain.Update();
        Assert.Equal(new[] { "EasyDecal.Start()", "EasyDecal.Update()" }, CallsOn(plain));
    }

    [Fact]
    public void BakeStatusChangedHandlerCallsEachCallbackUntilTheLastIsRemoved()
    {
        var decal = New<EasyDecal>();
        var seen = new System.Collections.Generic.List<string>();
        BakeStatusChangedHandler first = (Action<DecalBase>)(d => seen.Add($"first {d.Pointer}"));
        BakeStatusChangedHandler second = (Action<DecalBase>)(d => seen.Add($"second {d.Pointer}"));
        // both holds first then second, so invoking it adds two lines; the second invoke, with
        // first taken out, adds only the second line.
        BakeStatusChangedHandler both = first + second;
        both.Invoke(decal);
        (both - first).Invoke(decal);
        Assert.Equal(new[] { $"first {decal.Pointer}", $"second {decal.Pointer}", $"second {decal.Pointer}" }, seen);
        // Once both callbacks are removed none is left, and the result is expected to be null.
        Assert.Null(both - first - second);

        BakeStatusChangedHandler failing = (Action<DecalBase>)(d => throw new InvalidOperationException("callback failed"));
        // A managed exception thrown inside a callback comes back out of Invoke as an
        // Il2CppException with the same message.
        Assert.Equal("callback failed", Assert.Throws<Il2CppException>(() => failing.Invoke(decal)).Message);
    }

    [Fact]
    public void CandidateProcessHandlerPassesTheColliders()
    {
        var colliders = new List<Collider>();
        colliders.Add(New<Collider>());
        IntPtr seen = IntPtr.Zero;
        CandidateProcessHandler first = (Action<List<Collider>>)(c => seen = c[0].Pointer);
        CandidateProcessHandler second = (Action<List<Collider>>)(c => { });
        (first + second).Invoke(colliders);
        Assert.Equal(colliders[0].Pointer, seen);
        // The list is [first, second]. Removing second leaves [first], and removing first then
        // empties it, giving null.
        Assert.Null(first + second - second - first);
    }

    [Fact]
    public void ChangeHandlersRaisedByTheGameReachTheCallbacksWithTheirValues()
    {
        var decal = New<EasyDecal>();
        var seen = new System.Collections.Generic.List<string>();
        OrientationChangedHandler orientation = (Action<DecalBase, OrientationChange>)((d, c) => seen.Add($"{d.Pointer} {c}"));
        orientation += (Action<DecalBase, OrientationChange>)((d, c) => seen.Add("second"));
        TechniqueChangedHandler technique = (Action<DecalBase, ProjectionTechnique, ProjectionTechnique>)((d, from, to) => seen.Add($"{(int)from}>{(int)to}"));
        technique += (Action<DecalBase, ProjectionTechnique, ProjectionTechnique>)((d, from, to) => { });
        DeferredFlagsChangedHandler flags = (Action<DecalBase, DeferredFlags, DeferredFlags>)((d, from, to) => seen.Add($"{(int)from}>{(int)to}"));
        flags += (Action<DecalBase, DeferredFlags, DeferredFlags>)((d, from, to) => { });

        // Value arguments go by address: the native Invoke reads the enum or int through the
        // pointer, so change, from and to are locals on this stack.
        OrientationChange change = OrientationChange.Rotation | OrientationChange.Scale;
        int from = 1, to = 2;
        RaiseNatively(orientation, decal.Pointer, (IntPtr)(&change));
        RaiseNatively(technique, decal.Pointer, (IntPtr)(&from), (IntPtr)(&to));
        // flags is raised with the pair swapped, so its callback logs 2>1 where technique logged
        // 1>2.
        RaiseNatively(flags, decal.Pointer, (IntPtr)(&to), (IntPtr)(&from));
        // Only orientation's added callback logs a line ("second"); the callbacks added to
        // technique and flags do nothing, but they still run.
        Assert.Equal(new[] { $"{decal.Pointer} Rotation, Scale", "second", "1>2", "2>1" }, seen);

        OrientationChangedHandler lastOrientation = (Action<DecalBase, OrientationChange>)((d, c) => { });
        TechniqueChangedHandler lastTechnique = (Action<DecalBase, ProjectionTechnique, ProjectionTechnique>)((d, a, b) => { });
        DeferredFlagsChangedHandler lastFlags = (Action<DecalBase, DeferredFlags, DeferredFlags>)((d, a, b) => { });
        // For a + b - a - b, removing a from [a, b] leaves [b], and removing b then leaves
        // nothing, so each result is null.
        Assert.Null(orientation + lastOrientation - orientation - lastOrientation);
        Assert.Null(technique + lastTechnique - technique - lastTechnique);
        Assert.Null(flags + lastFlags - flags - lastFlags);
    }

    [Fact]
    public void InstantiationDelegateReturnsTheDecalItsCallbackMakes()
    {
        var made = New<EasyDecal>();
        GameObject prefab = New<GameObject>(), parent = New<GameObject>();
        var position = new Vector3 { x = 1, y = 2, z = 3 };
        var rotation = new Quaternion { w = 1 };
        string seen = null;
        InstantiationDelegate ignored = (Func<GameObject, GameObject, Vector3, Quaternion, EasyDecal>)((p, q, v, r) => null);
        InstantiationDelegate instantiate = (Func<GameObject, GameObject, Vector3, Quaternion, EasyDecal>)((p, q, v, r) =>
        {
            seen = $"{p.Pointer} {q.Pointer} {v.z} {r.w}";
            return made;
        });

        // With two callbacks the native Invoke returns the last one's result, so made's pointer
        // comes back even though ignored returns null.
        Assert.Equal(made.Pointer, RaiseNatively(ignored + instantiate, prefab.Pointer, parent.Pointer, (IntPtr)(&position), (IntPtr)(&rotation)));
        // v.z is 3 and r.w is 1, as set above, which shows the structs arrive intact through their
        // addresses.
        Assert.Equal($"{prefab.Pointer} {parent.Pointer} 3 1", seen);
        Assert.Null(ignored + instantiate - instantiate - ignored);
    }

    [Fact]
    public void ValueRecordsStartEmptyAndKeepWhatIsSet()
    {
        var record = new RenderCamera();
        // A new record's reference fields are zero and read back as null.
        Assert.Null(record.Camera);
        Assert.Null(record.FrustumPlanes);
        var camera = New<Camera>();
        record.Camera = camera;
        record.FrustumPlanes = new Il2CppStructArray<Plane>(new[] { new Plane { distance = 1 }, new Plane { distance = 2 } });
        Assert.Equal(camera.Pointer, record.Camera.Pointer);
        // Element 1 is the plane whose distance was set to 2.
        Assert.Equal(2f, record.FrustumPlanes[1].distance);
        record.Camera = null;
        Assert.Null(record.Camera);

        var meshTransform = new MeshTransform();
        Assert.Null(meshTransform.Transform);
        Assert.Null(meshTransform.Mesh);
        Transform transform = New<Transform>();
        Mesh mesh = New<Mesh>();
        meshTransform.Transform = transform;
        meshTransform.Mesh = mesh;
        Assert.Equal(transform.Pointer, meshTransform.Transform.Pointer);
        Assert.Equal(mesh.Pointer, meshTransform.Mesh.Pointer);
    }

    [Fact]
    public void SimpleMeshGettersReturnTheirFields()
    {
        var mesh = new SimpleMesh();
        // Lists of value types keep each element as its bytes, not as a pointer, so Vertices[0].z
        // and TriangleIndices[0] read back the values added.
        var vertices = new List<Vector3>();
        vertices.Add(new Vector3 { z = 3 });
        var normals = new List<Vector3>();
        var tangents = new List<Vector4>();
        var colors = new List<Color>();
        var indices = new List<int>();
        indices.Add(7);
        List<Vector2> uv = new List<Vector2>(), uv2 = new List<Vector2>();
        mesh.vertices = vertices;
        mesh.normals = normals;
        mesh.tangents = tangents;
        mesh.vertexColors = colors;
        mesh.triangleIndices = indices;
        mesh.uv = uv;
        mesh.uv2 = uv2;

        Assert.Equal(3f, mesh.Vertices[0].z);
        Assert.Equal(7, mesh.TriangleIndices[0]);
        Assert.Equal(normals.Pointer, mesh.Normals.Pointer);
        Assert.Equal(tangents.Pointer, mesh.Tangents.Pointer);
        Assert.Equal(colors.Pointer, mesh.VertexColors.Pointer);
        Assert.Equal(uv.Pointer, mesh.UV.Pointer);
        // Each of the seven backing fields must hold exactly the list assigned to it, including
        // uv2, which has no getter read in this test.
        Assert.Equal(new[] { vertices.Pointer, normals.Pointer, tangents.Pointer, colors.Pointer, indices.Pointer, uv.Pointer, uv2.Pointer },
            new Il2CppObjectBase[] { mesh.vertices, mesh.normals, mesh.tangents, mesh.vertexColors, mesh.triangleIndices, mesh.uv, mesh.uv2 }.Select(l => l.Pointer));
    }

    [Fact]
    public void SkinnedMeshCutterProcessesAMeshAndKeepsItsBones()
    {
        var decal = new EasyDecalExtension();
        var cutter = new SkinnedMeshCutter(decal);
        var mesh = new SimpleMesh();
        // Process is called through the IMeshProcessor view of the cutter, with the mesh seen as
        // IMesh. The log names MeshCutter`1, so the call reaches the generic class.
        cutter.Cast<IMeshProcessor>().Process(mesh.Cast<IMesh>());
        // The constructor entry carries the decal's pointer as its argument.
        Assert.Equal(new[] { $"SkinnedMeshCutter..ctor({decal.Pointer})", $"MeshCutter`1.Process({mesh.Pointer})" }, CallsOn(cutter));

        // The bone array starts as a zero reference, read as null, until an array is stored.
        Assert.Null(cutter.indexedBones);
        var bones = new Il2CppReferenceArray<IndexedBone>(new[] { New<IndexedBone>(), New<IndexedBone>() });
        cutter.indexedBones = bones;
        Assert.Equal(2, cutter.indexedBones.Length);
        Assert.Equal(bones[1].Pointer, cutter.indexedBones[1].Pointer);
    }

    [Fact]
    public void ColorFromHexReadsTheColourOrRaisesTheNativeError()
    {
        // The hex pairs FF, 80, 00 and 40, divided by 255, give 1, 128/255, 0 and 64/255.
        Color color = GizmoHelper.ColorFromHex("#FF800040");
        Assert.Equal((1f, 128 / 255f, 0f, 64 / 255f), (color.r, color.g, color.b, color.a));
        // A string too short for a colour makes the native side report an error, which surfaces
        // here as an Il2CppException.
        Assert.Throws<Il2CppException>(() => GizmoHelper.ColorFromHex("#12"));
    }

    [Fact]
    public void GetAllEnumsListsTheNativeValuesOfEachEnum()
    {
        foreach (Type type in typeof(MeshLink).Assembly.GetTypes().Where(t => t.IsEnum))
        {
            // GetAllEnums is generic, so reflection closes it over each enum of the decal assembly
            // in turn. Count and the indexer are then read by reflection, because the list's type
            // depends on the enum.
            object list = typeof(EnumHelper).GetMethod(nameof(EnumHelper.GetAllEnums)).MakeGenericMethod(type).Invoke(null, null);
            var values = Enumerable.Range(0, (int)list.GetType().GetProperty("Count").GetValue(list))
                .Select(i => list.GetType().GetProperty("Item").GetValue(list, new object[] { i }));
            // The native values must equal the managed enum's values, in the order Enum.GetValues
            // gives them.
            Assert.Equal(Enum.GetValues(type).Cast<object>(), values);
        }
        // The two flags used in the orientation handler test combine to 5.
        Assert.Equal(OrientationChange.Rotation | OrientationChange.Scale, (OrientationChange)5);
    }

    [Fact]
    public void UnityEnumsKeepTheirValues()
    {
        // Each of these enums counts up from zero in declaration order; the two-member ones are 0
        // and 1.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6 }, new[] { Channel.RGB, Channel.RGBA, Channel.R, Channel.G, Channel.B, Channel.A, Channel.Grayscale }.Select(v => (int)v));
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { TargetChannel.Alpha, TargetChannel.Red, TargetChannel.Green, TargetChannel.Blue, TargetChannel.RGB }.Select(v => (int)v));
        Assert.Equal(new[] { 0, 1, 0, 1, 0, 1 }, new[] { (int)ColorSpaceMode.Gamma, (int)ColorSpaceMode.Linear, (int)SampleMode.Tileable, (int)SampleMode.Clamp, (int)Format.PNG, (int)Format.JPEG });
    }

    [Fact]
    public void MathPlaneMatchesTheNativeLayout()
    {
        string[] fields = { "normal", "origin", "distance" };
        // The offset comes from the native field handle that the wrapper bound.
        int NativeOffset(string name) => (int)IL2CPP.il2cpp_field_get_offset(StaticPointer(typeof(MathPlane), "NativeFieldInfoPtr_" + name));
        // Vector3 is 12 bytes, so normal at 0, origin at 12 and distance at 24 make 28 bytes in
        // all.
        Assert.Equal(28, Unsafe.SizeOf<MathPlane>());
        Assert.Equal(new[] { 0, 12, 24 }, fields.Select(f => (int)Marshal.OffsetOf<MathPlane>(f)));
        // Subtracting normal's native offset removes whatever header the native offsets count
        // from, leaving the offsets inside the value.
        Assert.Equal(new[] { 0, 12, 24 }, fields.Select(f => NativeOffset(f) - NativeOffset("normal")));
    }

    [Fact]
    public void PrivateImplementationDataReadsAllNativeBytes()
    {
        // These are the wrapper's view of two 144-byte static blocks; Native reads the same fields
        // straight from native static storage, so the two can be compared byte for byte.
        var first = PrivateImplementationDetails.field_Internal_Static_StaticArrayInitTypeSize144_0;
        var second = PrivateImplementationDetails.field_Internal_Static_StaticArrayInitTypeSize144_1;
        byte[] Native(int index)
        {
            byte* data = stackalloc byte[144];
            IL2CPP.il2cpp_field_static_get_value(StaticPointer(typeof(PrivateImplementationDetails), "NativeFieldInfoPtr_field_Internal_Static_StaticArrayInitTypeSize144_" + index), data);
            return new Span<byte>(data, 144).ToArray();
        }
        // The struct must be exactly 144 bytes; otherwise the spans below would read past it or
        // leave bytes out.
        Assert.Equal(144, sizeof(PrivateImplementationDetails.StaticArrayInitTypeSize144));
        Assert.Equal(Native(0), new Span<byte>(&first, 144).ToArray());
        Assert.Equal(Native(1), new Span<byte>(&second, 144).ToArray());
    }

    [Fact]
    public void AWrapperWithNoNativeObjectThrowsBeforeAnyNativeCall()
    {
        // A wrapper over a zero pointer must fail on the managed side: the call count must be
        // unchanged afterwards, so nothing reached the game.
        int before = Game.Calls.Count;
        var link = new MeshLink(IntPtr.Zero);
        Assert.Throws<NullReferenceException>(() => link.Start());
        Assert.Throws<NullReferenceException>(() => link.MeshFilters);
        Assert.Throws<NullReferenceException>(() => new BakeStatusChangedHandler(IntPtr.Zero).Invoke(null));
        Assert.Equal(before, Game.Calls.Count);
    }
}
