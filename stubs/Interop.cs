// Stand-in for the Il2CppInterop runtime library (not served by any registry here): only the
// members that the ST.Times.ABR proxies call, each handing on to the stand-in native runtime in
// NativeRuntime.cs.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) { Count = count; }

        public int Count { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart { get; set; }
        public int RefRangeEnd { get; set; }
        public int XrefRangeStart { get; set; }
        public int XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed proxy: it holds only the pointer of its native object.</summary>
    public class Il2CppObjectBase
    {
        /// <summary>
        /// Keeps only the raw pointer, whereas the Il2CppInterop base also takes an IL2CPP GC
        /// handle on the native object so the collector keeps it alive while the proxy exists.
        /// </summary>
        public Il2CppObjectBase(IntPtr pointer) { Pointer = pointer; }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }

    /// <summary>A native exception, handed back through an invoke's exception slot.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(NativeRuntime.DescribeException(exception)) { }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) =>
            NativeRuntime.FindClass(assemblyName, namespaceName, className).Handle;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.FindField(clazz, fieldName).Handle;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.FindMethod(clazz, token).Handle;

        /// <summary>
        /// Only checks that the handle names a class, whereas in IL2CPP this call also runs the
        /// class's static initialization.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.Resolve<NativeClass>(klass, "class");

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeRuntime.Resolve<NativeClass>(klass, "class"));

        public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.Resolve<NativeField>(field, "field").Offset;

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.GetVirtualMethod(obj, method);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
            NativeRuntime.Invoke(method, obj, param, ref exc);

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => NativeRuntime.Unbox(obj);

        /// <summary>
        /// A plain pointer store, whereas the real call goes through IL2CPP's garbage-collector
        /// write barrier.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            IntPtr pointer = Il2CppObjectBaseToPtr(obj);
            return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException("the proxy has no native object");
        }
    }
}
