/*
 * Wraps a pointer to a native IL2CPP object and forwards one call that carries a single float. The
 * call goes to whichever override the native object's runtime type supplies. The static
 * constructor resolves the class and the method handle before any instance call can run.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Times.Domain
{
    /// <summary>
    /// Managed proxy for the native interface that sets a time source's base time speed; the call
    /// dispatches through the native object's own implementation.
    /// </summary>
    public class IBaseTimeMagnificationChanger : Il2CppObjectBase
    {
        /// <summary>
        /// This is a base method handle. Each call resolves it against the instance to find the
        /// concrete override.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_ChangeBaseTimeMagnification_Public_Abstract_Virtual_New_Void_Single_0;

        [CallerCount(0)]
        public virtual unsafe void ChangeBaseTimeMagnification(float timeMagnification)
        {
            IntPtr intPtr = IntPtr.Zero;
            // The native invoke takes an array of argument pointers, so the float travels as the
            // address of the parameter itself. That address is valid only during this call.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = (IntPtr)(&timeMagnification);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, IBaseTimeMagnificationChanger.NativeMethodInfoPtr_ChangeBaseTimeMagnification_Public_Abstract_Virtual_New_Void_Single_0), base.Pointer, (void**)ptr, ref intPtr);
            // A non-zero exception pointer left by the native call becomes a managed exception
            // here.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        static IBaseTimeMagnificationChanger()
        {
            Il2CppClassPointerStore<IBaseTimeMagnificationChanger>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Domain", "IBaseTimeMagnificationChanger");
            // The method is resolved against the class found on the line above, so the two lookups
            // must stay in this order.
            NativeMethodInfoPtr_ChangeBaseTimeMagnification_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IBaseTimeMagnificationChanger>.NativeClassPtr, 100663302);
        }

        public IBaseTimeMagnificationChanger(IntPtr pointer) : base(pointer) { }
    }
}
