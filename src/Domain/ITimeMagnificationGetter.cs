/*
 * Wraps a native IL2CPP object and reads one float from it through the override of its runtime
 * type. TimeCounter stores a reference to such an object, and its constructor takes one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Times.Domain
{
    public class ITimeMagnificationGetter : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_GetTimeMagnification_Public_Abstract_Virtual_New_Single_0;

        [CallerCount(0)]
        public virtual unsafe float GetTimeMagnification()
        {
            IntPtr intPtr = IntPtr.Zero;
            // The float comes back from the native invoke as a boxed object, not as a raw value.
            IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, ITimeMagnificationGetter.NativeMethodInfoPtr_GetTimeMagnification_Public_Abstract_Virtual_New_Single_0), base.Pointer, (void**)null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Unboxing gives a pointer to the float inside the box, and dereferencing copies it
            // out. This happens only after the exception check, so a failed call never reads the
            // result.
            return *(float*)IL2CPP.il2cpp_object_unbox(obj);
        }

        static ITimeMagnificationGetter()
        {
            Il2CppClassPointerStore<ITimeMagnificationGetter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Domain", "ITimeMagnificationGetter");
            ITimeMagnificationGetter.NativeMethodInfoPtr_GetTimeMagnification_Public_Abstract_Virtual_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITimeMagnificationGetter>.NativeClassPtr, 100663305);
        }

        public ITimeMagnificationGetter(IntPtr pointer) : base(pointer) { }
    }
}
