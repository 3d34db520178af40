/*
 * Checks with xUnit that each main menu wrapper reaches its own native method by token, passes its
 * arguments in order, reads and writes native fields, and turns native failures and null contexts
 * into managed exceptions. Tests install recording bodies through Game.Record, run wrapper calls,
 * then compare Game.Calls, a static list of "name object arguments..." strings, with the expected
 * entries. Bodies and that list are process-wide. The list is cleared per test and parallel runs
 * are turned off so entries cannot interleave. Bodies persist until they are overwritten, so each
 * test records the bodies it relies on.
 */
using System;
using CriwareExtensions;
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using ST.Input.Domain;
using ST.MainMenu.Domain;
using ST.UI.Components;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;
using WindowList = Il2CppSystem.Collections.Generic.List<ST.MainMenu.FrameworksAndDrivers.IWindow>;
using ReadOnlyWindows = Il2CppSystem.Collections.Generic.IReadOnlyList<ST.MainMenu.FrameworksAndDrivers.IWindow>;
using ContextAction = Il2CppSystem.Action<UnityEngine.InputSystem.InputAction.CallbackContext>;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ST.MainMenu.FrameworksAndDrivers.Tests;

/// <summary>
/// xUnit builds a new instance for each test, so each test gets its own fresh native objects from
/// the fields below.
/// </summary>
public unsafe class JobTests
{
	private readonly IntPtr fieldSwitch = Game.New("FieldInputSwitch");
	private readonly IntPtr uiSwitch = Game.New("UIInputSwitch");
	private readonly IntPtr soundPlayer = Game.New("SoundPlayer");
	private readonly IntPtr asset = Game.New("InputActionAsset");
	private readonly IntPtr windows = Game.New("WindowList");
	private readonly IntPtr useCase = Game.New("CloseMainMenuUseCase");
	/// <summary>
	/// A boxed context. Its value sits one header past this pointer, which is the address the
	/// scroll and handler tests expect a body to receive.
	/// </summary>
	private readonly InputAction.CallbackContext context = new InputAction.CallbackContext(Game.New("CallbackContext"));

	public JobTests()
	{
		// Calls is static, so entries from earlier tests are dropped before each test.
		Game.Calls.Clear();
	}

	/// <summary>
	/// If a constructor body is installed, this adds a "ctor" entry. Tests that record other calls
	/// clear the list after making the presenter.
	/// </summary>
	private MainMenuWindowPresenter NewPresenter()
	{
		return new MainMenuWindowPresenter(new WindowList(windows), new SoundPlayer(soundPlayer), new InputActionAsset(asset));
	}

	private SettingsWindow NewSettingsWindow()
	{
		return new SettingsWindow(new SettingsButtonGroup(Game.New("SettingsButtonGroup")), new UIView(Game.New("UIView")), new InputActionAsset(asset));
	}

	[Fact]
	public void Activator_constructor_passes_switches_and_presenter_in_native_order()
	{
		Game.Record<MainMenuActivator>(100663307, "ctor", 3);
		MainMenuWindowPresenter presenter = NewPresenter();
		var activator = new MainMenuActivator(new IFieldInputSwitch(fieldSwitch), new IUIInputSwitch(uiSwitch), presenter);
		// The expected entry is the body's target, which is the new native object, then the three
		// arguments in order, as in "ctor 41 7 8 40".
		Assert.Equal(new[] { $"ctor {activator.Pointer} {fieldSwitch} {uiSwitch} {presenter.Pointer}" }, Game.Calls);
	}

