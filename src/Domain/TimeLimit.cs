/*
 * Wraps a native IL2CPP object so managed code can create it, call its methods and read or write
 * its fields. The static constructor must run first: it resolves the native class, then the field
 * and method handles that every other member uses. Each method packs its arguments into a stack
 * array of pointers and passes them through il2cpp_runtime_invoke. It then rethrows any native
 * exception as a managed one. The properties skip the native methods entirely and read or write
 * fields in the object's memory at their runtime offsets.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using static Il2CppInterop.Runtime.IL2CPP;

namespace ST.Times.Domain
{
	
	public class TimeLimit : Il2CppSystem.Object
	{
		
		/// <summary>
		/// Field handles, filled once in the static constructor; the property accessors turn them
		/// into byte offsets on each access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__successAction;
		
		private static readonly IntPtr NativeFieldInfoPtr__failureAction;
		
		private static readonly IntPtr NativeFieldInfoPtr__maxTime;
		
		private static readonly IntPtr NativeFieldInfoPtr__curTime;
		
		private static readonly IntPtr NativeFieldInfoPtr__isFinished;
		
		private static readonly IntPtr NativeFieldInfoPtr__timeMagnificationGetter;

		/// <summary>
		/// Method handles, resolved by metadata token in the static constructor; they stay zero
		/// until that constructor has run.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Void_Action_Action_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ITimeMagnificationGetter_0;

		private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Void_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Void_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_Finish_Public_Void_0;

		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 843260, RefRangeEnd = 843262, XrefRangeStart = 843260, XrefRangeEnd = 843262, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Initialize(Il2CppSystem.Action successAction, Il2CppSystem.Action failureAction)
		{
			// The result is discarded; this call only makes the method fail before marshalling if
			// the wrapper has no native object.
			Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default;
			// One slot per parameter, in declaration order; a null Action is passed as
			// IntPtr.Zero.
			IntPtr* ptr = stackalloc IntPtr[2];
			ptr[0] = Il2CppObjectBaseToPtr(successAction);
			ptr[1] = Il2CppObjectBaseToPtr(failureAction);
			// intPtr receives the native exception object, or stays zero when the call completes
			// normally.
			IL2CPP.il2cpp_runtime_invoke(TimeLimit.NativeMethodInfoPtr_Initialize_Public_Void_Action_Action_0, Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
		
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906393, XrefRangeEnd = 906395, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe TimeLimit(ITimeMagnificationGetter timeMagnificationGetter) : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr))
		{
			IntPtr intPtr = default;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = Il2CppObjectBaseToPtr(timeMagnificationGetter);
			IL2CPP.il2cpp_runtime_invoke(TimeLimit.NativeMethodInfoPtr__ctor_Public_Void_ITimeMagnificationGetter_0, Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(0)]
		public unsafe void Start(float maxTime)
		{
			Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = (IntPtr)(&maxTime);
			IL2CPP.il2cpp_runtime_invoke(TimeLimit.NativeMethodInfoPtr_Start_Public_Void_Single_0, Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(0)]
		public unsafe void Evaluate(float deltaTime)
		{
			Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = (IntPtr)(&deltaTime);
			IL2CPP.il2cpp_runtime_invoke(TimeLimit.NativeMethodInfoPtr_Evaluate_Public_Void_Single_0, Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 906400, RefRangeEnd = 906401, XrefRangeStart = 906400, XrefRangeEnd = 906400, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Finish()
		{
			Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default;
			// A parameterless method gets a null argument array instead of an empty stackalloc.
			IL2CPP.il2cpp_runtime_invoke(TimeLimit.NativeMethodInfoPtr_Finish_Public_Void_0, Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
		
		static TimeLimit()
		{
			// The class pointer must be stored before the lookups below, since each of them takes
			// it. class_init runs the native static initialization before any field or method
			// handle is fetched.
			Il2CppClassPointerStore<TimeLimit>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Times.ABR.dll", "ST.Times.Domain", "TimeLimit");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr);
			TimeLimit.NativeFieldInfoPtr__successAction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, "_successAction");
			TimeLimit.NativeFieldInfoPtr__failureAction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, "_failureAction");
			TimeLimit.NativeFieldInfoPtr__maxTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, "_maxTime");
			TimeLimit.NativeFieldInfoPtr__curTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, "_curTime");
			TimeLimit.NativeFieldInfoPtr__isFinished = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, "_isFinished");
			TimeLimit.NativeFieldInfoPtr__timeMagnificationGetter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, "_timeMagnificationGetter");
			// The five tokens are consecutive, one per method, in the same order as the handle
			// fields above.
			TimeLimit.NativeMethodInfoPtr_Initialize_Public_Void_Action_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, 100663312);
			TimeLimit.NativeMethodInfoPtr__ctor_Public_Void_ITimeMagnificationGetter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, 100663313);
			TimeLimit.NativeMethodInfoPtr_Start_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, 100663314);
			TimeLimit.NativeMethodInfoPtr_Evaluate_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, 100663315);
			TimeLimit.NativeMethodInfoPtr_Finish_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimit>.NativeClassPtr, 100663316);
		}
		
		/// <summary>
		/// Wraps an existing native object without allocating; the property getters in this file
		/// build their wrappers through such pointer constructors.
		/// </summary>
		public TimeLimit(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe Il2CppSystem.Action _successAction
		{
			get
			{
				Il2CppSystem.Action result;
				// The field address is the object's base pointer plus the field offset. A zero
				// pointer there means the native field is null, so null is returned instead of a
				// wrapper around zero.
				if (*(IntPtr*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__successAction)) == IntPtr.Zero)
				{
					result = null;
					return result;
				}
				// A new wrapper is built on every read, so two reads yield distinct managed
				// objects for the same native delegate.
				result = new Il2CppSystem.Action(*(IntPtr*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__successAction)));
				return result;
			}
			set
			{
				IntPtr intPtr = Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the GC write barrier so the collector sees the new
				// reference. Passing null stores IntPtr.Zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__successAction)), Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Il2CppSystem.Action _failureAction
		{
			get
			{
				Il2CppSystem.Action result;
				// Reads the same way as _successAction, from its own field offset.
				if (*(IntPtr*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__failureAction)) == IntPtr.Zero)
				{
					result = null;
					return result;
				}
				result = new Il2CppSystem.Action(*(IntPtr*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__failureAction)));
				return result;
			}
			set
			{
				IntPtr intPtr = Il2CppObjectBaseToPtrNotNull(this);
				// Uses the same barriered store as _successAction.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__failureAction)), Il2CppObjectBaseToPtr(value));
			}
		}
		
		public unsafe float _maxTime
		{
			get
			{
				// Value fields are read and written as raw memory with no write barrier, since
				// they hold no object reference.
				return *(float*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__maxTime));
			}
			set
			{
				*(float*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__maxTime)) = value;
			}
		}
		
		public unsafe float _curTime
		{
			get
			{
				// Read from the object's memory at this field's offset, with no native call.
				return *(float*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__curTime));
			}
			set
			{
				*(float*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__curTime)) = value;
			}
		}
		
		public unsafe bool _isFinished
		{
			get
			{
				// The bool is read directly from the field's bytes at its offset.
				return *(bool*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__isFinished));
			}
			set
			{
				*(bool*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__isFinished)) = value;
			}
		}

		public unsafe ITimeMagnificationGetter _timeMagnificationGetter
		{
			get
			{
				ITimeMagnificationGetter result;
				// A zero pointer yields null here as well, so callers must handle a missing
				// getter.
				if (*(IntPtr*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__timeMagnificationGetter)) == IntPtr.Zero)
				{
					result = null;
					return result;
				}
				// The interface type is wrapped through its pointer constructor, like the delegate
				// fields.
				result = new ITimeMagnificationGetter(*(IntPtr*)((byte*)Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__timeMagnificationGetter)));
				return result;
			}
			set
			{
				IntPtr intPtr = Il2CppObjectBaseToPtrNotNull(this);
				// Uses the same write barrier as the delegate setters, because this field also
				// holds an object reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(TimeLimit.NativeFieldInfoPtr__timeMagnificationGetter)), Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
