/*
 * Exposes a native menu-window presenter object to managed code as a proxy that reads and writes
 * the object's fields by offset and forwards every method call into the native runtime. The static
 * constructor runs first and resolves the native class, its ten field descriptors by name and its
 * seven method descriptors by token. Every accessor and call below depends on those cached
 * pointers. An instance is either created through the three-argument constructor, which allocates
 * a native object and runs its native constructor, or wrapped around an existing native pointer.
 * Any exception raised on the native side is rethrown as an Il2CppException, so callers see native
 * failures as managed exceptions.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.InputSystem;
namespace ST.MainMenu.FrameworksAndDrivers
{
    /// <summary>
    /// Implements the domain presenter interface by delegating to the native object behind Pointer.
    /// It declares no instance fields of its own, so all presenter state lives in that native
    /// object.
    /// </summary>
    public class MainMenuWindowPresenter : ST.MainMenu.Domain.IMainMenuWindowPresenter
    {
        /// <summary>
        /// Field descriptor handles, each filled once by the static constructor. Each property
        /// passes its handle to il2cpp_field_get_offset to find where its field sits inside the
        /// native object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__windows;
        private static readonly IntPtr NativeFieldInfoPtr__curWindowNumber;
        private static readonly IntPtr NativeFieldInfoPtr__soundPlayer;
        private static readonly IntPtr NativeFieldInfoPtr__flipSound;
        private static readonly IntPtr NativeFieldInfoPtr__flipFailedSound;
        private static readonly IntPtr NativeFieldInfoPtr__isEnable;
        private static readonly IntPtr NativeFieldInfoPtr__inputActionAsset;
        private static readonly IntPtr NativeFieldInfoPtr__scrollLeft;
        private static readonly IntPtr NativeFieldInfoPtr__scrollRight;
        private static readonly IntPtr NativeFieldInfoPtr__openMenuSound;
        /// <summary>
        /// Method descriptor handles for il2cpp_runtime_invoke, also filled once by the static
        /// constructor. Each is used only by the wrapper method whose name it carries.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_List_1_IWindow_SoundPlayer_InputActionAsset_0;
        private static readonly IntPtr NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_SlideRight_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_SlideLeft_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnScrollLeft_Private_Void_CallbackContext_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnScrollRight_Private_Void_CallbackContext_0;
        /// <summary>
        /// Chains to the pointer constructor with a freshly allocated but not yet constructed
        /// native object. By the time the body runs, Pointer is valid, and the native constructor
        /// is invoked on that same object with the three arguments.
        /// </summary>
        public unsafe MainMenuWindowPresenter(Il2CppSystem.Collections.Generic.List<IWindow> windows, CriwareExtensions.SoundPlayer soundPlayer, InputActionAsset inputActionAsset) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MainMenuWindowPresenter>.NativeClassPtr))
        {
            IntPtr exc;
            // The native invoke takes an array of argument pointers, so each managed argument is
            // converted to its native object pointer and placed in declaration order: windows,
            // sound player, input asset.
            IntPtr* args = stackalloc IntPtr[3];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(windows);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(soundPlayer);
            args[2] = IL2CPP.Il2CppObjectBaseToPtr(inputActionAsset);
            IL2CPP.il2cpp_runtime_invoke(MainMenuWindowPresenter.NativeMethodInfoPtr__ctor_Public_Void_List_1_IWindow_SoundPlayer_InputActionAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
            // A non-zero exc means the native constructor threw. The managed exception then leaves
            // this constructor, so the caller never receives the proxy even though the native
            // object was already allocated.
            if (exc != IntPtr.Zero)
            {
                throw new global::Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }
        /// <summary>
        /// Order matters here. The class pointer must be stored and the native class initialised
        /// before any field or method lookup, because every lookup below is made against that
        /// stored class pointer.
        /// </summary>
        static MainMenuWindowPresenter() {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.MainMenu.FrameworksAndDrivers.dll", "ST.MainMenu.FrameworksAndDrivers", "MainMenuWindowPresenter");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr);
            // Fields are resolved by their native names. The name strings must match the native
            // field names exactly for the offsets read later to point at the right data.
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__windows = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_windows");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__curWindowNumber = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_curWindowNumber");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__soundPlayer = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_soundPlayer");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__flipSound = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_flipSound");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__flipFailedSound = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_flipFailedSound");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__isEnable = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_isEnable");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__inputActionAsset = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_inputActionAsset");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__scrollLeft = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_scrollLeft");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__scrollRight = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_scrollRight");
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeFieldInfoPtr__openMenuSound = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, "_openMenuSound");
            // Methods are resolved by metadata token against the same class pointer. Each
            // resulting handle is stored for its matching wrapper method below.
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeMethodInfoPtr__ctor_Public_Void_List_1_IWindow_SoundPlayer_InputActionAsset_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, 100663319u);
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, 100663320u);
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, 100663321u);
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeMethodInfoPtr_SlideRight_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, 100663322u);
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeMethodInfoPtr_SlideLeft_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, 100663323u);
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeMethodInfoPtr_OnScrollLeft_Private_Void_CallbackContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, 100663324u);
            ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter.NativeMethodInfoPtr_OnScrollRight_Private_Void_CallbackContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.MainMenu.FrameworksAndDrivers.MainMenuWindowPresenter>.NativeClassPtr, 100663325u);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor. The allocating
        /// constructor above also routes through here to bind Pointer before it invokes the native
        /// constructor.
        /// </summary>
        public MainMenuWindowPresenter(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Exposed as a read-only list, although the constructor receives a List. Each read builds
        /// a new proxy over the stored pointer, or returns null when the field holds zero.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<IWindow> _windows
        {
            get
            {
                // The field address is the object pointer plus the offset the runtime reports for
                // this field's descriptor. The stored value is itself a pointer to the list
                // object.
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__windows));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                Il2CppSystem.Collections.Generic.IReadOnlyList<IWindow> result;
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Il2CppSystem.Collections.Generic.IReadOnlyList<IWindow>(intPtr2);
                }
                return result;
            }
            // Accepts any list proxy and stores its object pointer. The property type is the
            // read-only interface.
            set
            {
                IntPtr pointer = base.Pointer;
                // Reference fields are written through the GC write barrier so the native
                // collector tracks the new reference. A plain pointer store would bypass that
                // tracking.
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__windows)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Index of the current window as stored natively. Both accessors read and write the raw
        /// int with no range check against the length of _windows.
        /// </summary>
        public unsafe int _curWindowNumber
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__curWindowNumber));
                return *(int*)intPtr;
            }
            // A value field, so a direct store is used here instead of the write barrier that the
            // reference fields need.
            set
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__curWindowNumber));
                *(int*)intPtr = value;
            }
        }

        /// <summary>
        /// Same pattern as _windows: a zero pointer reads as null, and writes go through the write
        /// barrier.
        /// </summary>
        public unsafe CriwareExtensions.SoundPlayer _soundPlayer
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__soundPlayer));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                CriwareExtensions.SoundPlayer result;
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new CriwareExtensions.SoundPlayer(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr pointer = base.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__soundPlayer)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// A struct field with a getter only. The stored value is boxed into a new native object
        /// and wrapped, so the caller receives a boxed copy and cannot change the field through it.
        /// </summary>
        public unsafe CriwareExtensions.SoundData _flipSound
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__flipSound));
                return new CriwareExtensions.SoundData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CriwareExtensions.SoundData>.NativeClassPtr, intPtr));
            }
        }

        /// <summary>
        /// Same boxed, read-only access as _flipSound, but reading a separate SoundData field.
        /// </summary>
        public unsafe CriwareExtensions.SoundData _flipFailedSound
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__flipFailedSound));
                return new CriwareExtensions.SoundData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CriwareExtensions.SoundData>.NativeClassPtr, intPtr));
            }
        }

        /// <summary>
        /// Stored natively as a single byte. Any non-zero byte reads as true, and writes always
        /// store exactly 1 or 0.
        /// </summary>
        public unsafe bool _isEnable
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__isEnable));
                return *(sbyte*)intPtr != 0;
            }
            set
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__isEnable));
                *(sbyte*)intPtr = (sbyte)(value ? 1 : 0);
            }
        }

        /// <summary>
        /// A reference field with the same null handling and write-barrier store as the other
        /// object fields.
        /// </summary>
        public unsafe InputActionAsset _inputActionAsset
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__inputActionAsset));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                InputActionAsset result;
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new InputActionAsset(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr pointer = base.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__inputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Holds a delegate object that takes an input CallbackContext. A zero pointer reads as
        /// null, and writes use the write barrier like the other reference fields.
        /// </summary>
        public unsafe Il2CppSystem.Action<InputAction.CallbackContext> _scrollLeft
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__scrollLeft));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                Il2CppSystem.Action<InputAction.CallbackContext> result;
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Il2CppSystem.Action<InputAction.CallbackContext>(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr pointer = base.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__scrollLeft)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The counterpart delegate field to _scrollLeft, with identical null handling and
        /// write-barrier store.
        /// </summary>
        public unsafe Il2CppSystem.Action<InputAction.CallbackContext> _scrollRight
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__scrollRight));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                Il2CppSystem.Action<InputAction.CallbackContext> result;
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Il2CppSystem.Action<InputAction.CallbackContext>(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr pointer = base.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__scrollRight)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// A third SoundData field, read the same boxed way. None of the three SoundData fields has
        /// a setter in this proxy.
        /// </summary>
        public unsafe CriwareExtensions.SoundData _openMenuSound
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuWindowPresenter.NativeFieldInfoPtr__openMenuSound));
                return new CriwareExtensions.SoundData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CriwareExtensions.SoundData>.NativeClassPtr, intPtr));
            }
        }

        /// <summary>
        /// Forwards to the native Show on this object with no arguments. Any native exception is
        /// checked only after the call returns and is then rethrown.
        /// </summary>
        public unsafe virtual void Show()
        {
            IL2CPP.il2cpp_runtime_invoke(MainMenuWindowPresenter.NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_0, base.Pointer, null, out var exc);
            if (exc != IntPtr.Zero)
            {
                throw new global::Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }

        /// <summary>
        /// Forwards to the native Hide with no arguments, using the same exception check as Show.
        /// </summary>
        public unsafe virtual void Hide()
        {
            IL2CPP.il2cpp_runtime_invoke(MainMenuWindowPresenter.NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0, base.Pointer, null, out var exc);
            if (exc != IntPtr.Zero)
            {
                throw new global::Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }

        /// <summary>
        /// Forwards to the native SlideRight with no arguments. Any change to _curWindowNumber or
        /// the sounds happens natively, and a fresh read of the properties afterwards reflects it.
        /// </summary>
        public unsafe void SlideRight()
        {
            IL2CPP.il2cpp_runtime_invoke(MainMenuWindowPresenter.NativeMethodInfoPtr_SlideRight_Public_Void_0, base.Pointer, null, out var exc);
            if (exc != IntPtr.Zero)
            {
                throw new global::Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }

        /// <summary>
        /// Forwards to the native SlideLeft with no arguments, using the same exception check as
        /// SlideRight.
        /// </summary>
        public unsafe void SlideLeft()
        {
            IL2CPP.il2cpp_runtime_invoke(MainMenuWindowPresenter.NativeMethodInfoPtr_SlideLeft_Public_Void_0, base.Pointer, null, out var exc);
            if (exc != IntPtr.Zero)
            {
                throw new global::Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }

        /// <summary>
        /// CallbackContext is a value type, so the proxy is unboxed to get a pointer to its raw
        /// data. That data pointer, not the boxed object pointer, is the single argument the native
        /// method receives.
        /// </summary>
        public unsafe void OnScrollLeft(InputAction.CallbackContext context)
        {
            IntPtr intPtr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = intPtr;
            IntPtr exc;
            IL2CPP.il2cpp_runtime_invoke(MainMenuWindowPresenter.NativeMethodInfoPtr_OnScrollLeft_Private_Void_CallbackContext_0, base.Pointer, (void**)args, out exc);
            if (exc != IntPtr.Zero)
            {
                throw new global::Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }

        /// <summary>
        /// Mirrors OnScrollLeft: the context is unboxed and its data pointer is passed as the only
        /// argument to the native handler.
        /// </summary>
        public unsafe void OnScrollRight(InputAction.CallbackContext context)
        {
            IntPtr intPtr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = intPtr;
            IntPtr exc;
            IL2CPP.il2cpp_runtime_invoke(MainMenuWindowPresenter.NativeMethodInfoPtr_OnScrollRight_Private_Void_CallbackContext_0, base.Pointer, (void**)args, out exc);
            if (exc != IntPtr.Zero)
            {
                throw new global::Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }
    }
}
