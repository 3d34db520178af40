/*
 * Wraps the native WindowMediator class, whose only exposed member is a constructor taking a list
 * of IWindow objects and a close-main-menu use case. The static constructor resolves the class and
 * that constructor's handle, and the managed constructor then invokes it on a newly allocated
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace ST.MainMenu.FrameworksAndDrivers;

// final: False
public class WindowMediator : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_List_1_IWindow_ICloseMainMenuUseCase_0;

	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903916, XrefRangeEnd = 903937, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe WindowMediator(Il2CppSystem.Collections.Generic.List<IWindow> windows, ST.MainMenu.Domain.ICloseMainMenuUseCase closeMainMenuUseCase)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WindowMediator>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// The arguments fill a two-slot stack array in native parameter order, with the window
		// list first and then the use case.
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(windows);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(closeMainMenuUseCase);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_List_1_IWindow_ICloseMainMenuUseCase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static WindowMediator()
	{
		Il2CppClassPointerStore<WindowMediator>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.MainMenu.FrameworksAndDrivers.dll", "ST.MainMenu.FrameworksAndDrivers", "WindowMediator");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WindowMediator>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_List_1_IWindow_ICloseMainMenuUseCase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WindowMediator>.NativeClassPtr, 100663332);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public WindowMediator(IntPtr pointer)
		: base(pointer)
	{
	}
}
