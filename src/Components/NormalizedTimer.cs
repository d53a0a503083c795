/*
 * Managed proxy for a native IL2CPP class, with no C# logic of its own: each member forwards to
 * the native runtime. The static constructor resolves the class and method handles once. The
 * parameterless constructor and Execute both depend on those handles. Any exception raised
 * natively is thrown again here as a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using ST.Times.Domain;

namespace ST.Times.Components;

public class NormalizedTimer : Il2CppSystem.Object
{
    [Il2CppInterop.Common.Attributes.CallerCount(1864)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe NormalizedTimer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NormalizedTimer>.NativeClassPtr))
    {
        // Receives the native exception object, if any. It stays zero on success, and
        // RaiseExceptionIfNecessary throws when it is not zero.
        IntPtr ptr = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
    }

    /// <summary>
    /// Whether curTime / maxTime has reached normalizedTime, as the native body decides.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe bool Execute(float curTime, float maxTime, float normalizedTime)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr ptr = IntPtr.Zero;
        // Argument array for the native call: three slots, each holding the address of one float
        // parameter. They are in declaration order, which must match the native signature.
        void** ptr2 = stackalloc void*[3];
        ptr2[0] = &curTime;
        ptr2[1] = &maxTime;
        ptr2[2] = &normalizedTime;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Execute_Public_Boolean_Single_Single_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr2, ref ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
        // The native invoke returns the bool boxed, and unboxing yields a pointer to its value.
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    public NormalizedTimer(IntPtr pointer) : base(pointer)
    {
    }

    static NormalizedTimer()
    {
        // The class handle must be stored first, because the method lookups below search this
        // class by metadata token.
        Il2CppClassPointerStore<NormalizedTimer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Components", "NormalizedTimer");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NormalizedTimer>.NativeClassPtr);
        NativeMethodInfoPtr_Execute_Public_Boolean_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NormalizedTimer>.NativeClassPtr, 100663297);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NormalizedTimer>.NativeClassPtr, 100663298);
    }

    private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Boolean_Single_Single_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
