// Stand-in for the game's generated Il2CppSystem proxy assembly (its mscorlib seen from managed code),
// which no registry serves: only the types and members this project, its tests and its example use,
// working on the native objects of NativeRuntime.cs.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public sealed class String : Object
    {
        public String(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Delegate : Object
    {
        public Delegate(IntPtr pointer)
            : base(pointer)
        {
        }

        private static System.Delegate[] InvocationList(Delegate d) => (System.Delegate[])NativeRuntime.Contents[d.Pointer];

        private static Delegate New(Delegate like, System.Delegate[] invocationList) =>
            new Delegate(NativeRuntime.New(NativeRuntime.ClassOf(like.Pointer), invocationList));

        /// <summary>
        /// A new delegate of a's class that calls a's callbacks, then b's.
        /// </summary>
        public static Delegate Combine(Delegate a, Delegate b)
        {
            if (a == null || b == null)
            {
                return a ?? b;
            }
            // Unlike System.Delegate.Combine, which throws ArgumentException when the two
            // delegates are of different types, this stub never compares their classes: the result
            // always takes a's class.
            return New(a, InvocationList(a).Concat(InvocationList(b)).ToArray());
        }

        /// <summary>
        /// Takes the last run of value's callbacks out of source's; null when none is left, source
        /// itself when the run is not there.
        /// </summary>
        public static Delegate Remove(Delegate source, Delegate value)
        {
            if (source == null || value == null)
            {
                return source;
            }
            System.Delegate[] list = InvocationList(source), removed = InvocationList(value);
            for (int i = list.Length - removed.Length; i >= 0; i--)
            {
                if (list.Skip(i).Take(removed.Length).SequenceEqual(removed))
                {
                    System.Delegate[] rest = list.Take(i).Concat(list.Skip(i + removed.Length)).ToArray();
                    return rest.Length == 0 ? null : New(source, rest);
                }
            }
            return source;
        }
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public sealed class Predicate<T> : MulticastDelegate
    {
        static Predicate()
        {
            Il2CppClassPointerStore<Predicate<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass(NativeRuntime.Mscorlib, "System", "Predicate`1");
        }

        public Predicate(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Type : Object
    {
        public Type(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// The reflection object of the type behind handle, which is what il2cpp_class_get_type gives.
        /// </summary>
        public static Type internal_from_handle(IntPtr handle) =>
            new Type(NativeRuntime.New(NativeRuntime.Find(NativeRuntime.Mscorlib, "System", "Type"), handle));
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        public MethodInfo(IntPtr pointer)
            : base(pointer)
        {
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
        {
            var arguments = new NativeClass[typeArguments.Length];
            for (int i = 0; i < arguments.Length; i++)
            {
                arguments[i] = NativeRuntime.Record<NativeClass>((IntPtr)NativeRuntime.Contents[typeArguments[i].Pointer]);
            }
            NativeMethod method = NativeRuntime.Record<NativeMethod>(IL2CPP.il2cpp_method_get_from_reflection(Pointer));
            // System.Reflection's MakeGenericMethod throws when the method is not a generic
            // definition or the number of type arguments does not match; this stub checks neither
            // and closes the method over whatever classes it is given.
            return new MethodInfo(NativeRuntime.New(NativeRuntime.ClassOf(Pointer), method.MakeGeneric(arguments).Handle));
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Object
    {
        static List()
        {
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass(NativeRuntime.Mscorlib, "System.Collections.Generic", "List`1");
        }

        public List()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<List<T>>.NativeClassPtr))
        {
            NativeRuntime.Contents[Pointer] = new System.Collections.Generic.List<byte[]>();
        }

        public List(IntPtr pointer)
            : base(pointer)
        {
        }

        private System.Collections.Generic.List<byte[]> Items => (System.Collections.Generic.List<byte[]>)NativeRuntime.Contents[Pointer];

        public int Count => Items.Count;

        public T this[int index] => NativeRuntime.Unpack<T>(Items[index]);

        public void Add(T item) => Items.Add(NativeRuntime.Pack(item));
    }

    public class IList<T> : Object
    {
        static IList()
        {
            Il2CppClassPointerStore<IList<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass(NativeRuntime.Mscorlib, "System.Collections.Generic", "IList`1");
        }

        public IList(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
