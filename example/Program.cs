// The library's start: a mod runs every job of the main menu wrappers. The game's IL2CPP runtime is
// the stand-in of stubs/, so the game's side is played here in its plainest form: native objects of
// its own classes for what the game hands in, and native method bodies that print what reached them.
using System;
using System.Collections.Generic;
using CriwareExtensions;
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Input.Domain;
using ST.MainMenu.Domain;
using ST.MainMenu.FrameworksAndDrivers;
using ST.UI.Components;
using UnityEngine;
using UnityEngine.InputSystem;
using ContextAction = Il2CppSystem.Action<UnityEngine.InputSystem.InputAction.CallbackContext>;

// Maps native addresses to labels for the printout. GameObjectOf and Named fill it and nothing
// removes entries, so a label stays with its address for the whole run.
var names = new Dictionary<IntPtr, string>();
// Zero prints "null", a labelled pointer prints its label then hex, and any other pointer prints
// bare hex: 0x1a40 labelled "presenter" prints "presenter 0x1a40".
string Name(IntPtr pointer) => pointer == IntPtr.Zero ? "null" : (names.TryGetValue(pointer, out string name) ? name + " " : "") + "0x" + pointer.ToString("x");
// A null wrapper becomes zero in Il2CppObjectBaseToPtr, so it prints "null" instead of throwing.
string NameOf(Il2CppObjectBase obj) => Name(IL2CPP.Il2CppObjectBaseToPtr(obj));
// Returns the same wrapper so that building and labelling fit in one expression.
T Named<T>(T obj, string name) where T : Il2CppObjectBase
{
	names[obj.Pointer] = name;
	Console.WriteLine($"  {name} is 0x{obj.Pointer:x}");
	return obj;
}

// The game's side.
IntPtr GameObjectOf(string className)
{
	// The class gets no fields on its first naming, so the object is a zeroed block: a header
	// holding the class handle plus one pointer-size slot.
	IntPtr pointer = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Game.dll", "Game", className));
	names[pointer] = className;
	return pointer;
}
// First use of the class pointer store runs T's static constructor. A class and token then always
// map to the same method handle, so a body set on it is found by later lookups.
IntPtr NativeMethod<T>(uint token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);
// argumentCount is how many pointer slots the body reads from the argument array, so it must not
// exceed what the call passes.
unsafe void Body<T>(uint token, string method, int argumentCount)
{
	IL2CPP.SetNativeBody(NativeMethod<T>(token), (obj, args) =>
	{
		var arguments = new List<string>();
		for (int i = 0; i < argumentCount; i++)
		{
			arguments.Add(Name(((IntPtr*)args)[i]));
		}
		Console.WriteLine($"  native {typeof(T).Name}.{method} on {Name(obj)}({string.Join(", ", arguments)})");
	});
}
// The object's address plus the field's offset; a field's first lookup gives it the next slot
// after the header.
unsafe IntPtr* NativeField<T>(Il2CppObjectBase obj, string field) => (IntPtr*)(obj.Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<T>.NativeClassPtr, field)));

var fieldSwitch = new IFieldInputSwitch(GameObjectOf("FieldInputSwitch"));
var uiSwitch = new IUIInputSwitch(GameObjectOf("UIInputSwitch"));
var soundPlayer = new SoundPlayer(GameObjectOf("SoundPlayer"));
var asset = new InputActionAsset(GameObjectOf("InputActionAsset"));
// A plain game object with no entries, wrapped only to have a list address to pass.
var windows = new Il2CppSystem.Collections.Generic.List<IWindow>(GameObjectOf("WindowList"));
var buttonGroup = new SettingsButtonGroup(GameObjectOf("SettingsButtonGroup"));
var view = new UIView(GameObjectOf("UIView"));
var useCase = new ICloseMainMenuUseCase(GameObjectOf("CloseMainMenuUseCase"));
var context = new InputAction.CallbackContext(GameObjectOf("CallbackContext"));
// Unboxing adds the header size. Labelling that address lets a body that is handed the context's
// value, instead of the box, print it by name.
names[IL2CPP.il2cpp_object_unbox(context.Pointer)] = "CallbackContext data";
// These bodies must be set before the calls below; a method with no body does nothing and raises
// nothing.
Body<MainMenuActivator>(100663307, ".ctor", 3);
Body<MainMenuActivator>(100663308, "Open", 0);
Body<MainMenuActivator>(100663309, "SaveInputData", 0);
Body<MainMenuActivator>(100663310, "RestoreInput", 0);
Body<MainMenuActivator>(100663311, "Close", 0);
Body<MainMenuWindowPresenter>(100663319, ".ctor", 3);
Body<MainMenuWindowPresenter>(100663320, "Show", 0);
Body<MainMenuWindowPresenter>(100663321, "Hide", 0);
Body<MainMenuWindowPresenter>(100663322, "SlideRight", 0);
Body<MainMenuWindowPresenter>(100663323, "SlideLeft", 0);
Body<MainMenuWindowPresenter>(100663324, "OnScrollLeft", 1);
Body<MainMenuWindowPresenter>(100663325, "OnScrollRight", 1);
Body<SettingsWindow>(100663326, ".ctor", 3);
Body<SettingsWindow>(100663327, "Initialize", 1);
Body<SettingsWindow>(100663328, "Show", 0);
Body<SettingsWindow>(100663329, "Hide", 0);
Body<SettingsWindow.InitializeClosure>(100663330, ".ctor", 0);
Body<SettingsWindow.InitializeClosure>(100663331, "HandleAction", 1);
Body<WindowMediator>(100663332, ".ctor", 2);
Body<CloseMainMenuEventListener>(100663297, ".ctor", 0);

