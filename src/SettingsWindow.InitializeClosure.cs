/*
 * Wraps a native nested object of SettingsWindow that holds a closeMainMenuUseCase reference and
 * exposes a native callback taking an input CallbackContext. The static constructor resolves the
 * class, field and method handles that every other member uses. The property reads and writes the
 * field in native memory. The constructor and HandleAction forward to native methods and rethrow
 * any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;

namespace ST.MainMenu.FrameworksAndDrivers;

public partial class SettingsWindow
{
	[Il2CppInterop.Common.Attributes.ObfuscatedName("ST.MainMenu.FrameworksAndDrivers.SettingsWindow/<>c__DisplayClass5_0")]
	public sealed class InitializeClosure : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr_closeMainMenuUseCase;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr__Initialize_b__0_Internal_Void_CallbackContext_0;

		public unsafe ST.MainMenu.Domain.ICloseMainMenuUseCase closeMainMenuUseCase
		{
			get
			{
				unsafe
				{
					// The field's address is the object pointer plus the offset the runtime
					// reports for the field handle, and the slot holds a raw object pointer.
					var ptr = (nint)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_closeMainMenuUseCase));
					var intPtr = *(nint*)ptr;
					// A zero pointer maps to null, and any other value gets a new wrapper on every
					// read.
					return intPtr == 0 ? null : new ST.MainMenu.Domain.ICloseMainMenuUseCase(intPtr);
				}
			}
			set
			{
				var pointer = this.Pointer;
				// Storing through the write-barrier call, rather than with a plain pointer write,
				// lets the native garbage collector see the new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (nint)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_closeMainMenuUseCase)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[Il2CppInterop.Common.Attributes.CallerCount(1864)]
		public unsafe InitializeClosure()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InitializeClosure>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			// The native object is already allocated by the chained this(IntPtr) call, so this
			// step only runs the native parameterless constructor on it.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903877, XrefRangeEnd = 903881, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		public unsafe void HandleAction(UnityEngine.InputSystem.InputAction.CallbackContext context)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Initialize_b__0_Internal_Void_CallbackContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		static InitializeClosure()
		{
			// The class pointer is looked up as a nested type of SettingsWindow and must be set
			// before the field and method lookups below, which all take it.
			Il2CppClassPointerStore<InitializeClosure>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, "<>c__DisplayClass5_0");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InitializeClosure>.NativeClassPtr);
			NativeFieldInfoPtr_closeMainMenuUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<InitializeClosure>.NativeClassPtr, "closeMainMenuUseCase");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InitializeClosure>.NativeClassPtr, 100663330);
			NativeMethodInfoPtr__Initialize_b__0_Internal_Void_CallbackContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InitializeClosure>.NativeClassPtr, 100663331);
		}

		/// <summary>
		/// Wraps an existing native object without running its native constructor.
		/// </summary>
		public InitializeClosure(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
