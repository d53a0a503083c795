// Stand-in for the game's IL2CPP runtime: classes found by image, namespace and name, fields by
// name at real offsets, methods by token. An object is zeroed unmanaged memory (never freed, as
// nothing here collects) whose first slot holds its class. Method bodies are C# delegates; an
// exception in one is handed back through the invoke's exception slot.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>A native method body: the object, and an array of its arguments (a value argument
    /// as a pointer to the value); a value result comes back boxed.</summary>
    internal unsafe delegate IntPtr NativeBody(IntPtr self, void** args);

    internal sealed class NativeField
    {
        public string Name;
        public uint Offset;
        public IntPtr Handle;
    }

    internal sealed class NativeMethod
    {
        public string Name;
        public NativeClass DeclaringClass;
        public NativeBody Body;
        public IntPtr Handle;
    }

    internal sealed class NativeClass
    {
        public string Image, Namespace, Name;
        public uint Size = NativeRuntime.HeaderSize;
        public IntPtr Handle;
        public readonly Dictionary<string, NativeField> Fields = new();
        public readonly Dictionary<int, NativeMethod> Methods = new();
        public readonly Dictionary<NativeMethod, NativeMethod> Overrides = new();

        public string FullName => $"{Namespace}.{Name}";

        /// <summary>Lays out a field of the given size after the others, aligned to its size.</summary>
        public NativeClass Field(string name, uint size)
        {
            uint offset = (Size + size - 1) / size * size;
            var field = new NativeField { Name = name, Offset = offset };
            field.Handle = NativeRuntime.NewHandle(field);
            Fields[name] = field;
            Size = offset + size;
            return this;
        }

        /// <summary>Declares a method; a null body makes it abstract.</summary>
        public NativeClass Method(int token, string name, NativeBody body)
        {
            var method = new NativeMethod { Name = name, DeclaringClass = this, Body = body };
            method.Handle = NativeRuntime.NewHandle(method);
            Methods[token] = method;
            return this;
        }

        /// <summary>Gives this class its own body for an interface method.</summary>
        public NativeClass Implement(NativeMethod interfaceMethod, NativeBody body)
        {
            var method = new NativeMethod { Name = interfaceMethod.Name, DeclaringClass = this, Body = body };
            method.Handle = NativeRuntime.NewHandle(method);
            Overrides[interfaceMethod] = method;
            return this;
        }
    }

    internal static unsafe class NativeRuntime
    {
        public const uint HeaderSize = 16;

        private static readonly Dictionary<IntPtr, object> Handles = new();
        private static readonly Dictionary<(string, string, string), NativeClass> Classes = new();
        private static readonly HashSet<IntPtr> Destroyed = new();
        private static readonly NativeClass SingleClass, BooleanClass, ActionClass, ExceptionClass;

        static NativeRuntime()
        {
            SingleClass = Define("mscorlib.dll", "System", "Single").Field("m_value", 4);
            BooleanClass = Define("mscorlib.dll", "System", "Boolean").Field("m_value", 1);
            // Action and Exception here carry only a handle to a managed object in a _managed
            // slot, unlike the real mscorlib classes, which have their own delegate and exception
            // fields.
            ActionClass = Define("mscorlib.dll", "System", "Action").Field("_managed", 8);
            ExceptionClass = Define("mscorlib.dll", "System", "Exception").Field("_managed", 8);
            GameImage.Register();
        }

        internal static IntPtr NewHandle(object target)
        {
            // Class, field and method handles are GCHandle values looked up in a dictionary, not
            // addresses of runtime structures as in IL2CPP.
            IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(target));
            Handles[handle] = target;
            return handle;
        }

        internal static T Resolve<T>(IntPtr handle, string what) where T : class =>
            Handles.TryGetValue(handle, out object target) && target is T found
                ? found : throw new ArgumentException($"0x{handle:x} is no {what}");

        internal static NativeClass Define(string image, string namespaceName, string name)
        {
            var klass = new NativeClass { Image = image, Namespace = namespaceName, Name = name };
            klass.Handle = NewHandle(klass);
            Classes[(image, namespaceName, name)] = klass;
            return klass;
        }

        internal static NativeClass FindClass(string image, string namespaceName, string name) =>
            Classes.TryGetValue((image, namespaceName, name), out NativeClass klass)
                ? klass : throw new TypeLoadException($"class {namespaceName}.{name} not found in {image}");

        internal static NativeField FindField(IntPtr klass, string name)
        {
            NativeClass owner = Resolve<NativeClass>(klass, "class");
            return owner.Fields.TryGetValue(name, out NativeField field)
                ? field : throw new MissingFieldException($"field {name} not found in {owner.FullName}");
        }

        internal static NativeMethod FindMethod(IntPtr klass, int token)
        {
            NativeClass owner = Resolve<NativeClass>(klass, "class");
            return owner.Methods.TryGetValue(token, out NativeMethod method)
                ? method : throw new MissingMethodException($"method token {token} not found in {owner.FullName}");
        }

        internal static IntPtr New(NativeClass klass)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed(klass.Size);
            *(IntPtr*)obj = klass.Handle;
            return obj;
        }

        internal static NativeClass ClassOf(IntPtr obj) => Resolve<NativeClass>(*(IntPtr*)obj, "class");

        /// <summary>A field of an object, by name, within the object's own class.</summary>
        internal static ref T At<T>(IntPtr obj, string field) where T : unmanaged =>
            ref *(T*)((byte*)obj + ClassOf(obj).Fields[field].Offset);

        /// <summary>The object's own class's body for the method; zero where it has none.</summary>
        internal static IntPtr GetVirtualMethod(IntPtr obj, IntPtr method)
        {
            if (obj == IntPtr.Zero || !Handles.TryGetValue(method, out object found) || found is not NativeMethod declared)
                return IntPtr.Zero;
            // Only the object's own class is searched, through its Overrides map, whereas IL2CPP
            // resolves through the class's vtable, which also holds slots inherited from base
            // classes.
            NativeClass klass = ClassOf(obj);
            if (declared.DeclaringClass == klass)
                return method;
            return klass.Overrides.TryGetValue(declared, out NativeMethod own) ? own.Handle : IntPtr.Zero;
        }

        internal static IntPtr Invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exc)
        {
            try
            {
                if (method == IntPtr.Zero)
                    throw new NullReferenceException("the method is zero");
                NativeMethod called = Resolve<NativeMethod>(method, "method");
                if (called.Body == null)
                    throw new MissingMethodException($"{called.DeclaringClass.FullName}.{called.Name} has no body");
                if (obj == IntPtr.Zero)
                    throw new NullReferenceException($"{called.DeclaringClass.FullName}.{called.Name} called on a null reference");
                return called.Body(obj, args);
            }
            catch (Exception e)
            {
                // A failing body's exception comes back as an object that holds the managed
                // exception, whereas IL2CPP hands back a System.Exception object that the runtime
                // builds itself.
                exc = New(ExceptionClass);
                At<IntPtr>(exc, "_managed") = GCHandle.ToIntPtr(GCHandle.Alloc(e));
                return IntPtr.Zero;
            }
        }

        /// <summary>Calls the object's own body for an interface method, from within a body.</summary>
        internal static IntPtr CallVirtual(IntPtr obj, NativeMethod method, void** args)
        {
            if (obj == IntPtr.Zero)
                throw new NullReferenceException($"{method.DeclaringClass.FullName}.{method.Name} called on a null reference");
            IntPtr exc = IntPtr.Zero;
            IntPtr result = Invoke(GetVirtualMethod(obj, method.Handle), obj, args, ref exc);
            if (exc != IntPtr.Zero)
                throw Managed<Exception>(exc);
            return result;
        }

        /// <summary>The managed object that a native Action or Exception carries.</summary>
        private static T Managed<T>(IntPtr obj) where T : class => (T)GCHandle.FromIntPtr(At<IntPtr>(obj, "_managed")).Target;

        internal static string DescribeException(IntPtr exc)
        {
            var e = Managed<Exception>(exc);
            return $"{e.GetType().FullName}: {e.Message}";
        }

        internal static IntPtr Box(float value)
        {
            IntPtr obj = New(SingleClass);
            At<float>(obj, "m_value") = value;
            return obj;
        }

        internal static IntPtr Box(bool value)
        {
            IntPtr obj = New(BooleanClass);
            At<bool>(obj, "m_value") = value;
            return obj;
        }

        internal static IntPtr Unbox(IntPtr obj) => obj + (int)HeaderSize;

        internal static IntPtr NewAction(System.Action action)
        {
            IntPtr obj = New(ActionClass);
            At<IntPtr>(obj, "_managed") = GCHandle.ToIntPtr(GCHandle.Alloc(action));
            return obj;
        }

        /// <summary>Runs a native Action; a null one is skipped.</summary>
        internal static void InvokeAction(IntPtr action)
        {
            if (action != IntPtr.Zero)
                Managed<System.Action>(action)();
        }

        internal static void Destroy(IntPtr obj)
        {
            // Only records the pointer, whereas Unity's Object.Destroy removes the object; nothing
            // here frees it or stops further calls on it.
            lock (Destroyed)
                Destroyed.Add(obj);
        }

        internal static bool IsDestroyed(IntPtr obj)
        {
            lock (Destroyed)
                return Destroyed.Contains(obj);
        }
    }
}
