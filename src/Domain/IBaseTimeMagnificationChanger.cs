using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Times.Domain
{
    /// <summary>
    /// Managed proxy for a native interface; only the method handle is resolved here, and no
    /// managed method is shown that calls it, so base time speed cannot be changed through this
    /// class.
    /// </summary>
    public class IBaseTimeMagnificationChanger : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_ChangeBaseTimeMagnification_Public_Abstract_Virtual_New_Void_Single_0;

        static IBaseTimeMagnificationChanger()
        {
            // The class must be resolved before the method token lookup, because the token is
            // looked up within this class pointer.
            Il2CppClassPointerStore<IBaseTimeMagnificationChanger>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Domain", "IBaseTimeMagnificationChanger");
            NativeMethodInfoPtr_ChangeBaseTimeMagnification_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IBaseTimeMagnificationChanger>.NativeClassPtr, 100663302);
        }

        public IBaseTimeMagnificationChanger(IntPtr pointer) : base(pointer) { }
    }
}
