// Stand-in for Il2CppInterop (Runtime and Common), which no registry here serves: only the members this
// project calls, written from its callers, doing their work over the native runtime model in
// NativeRuntime.cs.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) => Count = count;

        public int Count { get; }
    }

    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;

        public string ObfuscatedName { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

        public IntPtr Pointer { get; }

        /// <summary>
        /// The same native object seen as T; fails unless its class is T's class or derives from or
        /// implements it.
        /// </summary>
        public T Cast<T>() where T : Il2CppObjectBase
        {
            if (this is T same)
            {
                return same;
            }
            NativeClass target = NativeRuntime.Record<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr);
            NativeClass actual = NativeRuntime.ClassOf(IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            if (!actual.IsAssignableTo(target))
            {
                throw new InvalidCastException($"{actual.FullName} is not a {target.FullName}");
            }
            return Il2CppObjectPool.Get<T>(Pointer);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppArrayBase<T> : Il2CppObjectBase
    {
        public Il2CppArrayBase(IntPtr pointer)
            : base(pointer)
        {
        }

        protected Il2CppArrayBase(T[] items)
            : base(NativeRuntime.New(NativeRuntime.Find(NativeRuntime.Mscorlib, "System", "Array"), Array.ConvertAll(items, NativeRuntime.Pack<T>)))
        {
        }

        private byte[][] Elements => (byte[][])NativeRuntime.Contents[Pointer];

        public int Length => Elements.Length;

        public T this[int index] => NativeRuntime.Unpack<T>(Elements[index]);
    }

    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer)
            : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] items)
            : base(items)
        {
        }
    }

    public class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer)
            : base(pointer)
        {
        }

        public Il2CppStructArray(T[] items)
            : base(items)
        {
        }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        /// <summary>
        /// A wrapper's own static constructor finds its class and stores it here, so running it is
        /// enough; an enum has none, so its class is found by the enum's assembly, namespace and name.
        /// </summary>
        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            if (typeof(T).IsEnum)
            {
                NativeClassPtr = IL2CPP.GetIl2CppClass(typeof(T).Assembly.GetName().Name + ".dll", typeof(T).Namespace ?? "", typeof(T).Name);
            }
        }
    }

    public static class Il2CppObjectPool
    {
        public static T Get<T>(IntPtr ptr) => ptr == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), ptr);
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base((string)NativeRuntime.Contents[exception])
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }

    public static class DelegateSupport
    {
        /// <summary>
        /// A new native delegate of T's class whose invocation list holds the managed delegate.
        /// </summary>
        public static T ConvertDelegate<T>(Delegate @delegate) where T : Il2CppObjectBase =>
            @delegate == null ? null : Il2CppObjectPool.Get<T>(NativeRuntime.New(NativeRuntime.Record<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr), new[] { @delegate }));
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.Find(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            NativeRuntime.Record<NativeClass>(enclosingType).Nested.Find(c => c.Name == nestedTypeName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            NativeRuntime.Record<NativeClass>(clazz).Fields.Find(f => f.Name == fieldName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            NativeRuntime.Record<NativeClass>(clazz).Methods.Find(m => m.Token == token)?.Handle ?? IntPtr.Zero;

        /// <summary>
        /// Finds a method of the class by its name and number of arguments.
        /// </summary>
        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
            NativeRuntime.Record<NativeClass>(clazz).Methods.Find(m => m.Name == methodName && m.ArgCount == argTypes.Length)?.Handle ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null || obj.Pointer == IntPtr.Zero)
            {
                throw new NullReferenceException("The wrapper has no native object.");
            }
            return obj.Pointer;
        }

        public static IntPtr ManagedStringToIl2Cpp(string str) => str == null ? IntPtr.Zero : NativeRuntime.NewString(str);

        /// <summary>
        /// The host's static data is in place from the moment it loads, so this only resolves the class.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.Record<NativeClass>(klass);

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeRuntime.Record<NativeClass>(klass));

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        /// <summary>
        /// The most derived virtual method of the same name on the object's class; a method that is not
        /// virtual is itself.
        /// </summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            NativeMethod m = NativeRuntime.Record<NativeMethod>(method);
            for (NativeClass c = m.IsVirtual ? NativeRuntime.ClassOf(obj) : null; c != null; c = c.Parent)
            {
                NativeMethod found = c.Methods.Find(candidate => candidate.IsVirtual && candidate.Name == m.Name);
                if (found != null)
                {
                    return found.Handle;
                }
            }
            return method;
        }

        /// <summary>
        /// Runs the method's body; an exception it throws comes back in exc as a native exception object.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            NativeMethod m = NativeRuntime.Record<NativeMethod>(method);
            exc = IntPtr.Zero;
            try
            {
                return m.Body(m, obj, param);
            }
            catch (Exception e)
            {
                exc = NativeRuntime.NewException((e is TargetInvocationException ? e.InnerException : e).Message);
                return IntPtr.Zero;
            }
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.Record<NativeField>(field).Offset;

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            NativeField f = NativeRuntime.Record<NativeField>(field);
            Buffer.MemoryCopy((void*)f.StaticData, value, f.Size, f.Size);
        }

        /// <summary>
        /// A reference field takes the object pointer itself as the value; a value field copies its
        /// bytes from where value points.
        /// </summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            NativeField f = NativeRuntime.Record<NativeField>(field);
            if (f.IsReference)
            {
                *(IntPtr*)f.StaticData = (IntPtr)value;
            }
            else
            {
                Buffer.MemoryCopy(value, (void*)f.StaticData, f.Size, f.Size);
            }
        }

        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) =>
            NativeRuntime.New(NativeRuntime.Find(NativeRuntime.Mscorlib, "System.Reflection", "MethodInfo"), method);

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => (IntPtr)NativeRuntime.Contents[method];
    }
}