// The mod's side.
Console.WriteLine("1. Main menu activator, over the menu presenter that job 4 makes first");
// Made first because the activator's constructor takes it.
var presenter = Named(new MainMenuWindowPresenter(windows, soundPlayer, asset), "presenter");
var activator = Named(new MainMenuActivator(fieldSwitch, uiSwitch, presenter), "activator");
// A second wrapper over the activator's pointer; the print shows which native object it names.
Console.WriteLine($"  wrapped by pointer: {NameOf(new MainMenuActivator(activator.Pointer))}");

Console.WriteLine("2. Open, close, save and restore input");
activator.Open();
activator.Close();
activator.SaveInputData();
activator.RestoreInput();

Console.WriteLine("3. The activator's state, set and read back");
var button = new GameObject(GameObjectOf("SelectedButton"));
activator._fieldInputSwitch = fieldSwitch;
activator._uiInputSwitch = uiSwitch;
activator._menuWindowPresenter = presenter;
activator._lastSelectedButton = button;
// Different values let the read-back tell the two flags apart.
activator._wasFieldEnabled = true;
activator._wasUIEnabled = false;
Console.WriteLine($"  _fieldInputSwitch = {NameOf(activator._fieldInputSwitch)}");
Console.WriteLine($"  _uiInputSwitch = {NameOf(activator._uiInputSwitch)}");
Console.WriteLine($"  _menuWindowPresenter = {NameOf(activator._menuWindowPresenter)}");
Console.WriteLine($"  _lastSelectedButton = {NameOf(activator._lastSelectedButton)}");
Console.WriteLine($"  _wasFieldEnabled = {activator._wasFieldEnabled}, _wasUIEnabled = {activator._wasUIEnabled}");

Console.WriteLine("4. Menu window presenter: made above over the window list, the sound player and the asset");

Console.WriteLine("5. Show, hide and slide");
presenter.Show();
presenter.Hide();
presenter.SlideRight();
presenter.SlideLeft();

Console.WriteLine("6. Scroll input");
presenter.OnScrollLeft(context);
presenter.OnScrollRight(context);

