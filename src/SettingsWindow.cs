/*
 * Wraps the native SettingsWindow class, an IWindow whose native fields hold a settings button
 * group, a UI view, an input action asset and an action taking a CallbackContext. The static
 * constructor finds the class by assembly, namespace and name, then resolves four field handles
 * and four method handles from it, and the members below rely on them. The properties read and
 * write those fields directly in native memory. The constructor, Initialize, Show and Hide put
 * their arguments into a pointer array, run the matching native method and turn a reported native
 * exception into a managed one.
 */
using System;
using Il2CppInterop.Runtime;

namespace ST.MainMenu.FrameworksAndDrivers;

// final: False
public partial class SettingsWindow : IWindow
{
	/// <summary>
	/// Field handles like this one are resolved once in the static constructor, and each property
	/// access asks the runtime for the field offset again from its handle.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__settingsButtonGroup;

	private static readonly nint NativeFieldInfoPtr__uiView;

	private static readonly nint NativeFieldInfoPtr__inputActionAsset;

	private static readonly nint NativeFieldInfoPtr__action;

	/// <summary>
	/// Method handles are resolved by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke by the matching method below.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_SettingsButtonGroup_UIView_InputActionAsset_0;

	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_ICloseMainMenuUseCase_0;

	private static readonly nint NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0;

	public unsafe ST.UI.Components.SettingsButtonGroup _settingsButtonGroup
	{
		get
		{
			unsafe
			{
				// The address is the object pointer plus the runtime-reported offset of
				// _settingsButtonGroup, and the slot holds a raw object pointer.
				var ptr = (nint)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__settingsButtonGroup));
				var intPtr = *(nint*)ptr;
				// Zero maps to null; otherwise a new wrapper around the same native object is
				// built on every read.
				return intPtr == 0 ? null : new ST.UI.Components.SettingsButtonGroup(intPtr);
			}
		}
		set
		{
			var pointer = this.Pointer;
			// The write-barrier store keeps the native garbage collector aware of the new
			// reference, and the other setters in this class use the same pattern.
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (nint)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__settingsButtonGroup)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Doozy.Engine.UI.UIView _uiView
	{
		get
		{
			unsafe
			{
				var ptr = (nint)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uiView));
				var intPtr = *(nint*)ptr;
				return intPtr == 0 ? null : new Doozy.Engine.UI.UIView(intPtr);
			}
		}
		set
		{
			var pointer = this.Pointer;
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (nint)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uiView)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe UnityEngine.InputSystem.InputActionAsset _inputActionAsset
	{
		get
		{
			unsafe
			{
				var ptr = (nint)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset));
				var intPtr = *(nint*)ptr;
				return intPtr == 0 ? null : new UnityEngine.InputSystem.InputActionAsset(intPtr);
			}
		}
		set
		{
			var pointer = this.Pointer;
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (nint)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Action<UnityEngine.InputSystem.InputAction.CallbackContext> _action
	{
		get
		{
			unsafe
			{
				var ptr = (nint)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action));
				var intPtr = *(nint*)ptr;
				// The delegate field is handled like any other object reference: zero gives null,
				// and any other value gets a new wrapper.
				return intPtr == 0 ? null : new Il2CppSystem.Action<UnityEngine.InputSystem.InputAction.CallbackContext>(intPtr);
			}
		}
		set
		{
			var pointer = this.Pointer;
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (nint)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 370465, RefRangeEnd = 370481, XrefRangeStart = 370465, XrefRangeEnd = 370481, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[Il2CppInterop.Common.Attributes.CallerCount(16)]
	public unsafe SettingsWindow(ST.UI.Components.SettingsButtonGroup settingsButtonGroup, Doozy.Engine.UI.UIView uiView, UnityEngine.InputSystem.InputActionAsset inputActionAsset)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// The three arguments fill a stack array in the native constructor's parameter order:
		// button group, then view, then asset. Reordering these slots would pass objects to the
		// wrong parameters. The object itself was already allocated by the chained this(IntPtr)
		// call.
		void** ptr = stackalloc void*[3];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(settingsButtonGroup);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(uiView);
		ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(inputActionAsset);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_SettingsButtonGroup_UIView_InputActionAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		// intPtr receives a native exception object if the native constructor throws, and this
		// call rethrows it as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903881, XrefRangeEnd = 903894, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe void Initialize(ST.MainMenu.Domain.ICloseMainMenuUseCase closeMainMenuUseCase)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(closeMainMenuUseCase);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_ICloseMainMenuUseCase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903894, XrefRangeEnd = 903906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe void Show()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// Show and Hide take no arguments, so a null argument array is passed and only the
		// receiver and the method handle matter.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903906, XrefRangeEnd = 903916, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe void Hide()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static SettingsWindow()
	{
		// Runs before any member above is used. The class must be found and initialized first,
		// because the field and method lookups that follow all take its pointer.
		Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.MainMenu.FrameworksAndDrivers.dll", "ST.MainMenu.FrameworksAndDrivers", "SettingsWindow");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr);
		NativeFieldInfoPtr__settingsButtonGroup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, "_settingsButtonGroup");
		NativeFieldInfoPtr__uiView = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, "_uiView");
		NativeFieldInfoPtr__inputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, "_inputActionAsset");
		NativeFieldInfoPtr__action = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, "_action");
		NativeMethodInfoPtr__ctor_Public_Void_SettingsButtonGroup_UIView_InputActionAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, 100663326);
		NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_ICloseMainMenuUseCase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, 100663327);
		NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, 100663328);
		NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsWindow>.NativeClassPtr, 100663329);
	}

	/// <summary>
	/// Wraps an existing native SettingsWindow without running its native constructor, and the
	/// argument constructor chains to it after allocating.
	/// </summary>
	public SettingsWindow(IntPtr pointer)
		: base(pointer)
	{
	}
}
