/*
 * Wraps a native IL2CPP timer object. The public constructor allocates a new native instance and
 * runs its native constructor with a speed source. Every method forwards to the native
 * implementation through a fixed handle, with no override lookup. The static constructor resolves
 * the class, runs its native class initializer and caches the field and method handles that all
 * members depend on. The three underscore-named properties read and write the instance's fields
 * directly at runtime-reported offsets. Writing them changes state without going through
 * ResetTimer, SetMaxTime or Evaluate.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Times.Domain
{
    public class TimeCounter : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handles are used only to compute byte offsets for the direct-access properties at
        /// the end of the class.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__maxTime;

        private static readonly IntPtr NativeFieldInfoPtr__curTime;

        private static readonly IntPtr NativeFieldInfoPtr__timeMagnificationGetter;

        /// <summary>
        /// These method handles go straight to il2cpp_runtime_invoke, unlike the interface
        /// wrappers, which first look up an override.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ITimeMagnificationGetter_0;

        private static readonly IntPtr NativeMethodInfoPtr_ResetTimer_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetMaxTime_Public_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Boolean_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_CurTime_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_FillUpTimer_Public_Void_0;

        /// <summary>
        /// Chains to the pointer constructor with a freshly allocated native object that is not yet
        /// constructed, then runs the native constructor on it. A null getter reaches the native
        /// constructor as a zero pointer.
        /// </summary>
        [CallerCount(8)]
        [CachedScanResults(RefRangeStart = 56962, RefRangeEnd = 56970, XrefRangeStart = 56962, XrefRangeEnd = 56970, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TimeCounter(ITimeMagnificationGetter timeMagnificationGetter) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr))
        {
            IntPtr intPtr = IntPtr.Zero;
            IntPtr* value = stackalloc IntPtr[1];
            *value = ((timeMagnificationGetter != null) ? timeMagnificationGetter.Pointer : IntPtr.Zero);
            IL2CPP.il2cpp_runtime_invoke(TimeCounter.NativeMethodInfoPtr__ctor_Public_Void_ITimeMagnificationGetter_0, base.Pointer, (void**)value, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        [CachedScanResults(RefRangeStart = 906355, RefRangeEnd = 906371, XrefRangeStart = 906355, XrefRangeEnd = 906355, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(16)]
        public unsafe void ResetTimer()
        {
            IntPtr intPtr = IntPtr.Zero;
            // The argument array is null because there are no arguments. How the two time fields
            // change is decided by the native method.
            IL2CPP.il2cpp_runtime_invoke(TimeCounter.NativeMethodInfoPtr_ResetTimer_Public_Void_0, base.Pointer, (void**)null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        [CallerCount(0)]
        public unsafe void SetMaxTime(float maxTime)
        {
            IntPtr intPtr = IntPtr.Zero;
            // The float is passed as the address of the parameter, which stays valid only until
            // the invoke returns.
            IntPtr* value = stackalloc IntPtr[1];
            *value = (IntPtr)(&maxTime);
            IL2CPP.il2cpp_runtime_invoke(TimeCounter.NativeMethodInfoPtr_SetMaxTime_Public_Void_Single_0, base.Pointer, (void**)value, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Counts down by the time step scaled natively by the time speed; true once no time is left.
        /// </summary>
        [CallerCount(0)]
        public unsafe bool Evaluate(float deltaTime)
        {
            IntPtr intPtr = IntPtr.Zero;
            IntPtr* value = stackalloc IntPtr[1];
            *value = (IntPtr)(&deltaTime);
            // The bool result comes back boxed and is unboxed only after the exception check
            // below.
            IntPtr obj = IL2CPP.il2cpp_runtime_invoke(TimeCounter.NativeMethodInfoPtr_Evaluate_Public_Boolean_Single_0, base.Pointer, (void**)value, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(bool*)IL2CPP.il2cpp_object_unbox(obj);
        }

        /// <summary>
        /// This goes through the native getter, unlike _curTime, which reads the field straight
        /// from memory.
        /// </summary>
        public unsafe float CurTime
        {
            [CallerCount(0)]
            get
            {
                IntPtr intPtr = IntPtr.Zero;
                IntPtr obj = IL2CPP.il2cpp_runtime_invoke(TimeCounter.NativeMethodInfoPtr_get_CurTime_Public_get_Single_0, base.Pointer, (void**)null, ref intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                return *(float*)IL2CPP.il2cpp_object_unbox(obj);
            }
        }

        [CachedScanResults(RefRangeStart = 906390, RefRangeEnd = 906393, XrefRangeStart = 906390, XrefRangeEnd = 906390, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(3)]
        public unsafe void FillUpTimer()
        {
            IntPtr intPtr = IntPtr.Zero;
            // Forwards with no arguments. The values it sets are decided natively.
            IL2CPP.il2cpp_runtime_invoke(TimeCounter.NativeMethodInfoPtr_FillUpTimer_Public_Void_0, base.Pointer, (void**)null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        static TimeCounter()
        {
            Il2CppClassPointerStore<TimeCounter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Domain", "TimeCounter");
            // Runs the native class initializer before fields and methods are looked up. The
            // interface wrappers in this namespace skip this step.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr);
            // Fields are resolved by name, while the methods below are resolved by fixed token.
            TimeCounter.NativeFieldInfoPtr__maxTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, "_maxTime");
            TimeCounter.NativeFieldInfoPtr__curTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, "_curTime");
            TimeCounter.NativeFieldInfoPtr__timeMagnificationGetter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, "_timeMagnificationGetter");
            TimeCounter.NativeMethodInfoPtr__ctor_Public_Void_ITimeMagnificationGetter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, 100663306);
            TimeCounter.NativeMethodInfoPtr_ResetTimer_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, 100663307);
            TimeCounter.NativeMethodInfoPtr_SetMaxTime_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, 100663308);
            TimeCounter.NativeMethodInfoPtr_Evaluate_Public_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, 100663309);
            TimeCounter.NativeMethodInfoPtr_get_CurTime_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, 100663310);
            TimeCounter.NativeMethodInfoPtr_FillUpTimer_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeCounter>.NativeClassPtr, 100663311);
        }

        /// <summary>
        /// Wraps an existing native instance without running any native constructor. The public
        /// constructor also passes through here with its fresh allocation.
        /// </summary>
        public TimeCounter(IntPtr pointer) : base(pointer) { }

        public unsafe float _maxTime
        {
            get
            {
                // The offset is asked from the runtime on every access and added to the object's
                // address, then the float is read in place without running native code.
                return *(float*)((byte*)base.Pointer + IL2CPP.il2cpp_field_get_offset(TimeCounter.NativeFieldInfoPtr__maxTime));
            }
            // A plain store is enough here because a float holds no object reference for the
            // garbage collector to track.
            set
            {
                *(float*)((byte*)base.Pointer + IL2CPP.il2cpp_field_get_offset(TimeCounter.NativeFieldInfoPtr__maxTime)) = value;
            }
        }

        public unsafe float _curTime
        {
            get
            {
                return *(float*)((byte*)base.Pointer + IL2CPP.il2cpp_field_get_offset(TimeCounter.NativeFieldInfoPtr__curTime));
            }
            set
            {
                *(float*)((byte*)base.Pointer + IL2CPP.il2cpp_field_get_offset(TimeCounter.NativeFieldInfoPtr__curTime)) = value;
            }
        }

        public unsafe ITimeMagnificationGetter _timeMagnificationGetter
        {
            get
            {
                // Reads the stored object pointer. Zero maps to null, and any other value gets a
                // new wrapper on each read, so two reads return distinct managed objects for the
                // same native one.
                IntPtr intPtr = *(IntPtr*)((byte*)base.Pointer + IL2CPP.il2cpp_field_get_offset(TimeCounter.NativeFieldInfoPtr__timeMagnificationGetter));
                return (intPtr == IntPtr.Zero) ? null : new ITimeMagnificationGetter(intPtr);
            }
            set
            {
                IntPtr intPtr = base.Pointer;
                // Object references are stored through the GC write barrier so the garbage
                // collector registers the new reference. Null is stored as a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(TimeCounter.NativeFieldInfoPtr__timeMagnificationGetter)), (value != null) ? value.Pointer : IntPtr.Zero);
            }
        }
    }
}
