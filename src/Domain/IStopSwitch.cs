/*
 * Wraps a native IL2CPP object and forwards two parameterless calls, Stop and Restart. Each call
 * is dispatched to the override of the native object's runtime type. The static constructor
 * resolves the class and both method handles before any instance call runs. Each call passes a
 * null argument array and rethrows any native exception as a managed one. Nothing here records
 * whether the switch is stopped, so any pairing of the two calls is kept by the native side.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Times.Domain
{
    public class IStopSwitch : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Stop_Public_Abstract_Virtual_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Restart_Public_Abstract_Virtual_New_Void_0;

        [CallerCount(0)]
        public virtual unsafe void Stop()
        {
            IntPtr intPtr = IntPtr.Zero;
            // The argument array is null because the native method takes no parameters.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, IStopSwitch.NativeMethodInfoPtr_Stop_Public_Abstract_Virtual_New_Void_0), base.Pointer, (void**)null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        [CallerCount(0)]
        public virtual unsafe void Restart()
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, IStopSwitch.NativeMethodInfoPtr_Restart_Public_Abstract_Virtual_New_Void_0), base.Pointer, (void**)null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        static IStopSwitch()
        {
            Il2CppClassPointerStore<IStopSwitch>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Domain", "IStopSwitch");
            // Each handle is looked up by its own token against the class resolved just above.
            IStopSwitch.NativeMethodInfoPtr_Stop_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStopSwitch>.NativeClassPtr, 100663303);
            IStopSwitch.NativeMethodInfoPtr_Restart_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStopSwitch>.NativeClassPtr, 100663304);
        }

        public IStopSwitch(IntPtr pointer) : base(pointer) { }
    }
}
