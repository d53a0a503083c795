/*
 * Proxy for a native Unity component whose state and behaviour live in the IL2CPP runtime. Its
 * properties read and write the native object's memory at offsets looked up from field handles on
 * each access. Start, Update and the parameterless constructor invoke native method bodies through
 * method handles. The static constructor fills every handle, so all members rely on it having run
 * first.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using ST.Times.Domain;
using UnityEngine;

namespace ST.Times.Components;

public class TimerDestroyer : UnityEngine.MonoBehaviour
{
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906335, XrefRangeEnd = 906346, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Start()
    {
        // Throws before any native work if this wrapper holds no native object.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr ptr = IntPtr.Zero;
        // No arguments are passed, so the argument array is null.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906346, XrefRangeEnd = 906355, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Update()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr ptr = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
    }

    /// <summary>
    /// Wraps an existing native object at the given pointer without running the native constructor.
    /// </summary>
    public TimerDestroyer(IntPtr pointer) : base(pointer)
    {
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe TimerDestroyer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr))
    {
        IntPtr ptr = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
    }

    public unsafe ITimeMagnificationGetter timeMagnificationGetter
    {
        get
        {
            // The field offset is fetched from the runtime on every access. It is added to the
            // object's base address to reach the stored reference.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeMagnificationGetter));
            IntPtr intPtr = *(IntPtr*)fieldAddress;
            ITimeMagnificationGetter result;
            // A zero slot means no object is assigned, so null is returned. Otherwise a new
            // wrapper is made on each read, so two reads give distinct C# objects over the same
            // native object.
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ITimeMagnificationGetter(intPtr);
            }
            return result;
        }
        set
        {
            IntPtr value2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reference stores go through the GC write barrier so the native collector tracks the
            // new reference. The value passes through Il2CppObjectBaseToPtr, so null stores a zero
            // pointer, while this must be non-null.
            IL2CPP.il2cpp_gc_wbarrier_set_field(value2, (IntPtr)((byte*)value2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeMagnificationGetter)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe float curTime
    {
        get
        {
            // Float fields are read and written directly at their offset. No write barrier is used
            // because no reference is stored.
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curTime));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curTime)) = value;
        }
    }

    public unsafe float destroySeconds
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_destroySeconds));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_destroySeconds)) = value;
        }
    }

    static TimerDestroyer()
    {
        // Looks up the class by assembly, namespace and name. The handle must be set before the
        // field and method lookups below, which all use it.
        Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Components", "TimerDestroyer");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr);
        // Field handles are found by name, so these strings must match the native field names
        // exactly.
        NativeFieldInfoPtr_timeMagnificationGetter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr, "timeMagnificationGetter");
        NativeFieldInfoPtr_curTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr, "curTime");
        NativeFieldInfoPtr_destroySeconds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr, "destroySeconds");
        // Method handles are found by metadata token in this class rather than by name.
        NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr, 100663299);
        NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr, 100663300);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimerDestroyer>.NativeClassPtr, 100663301);
    }

    private static readonly IntPtr NativeFieldInfoPtr_timeMagnificationGetter;
    private static readonly IntPtr NativeFieldInfoPtr_curTime;
    private static readonly IntPtr NativeFieldInfoPtr_destroySeconds;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
