// Stand-in for the game's native IL2CPP runtime, which can't be had here: a small in-process model of it.
// Objects live in unmanaged memory (a header whose first word is the class handle, then the fields), so
// the wrappers' pointer arithmetic works on them. Classes, fields and methods are records behind IntPtr
// handles. What a native object holds beyond its fields (a string's text, the elements of a list or an
// array, a delegate's invocation list, the method behind a reflection object, an exception's message)
// the runtime keeps in Contents, under the object's pointer. The metadata is the host's (Stubs.Game),
// loaded the first time the runtime is used.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.Runtime
{
    public unsafe delegate IntPtr NativeBody(NativeMethod method, IntPtr self, void** args);

    public sealed class NativeClass
    {
        public string Assembly, Namespace, Name;
        public NativeClass Parent;
        public NativeClass[] Interfaces;
        public List<NativeField> Fields = new();
        public List<NativeMethod> Methods = new();
        public List<NativeClass> Nested = new();
        public int[] EnumValues;
        public int InstanceSize;
        public IntPtr Handle;

        public string FullName => Namespace.Length == 0 ? Name : Namespace + "." + Name;

        /// <summary>
        /// Lays the field out after the ones before it (references on 8 bytes, values on 4); a static
        /// field gets zeroed storage of its own.
        /// </summary>
        public unsafe NativeClass Field(string name, int size = 8, bool isStatic = false, bool isReference = true)
        {
            var field = new NativeField { Name = name, Size = size, IsStatic = isStatic, IsReference = isReference };
            if (isStatic)
            {
                field.StaticData = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            }
            else
            {
                int align = isReference ? IntPtr.Size : 4;
                field.Offset = (InstanceSize + align - 1) / align * align;
                InstanceSize = field.Offset + size;
            }
            field.Handle = NativeRuntime.Handle(field);
            Fields.Add(field);
            return this;
        }

        public void AddMethod(int token, string name, bool isVirtual, int argCount, NativeBody body)
        {
            var method = new NativeMethod { Owner = this, Token = token, Name = name, IsVirtual = isVirtual, ArgCount = argCount, Body = body };
            method.Handle = NativeRuntime.Handle(method);
            Methods.Add(method);
        }

        public bool IsAssignableTo(NativeClass target)
        {
            for (var c = this; c != null; c = c.Parent)
            {
                if (c == target || Array.IndexOf(c.Interfaces, target) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public sealed class NativeField
    {
        public string Name;
        public int Offset, Size;
        public bool IsStatic, IsReference;
        public IntPtr StaticData, Handle;
    }

    public sealed class NativeMethod
    {
        public NativeClass Owner;
        public int Token, ArgCount;
        public string Name;
        public bool IsVirtual;
        public NativeBody Body;
        public NativeClass[] GenericArguments;
        public IntPtr Handle;

        /// <summary>
        /// The same method closed over the given classes, behind a handle of its own.
        /// </summary>
        public NativeMethod MakeGeneric(NativeClass[] arguments)
        {
            var method = (NativeMethod)MemberwiseClone();
            method.GenericArguments = arguments;
            method.Handle = NativeRuntime.Handle(method);
            return method;
        }
    }

    public static unsafe class NativeRuntime
    {
        public const int HeaderSize = 16;
        public const string Mscorlib = "mscorlib.dll";

        public static readonly List<NativeClass> Classes = new();
        public static readonly Dictionary<IntPtr, object> Contents = new();

        static NativeRuntime()
        {
            Stubs.Game.Load();
        }

        public static IntPtr Handle(object record) => GCHandle.ToIntPtr(GCHandle.Alloc(record));

        public static T Record<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

        public static NativeClass Define(string assembly, string ns, string name, NativeClass parent, params NativeClass[] interfaces)
        {
            var c = new NativeClass { Assembly = assembly, Namespace = ns, Name = name, Parent = parent, Interfaces = interfaces, InstanceSize = parent?.InstanceSize ?? HeaderSize };
            c.Handle = Handle(c);
            Classes.Add(c);
            return c;
        }

        public static NativeClass Find(string assembly, string ns, string name) =>
            Classes.Find(c => c.Assembly == assembly && c.Namespace == ns && c.Name == name);

        public static NativeClass ClassOf(IntPtr obj) => Record<NativeClass>(*(IntPtr*)obj);

        public static IntPtr New(NativeClass c, object contents = null)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)c.InstanceSize);
            *(IntPtr*)obj = c.Handle;
            if (contents != null)
            {
                Contents[obj] = contents;
            }
            return obj;
        }

        public static IntPtr NewString(string text) => New(Find(Mscorlib, "System", "String"), text);

        public static IntPtr NewException(string message) => New(Find(Mscorlib, "System", "Exception"), message);

        /// <summary>
        /// Copies a value result into a new native object, where il2cpp_object_unbox finds it.
        /// </summary>
        public static IntPtr Box(IntPtr data, int size)
        {
            var box = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + size));
            *(IntPtr*)box = Find(Mscorlib, "System", "ValueType").Handle;
            Buffer.MemoryCopy((void*)data, (void*)(box + HeaderSize), size, size);
            return box;
        }

        /// <summary>
        /// An element as a native list or array holds it: a wrapper as its object pointer, a value as
        /// its bytes.
        /// </summary>
        public static byte[] Pack<T>(T value)
        {
            if (!typeof(T).IsValueType)
            {
                return BitConverter.GetBytes((long)IL2CPP.Il2CppObjectBaseToPtr(value as Il2CppObjectBase));
            }
            var bytes = new byte[Unsafe.SizeOf<T>()];
            Unsafe.WriteUnaligned(ref bytes[0], value);
            return bytes;
        }

        public static T Unpack<T>(byte[] bytes) =>
            typeof(T).IsValueType ? Unsafe.ReadUnaligned<T>(ref bytes[0]) : Il2CppObjectPool.Get<T>((IntPtr)BitConverter.ToInt64(bytes));
    }
}