Console.WriteLine("7. The presenter's state, set and read back");
// Puts 1, 2 and 3 straight into the native slots behind the three sound fields, so the getters
// below have distinct values to return.
unsafe
{
	*NativeField<MainMenuWindowPresenter>(presenter, "_flipSound") = 1;
	*NativeField<MainMenuWindowPresenter>(presenter, "_flipFailedSound") = 2;
	*NativeField<MainMenuWindowPresenter>(presenter, "_openMenuSound") = 3;
}
var scrollLeft = new ContextAction(GameObjectOf("ScrollLeftAction"));
var scrollRight = new ContextAction(GameObjectOf("ScrollRightAction"));
// The field is typed as a read-only list, so the same native list is rewrapped at that type.
presenter._windows = new Il2CppSystem.Collections.Generic.IReadOnlyList<IWindow>(windows.Pointer);
presenter._curWindowNumber = 1;
presenter._soundPlayer = soundPlayer;
presenter._isEnable = true;
presenter._inputActionAsset = asset;
presenter._scrollLeft = scrollLeft;
presenter._scrollRight = scrollRight;
Console.WriteLine($"  _windows = {NameOf(presenter._windows)}, _curWindowNumber = {presenter._curWindowNumber}");
Console.WriteLine($"  _soundPlayer = {NameOf(presenter._soundPlayer)}, _isEnable = {presenter._isEnable}");
Console.WriteLine($"  _inputActionAsset = {NameOf(presenter._inputActionAsset)}");
Console.WriteLine($"  _scrollLeft = {NameOf(presenter._scrollLeft)}, _scrollRight = {NameOf(presenter._scrollRight)}");
unsafe
{
	// Reads the first slot of a sound's unboxed data, where the raw writes above put their
	// numbers.
	IntPtr SoundOf(SoundData sound) => *(IntPtr*)IL2CPP.il2cpp_object_unbox(sound.Pointer);
	SoundData flip = presenter._flipSound;
	Console.WriteLine($"  sounds: _flipSound = {SoundOf(flip)}, _flipFailedSound = {SoundOf(presenter._flipFailedSound)}, _openMenuSound = {SoundOf(presenter._openMenuSound)}");
	*(IntPtr*)IL2CPP.il2cpp_object_unbox(flip.Pointer) = 9;
	// Rereading the field after 9 went into flip's data puts both values side by side, showing
	// whether flip shares the field's storage.
	Console.WriteLine($"  the copy of _flipSound changed to {SoundOf(flip)}; the field still holds {SoundOf(presenter._flipSound)}");
}

Console.WriteLine("8. Settings window, handed on where an IWindow is wanted");
var settingsWindow = Named(new SettingsWindow(buttonGroup, view, asset), "settingsWindow");
// Compiles only because SettingsWindow converts to IWindow; the print below names the same object.
IWindow window = settingsWindow;
settingsWindow.Initialize(useCase);
settingsWindow.Show();
settingsWindow.Hide();
var action = new ContextAction(GameObjectOf("SettingsAction"));
settingsWindow._settingsButtonGroup = buttonGroup;
settingsWindow._uiView = view;
settingsWindow._inputActionAsset = asset;
settingsWindow._action = action;
Console.WriteLine($"  as IWindow: {NameOf(window)}");
Console.WriteLine($"  _settingsButtonGroup = {NameOf(settingsWindow._settingsButtonGroup)}, _uiView = {NameOf(settingsWindow._uiView)}");
Console.WriteLine($"  _inputActionAsset = {NameOf(settingsWindow._inputActionAsset)}, _action = {NameOf(settingsWindow._action)}");

Console.WriteLine("9. The settings window's input handler");
var handler = Named(new SettingsWindow.InitializeClosure(), "inputHandler");
handler.closeMainMenuUseCase = useCase;
Console.WriteLine($"  closeMainMenuUseCase = {NameOf(handler.closeMainMenuUseCase)}");
handler.HandleAction(context);

Console.WriteLine("10. Window mediator");
Named(new WindowMediator(windows, useCase), "mediator");

Console.WriteLine("11. Close-menu listener");
var listener = Named(new CloseMainMenuEventListener(), "listener");
// Allocation zeroes every slot, so this shows how an unset field reads.
Console.WriteLine($"  _closeMainMenuUseCase before it is set = {NameOf(listener._closeMainMenuUseCase)}");
listener._closeMainMenuUseCase = useCase;
Console.WriteLine($"  _closeMainMenuUseCase = {NameOf(listener._closeMainMenuUseCase)}");

Console.WriteLine("12. Errors");
// Only NullReferenceException is caught here; a null context is expected to be refused before any
// native body runs.
try
{
	presenter.OnScrollLeft(null);
}
catch (NullReferenceException e)
{
	Console.WriteLine($"  scroll input with no callback context: {e.GetType().Name}: {e.Message}");
}
// A method keeps only its latest body, so this replaces Open's. il2cpp_runtime_invoke stores the
// thrown message in the _message slot of a native exception object.
IL2CPP.SetNativeBody(NativeMethod<MainMenuActivator>(100663308), (obj, args) => throw new InvalidOperationException("the field input switch is gone"));
try
{
	activator.Open();
}
catch (Il2CppException e)
{
	// Il2CppException reads its message from that slot, so the text printed is the one thrown
	// above.
	Console.WriteLine($"  a native failure in Open: {e.GetType().Name}: {e.Message}");
}