	[Fact]
	public void Activator_methods_reach_their_own_native_methods()
	{
		// Allocated straight from the activator's native class and wrapped by pointer below, so no
		// constructor call is expected in the list, only the four method calls.
		IntPtr native = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MainMenuActivator>.NativeClassPtr);
		Game.Record<MainMenuActivator>(100663308, "Open");
		Game.Record<MainMenuActivator>(100663309, "SaveInputData");
		Game.Record<MainMenuActivator>(100663310, "RestoreInput");
		Game.Record<MainMenuActivator>(100663311, "Close");
		var activator = new MainMenuActivator(native);
		activator.Open();
		activator.SaveInputData();
		activator.RestoreInput();
		activator.Close();
		Assert.Equal(new[] { $"Open {native}", $"SaveInputData {native}", $"RestoreInput {native}", $"Close {native}" }, Game.Calls);
	}

	[Fact]
	public void Activator_fields_read_back_as_set()
	{
		// The native constructor bodies in these tests only record, so the fields start at the
		// zero that allocation gives them and read back as null.
		var activator = new MainMenuActivator(null, null, null);
		Assert.Null(activator._fieldInputSwitch);
		Assert.Null(activator._uiInputSwitch);
		Assert.Null(activator._menuWindowPresenter);
		Assert.Null(activator._lastSelectedButton);
		MainMenuWindowPresenter presenter = NewPresenter();
		IntPtr button = Game.New("Button");
		activator._fieldInputSwitch = new IFieldInputSwitch(fieldSwitch);
		activator._uiInputSwitch = new IUIInputSwitch(uiSwitch);
		activator._menuWindowPresenter = presenter;
		activator._lastSelectedButton = new GameObject(button);
		Assert.Equal(fieldSwitch, activator._fieldInputSwitch.Pointer);
		Assert.Equal(uiSwitch, activator._uiInputSwitch.Pointer);
		Assert.Equal(presenter.Pointer, activator._menuWindowPresenter.Pointer);
		Assert.Equal(button, activator._lastSelectedButton.Pointer);
		// Setting null stores zero, which must read back as null rather than as a wrapper over
		// zero.
		activator._lastSelectedButton = null;
		Assert.Null(activator._lastSelectedButton);
	}

	[Fact]
	public void Activator_input_flags_do_not_disturb_each_other()
	{
		var activator = new MainMenuActivator(null, null, null);
		// Setting one flag must leave the other at its zeroed false, and later writes must each
		// keep their own value.
		activator._wasFieldEnabled = true;
		Assert.False(activator._wasUIEnabled);
		activator._wasUIEnabled = true;
		activator._wasFieldEnabled = false;
		Assert.True(activator._wasUIEnabled);
		Assert.False(activator._wasFieldEnabled);
	}

	[Fact]
	public void Presenter_constructor_passes_windows_sound_player_and_asset_in_native_order()
	{
		Game.Record<MainMenuWindowPresenter>(100663319, "ctor", 3);
		MainMenuWindowPresenter presenter = NewPresenter();
		Assert.Equal(new[] { $"ctor {presenter.Pointer} {windows} {soundPlayer} {asset}" }, Game.Calls);
	}

	[Fact]
	public void Presenter_show_hide_and_slides_reach_their_own_native_methods()
	{
		MainMenuWindowPresenter presenter = NewPresenter();
		Game.Record<MainMenuWindowPresenter>(100663320, "Show");
		Game.Record<MainMenuWindowPresenter>(100663321, "Hide");
		Game.Record<MainMenuWindowPresenter>(100663322, "SlideRight");
		Game.Record<MainMenuWindowPresenter>(100663323, "SlideLeft");
		// The presenter was made before these bodies were recorded, but a constructor body left by
		// another test may still have added an entry, so the list is cleared before the calls
		// under test.
		Game.Calls.Clear();
		presenter.Show();
		presenter.Hide();
		presenter.SlideRight();
		presenter.SlideLeft();
		IntPtr p = presenter.Pointer;
		Assert.Equal(new[] { $"Show {p}", $"Hide {p}", $"SlideRight {p}", $"SlideLeft {p}" }, Game.Calls);
	}

	[Fact]
	public void Presenter_scroll_input_passes_the_unboxed_context()
	{
		MainMenuWindowPresenter presenter = NewPresenter();
		Game.Record<MainMenuWindowPresenter>(100663324, "OnScrollLeft", 1);
		Game.Record<MainMenuWindowPresenter>(100663325, "OnScrollRight", 1);
		Game.Calls.Clear();
		presenter.OnScrollLeft(context);
		presenter.OnScrollRight(context);
		// Both bodies must receive the context's data address, one header past the box, not the
		// box itself.
		IntPtr p = presenter.Pointer, data = IL2CPP.il2cpp_object_unbox(context.Pointer);
		Assert.Equal(new[] { $"OnScrollLeft {p} {data}", $"OnScrollRight {p} {data}" }, Game.Calls);
	}

	[Fact]
	public void Presenter_fields_read_back_as_set_and_sounds_as_copies()
	{
		MainMenuWindowPresenter presenter = NewPresenter();
		// A new presenter's object fields start zeroed and read as null.
		Assert.Null(presenter._windows);
		Assert.Null(presenter._soundPlayer);
		Assert.Null(presenter._inputActionAsset);
		Assert.Null(presenter._scrollLeft);
		Assert.Null(presenter._scrollRight);
		IntPtr left = Game.New("ScrollLeft"), right = Game.New("ScrollRight");
		presenter._windows = new ReadOnlyWindows(windows);
		presenter._curWindowNumber = 2;
		presenter._soundPlayer = new SoundPlayer(soundPlayer);
		presenter._isEnable = true;
		presenter._inputActionAsset = new InputActionAsset(asset);
		presenter._scrollLeft = new ContextAction(left);
		presenter._scrollRight = new ContextAction(right);
		Assert.Equal(windows, presenter._windows.Pointer);
		Assert.Equal(2, presenter._curWindowNumber);
		Assert.Equal(soundPlayer, presenter._soundPlayer.Pointer);
		Assert.True(presenter._isEnable);
		Assert.Equal(asset, presenter._inputActionAsset.Pointer);
		Assert.Equal(left, presenter._scrollLeft.Pointer);
		Assert.Equal(right, presenter._scrollRight.Pointer);
		presenter._scrollLeft = null;
		Assert.Null(presenter._scrollLeft);

		*Game.Field<MainMenuWindowPresenter>(presenter.Pointer, "_flipSound") = 11;
		*Game.Field<MainMenuWindowPresenter>(presenter.Pointer, "_flipFailedSound") = 12;
		*Game.Field<MainMenuWindowPresenter>(presenter.Pointer, "_openMenuSound") = 13;
		// The raw slot writes of 11, 12 and 13 must come back through each sound getter's unboxed
		// data.
		Assert.Equal(12, *(IntPtr*)IL2CPP.il2cpp_object_unbox(presenter._flipFailedSound.Pointer));
		Assert.Equal(13, *(IntPtr*)IL2CPP.il2cpp_object_unbox(presenter._openMenuSound.Pointer));
		SoundData flip = presenter._flipSound;
		Assert.Equal(11, *(IntPtr*)IL2CPP.il2cpp_object_unbox(flip.Pointer));
		*(IntPtr*)IL2CPP.il2cpp_object_unbox(flip.Pointer) = 99;
		// Writing 99 into flip's data must leave the field at 11, so the getter has to return a
		// separate box rather than a view of the field.
		Assert.Equal(11, *(IntPtr*)IL2CPP.il2cpp_object_unbox(presenter._flipSound.Pointer));
	}

	[Fact]
	public void Settings_window_methods_reach_their_own_native_methods()
	{
		Game.Record<SettingsWindow>(100663326, "ctor", 3);
		Game.Record<SettingsWindow>(100663327, "Initialize", 1);
		Game.Record<SettingsWindow>(100663328, "Show");
		Game.Record<SettingsWindow>(100663329, "Hide");
		var group = new SettingsButtonGroup(Game.New("SettingsButtonGroup"));
		var view = new UIView(Game.New("UIView"));
		var window = new SettingsWindow(group, view, new InputActionAsset(asset));
		window.Initialize(new ICloseMainMenuUseCase(useCase));
		window.Show();
		window.Hide();
		IntPtr w = window.Pointer;
		// One entry per call, in call order: the constructor with group, view and asset, then
		// Initialize with the use case, then Show and Hide with no arguments.
		Assert.Equal(new[] { $"ctor {w} {group.Pointer} {view.Pointer} {asset}", $"Initialize {w} {useCase}", $"Show {w}", $"Hide {w}" }, Game.Calls);
	}

	[Fact]
	public void Settings_window_fields_read_back_as_set()
	{
		// The native constructor bodies in these tests only record, so all four fields start at
		// zero and read null.
		SettingsWindow window = NewSettingsWindow();
		Assert.Null(window._settingsButtonGroup);
		Assert.Null(window._uiView);
		Assert.Null(window._inputActionAsset);
		Assert.Null(window._action);
		IntPtr group = Game.New("SettingsButtonGroup"), view = Game.New("UIView"), action = Game.New("Action");
		window._settingsButtonGroup = new SettingsButtonGroup(group);
		window._uiView = new UIView(view);
		window._inputActionAsset = new InputActionAsset(asset);
		window._action = new ContextAction(action);
		Assert.Equal(group, window._settingsButtonGroup.Pointer);
		Assert.Equal(view, window._uiView.Pointer);
		Assert.Equal(asset, window._inputActionAsset.Pointer);
		Assert.Equal(action, window._action.Pointer);
		window._uiView = null;
		Assert.Null(window._uiView);
	}

	[Fact]
	public void Input_handler_is_constructed_holds_its_use_case_and_handles_the_unboxed_context()
	{
		Game.Record<SettingsWindow.InitializeClosure>(100663330, "ctor");
		Game.Record<SettingsWindow.InitializeClosure>(100663331, "HandleAction", 1);
		// Even the parameterless constructor runs a native constructor body, which records the
		// first entry.
		var handler = new SettingsWindow.InitializeClosure();
		Assert.Null(handler.closeMainMenuUseCase);
		handler.closeMainMenuUseCase = new ICloseMainMenuUseCase(useCase);
		Assert.Equal(useCase, handler.closeMainMenuUseCase.Pointer);
		handler.HandleAction(context);
		IntPtr h = handler.Pointer;
		Assert.Equal(new[] { $"ctor {h}", $"HandleAction {h} {IL2CPP.il2cpp_object_unbox(context.Pointer)}" }, Game.Calls);
	}

	[Fact]
	public void Window_mediator_constructor_passes_windows_then_use_case()
	{
		Game.Record<WindowMediator>(100663332, "ctor", 2);
		var mediator = new WindowMediator(new WindowList(windows), new ICloseMainMenuUseCase(useCase));
		// Two arguments in order: the window list's pointer, then the use case's.
		Assert.Equal(new[] { $"ctor {mediator.Pointer} {windows} {useCase}" }, Game.Calls);
	}

	[Fact]
	public void Close_menu_listener_is_constructed_and_holds_its_use_case()
	{
		Game.Record<CloseMainMenuEventListener>(100663297, "ctor");
		var listener = new CloseMainMenuEventListener();
		// Construction alone must produce exactly one entry: the constructor with no arguments.
		Assert.Equal(new[] { $"ctor {listener.Pointer}" }, Game.Calls);
		Assert.Null(listener._closeMainMenuUseCase);
		listener._closeMainMenuUseCase = new ICloseMainMenuUseCase(useCase);
		Assert.Equal(useCase, listener._closeMainMenuUseCase.Pointer);
		listener._closeMainMenuUseCase = null;
		Assert.Null(listener._closeMainMenuUseCase);
	}

	[Fact]
	public void Native_failures_come_back_as_Il2CppException_with_the_native_message()
	{
		// Both wrappers are built before the throwing bodies are installed, so only the two calls
		// under test throw.
		var activator = new MainMenuActivator(null, null, null);
		MainMenuWindowPresenter presenter = NewPresenter();
		// The bodies throw managed exceptions, and il2cpp_runtime_invoke stores each message in a
		// native exception object. The wrapper call must surface it as an Il2CppException with the
		// same text. These bodies persist, so tests that call Open or SlideRight record their own
		// body first.
		Game.Throw<MainMenuActivator>(100663308, "open failed");
		Game.Throw<MainMenuWindowPresenter>(100663322, "no window on the right");
		Assert.Equal("open failed", Assert.Throws<Il2CppException>(activator.Open).Message);
		Assert.Equal("no window on the right", Assert.Throws<Il2CppException>(presenter.SlideRight).Message);
	}

	[Fact]
	public void A_null_callback_context_is_refused_before_reaching_native_code()
	{
		MainMenuWindowPresenter presenter = NewPresenter();
		var handler = new SettingsWindow.InitializeClosure();
		Game.Record<MainMenuWindowPresenter>(100663324, "OnScrollLeft", 1);
		Game.Record<MainMenuWindowPresenter>(100663325, "OnScrollRight", 1);
		Game.Record<SettingsWindow.InitializeClosure>(100663331, "HandleAction", 1);
		Game.Calls.Clear();
		// Each null context must raise NullReferenceException before any body runs, which the
		// empty list then confirms.
		Assert.Throws<NullReferenceException>(() => presenter.OnScrollLeft(null));
		Assert.Throws<NullReferenceException>(() => presenter.OnScrollRight(null));
		Assert.Throws<NullReferenceException>(() => handler.HandleAction(null));
		Assert.Empty(Game.Calls);
	}
}
