/*
 * Exposes a native IL2CPP MainMenuActivator object to managed code through Il2CppInterop. The
 * static constructor resolves the native class once, along with handles for its six fields and
 * five methods; every later member uses those shared handles. The public constructor allocates a
 * native object and runs its native constructor with three input and presenter dependencies. Open,
 * SaveInputData, RestoreInput and Close forward to the native methods through
 * il2cpp_runtime_invoke and rethrow native exceptions. The properties read and write the native
 * fields directly at offsets the runtime reports.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using ST.Input.Domain;
using ST.MainMenu.Domain;

namespace ST.MainMenu.FrameworksAndDrivers
{
    /// <summary>
    /// An instance holds only a pointer to the native object, and all state lives in native memory,
    /// so two wrappers around the same pointer see the same fields.
    /// </summary>
    public class MainMenuActivator : Il2CppSystem.Object
    {
        /// <summary>
        /// Native field handles for the properties below, which ask the runtime for each field's
        /// offset on every access.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__fieldInputSwitch;
        private static readonly nint NativeFieldInfoPtr__uiInputSwitch;
        private static readonly nint NativeFieldInfoPtr__menuWindowPresenter;
        private static readonly nint NativeFieldInfoPtr__lastSelectedButton;
        private static readonly nint NativeFieldInfoPtr__wasFieldEnabled;
        private static readonly nint NativeFieldInfoPtr__wasUIEnabled;
        /// <summary>
        /// Native method handles passed to il2cpp_runtime_invoke by the constructor and the four
        /// methods.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_IFieldInputSwitch_IUIInputSwitch_IMainMenuWindowPresenter_0;
        private static readonly nint NativeMethodInfoPtr_Open_Public_Virtual_Final_New_Void_0;
        private static readonly nint NativeMethodInfoPtr_SaveInputData_Private_Void_0;
        private static readonly nint NativeMethodInfoPtr_RestoreInput_Private_Void_0;
        private static readonly nint NativeMethodInfoPtr_Close_Public_Virtual_Final_New_Void_0;

        /// <summary>
        /// Runs once, before any member is used. The class pointer must be stored and initialised
        /// first, because every field and method lookup below takes classPtr.
        /// </summary>
        static MainMenuActivator()
        {
            // Found by assembly, namespace and class name, then kept in the generic store so that
            // il2cpp_object_new in the public constructor can allocate this class.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<MainMenuActivator>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.MainMenu.FrameworksAndDrivers.dll", "ST.MainMenu.FrameworksAndDrivers", "MainMenuActivator");
            // Runs the native class's static initialiser before any of its fields or methods are
            // reached.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MainMenuActivator>.NativeClassPtr);
            nint classPtr = Il2CppInterop.Runtime.Il2CppClassPointerStore<MainMenuActivator>.NativeClassPtr;
            // Fields are looked up by name, so each string must match the native field name
            // exactly or its handle will not resolve.
            NativeFieldInfoPtr__fieldInputSwitch = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "_fieldInputSwitch");
            NativeFieldInfoPtr__uiInputSwitch = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "_uiInputSwitch");
            NativeFieldInfoPtr__menuWindowPresenter = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "_menuWindowPresenter");
            NativeFieldInfoPtr__lastSelectedButton = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "_lastSelectedButton");
            NativeFieldInfoPtr__wasFieldEnabled = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "_wasFieldEnabled");
            NativeFieldInfoPtr__wasUIEnabled = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "_wasUIEnabled");
            // Methods are looked up by metadata token rather than by name, and each token is tied
            // to the handle named beside it.
            NativeMethodInfoPtr__ctor_Public_Void_IFieldInputSwitch_IUIInputSwitch_IMainMenuWindowPresenter_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663307);
            NativeMethodInfoPtr_Open_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663308);
            NativeMethodInfoPtr_SaveInputData_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663309);
            NativeMethodInfoPtr_RestoreInput_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663310);
            NativeMethodInfoPtr_Close_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663311);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor; the public
        /// constructor chains here after allocating.
        /// </summary>
        public MainMenuActivator(nint pointer) : base(pointer)
        {
        }

        // Il2CppInterop: Constructor
        [CallerCount(16)]
        [CachedScanResults(RefRangeStart = 370465, RefRangeEnd = 370481, XrefRangeStart = 370465, XrefRangeEnd = 370481, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe MainMenuActivator(IFieldInputSwitch fieldInputSwitch, IUIInputSwitch uiInputSwitch, IMainMenuWindowPresenter menuWindowPresenter) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<MainMenuActivator>.NativeClassPtr))
        {
            // Three argument slots, one per constructor parameter.
            nint* args = stackalloc nint[3];
            // The order of these slots must match the native constructor's parameter order.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(fieldInputSwitch);
            args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(uiInputSwitch);
            args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(menuWindowPresenter);
            // The this(...) chain has already allocated the native object, so this call only runs
            // the native constructor on it with the three arguments.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MainMenuActivator.NativeMethodInfoPtr__ctor_Public_Void_IFieldInputSwitch_IUIInputSwitch_IMainMenuWindowPresenter_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exception);
            // Turns a native exception into a managed throw; without this call a failed native
            // constructor would go unnoticed.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Il2CppInterop: Method Open
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903685, XrefRangeEnd = 903706, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Open()
        {
            // Open takes no arguments, so a null argument array is passed.
            // Native failures are rethrown on the next line, so Open either completes or throws.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MainMenuActivator.NativeMethodInfoPtr_Open_Public_Virtual_Final_New_Void_0,
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Il2CppInterop: Method SaveInputData
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903706, XrefRangeEnd = 903712, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void SaveInputData()
        {
            // The native method is private, but this wrapper is public and calls it with no
            // arguments.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MainMenuActivator.NativeMethodInfoPtr_SaveInputData_Private_Void_0,
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exception);
            // Rethrows any native exception, so SaveInputData either completes or throws.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Il2CppInterop: Method RestoreInput
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903712, XrefRangeEnd = 903722, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void RestoreInput()
        {
            // The native method is private, and this public wrapper forwards to it with no
            // arguments.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MainMenuActivator.NativeMethodInfoPtr_RestoreInput_Private_Void_0,
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exception);
            // Rethrows any native exception, so RestoreInput either completes or throws.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Il2CppInterop: Method Close
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 903722, XrefRangeEnd = 903742, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Close()
        {
            // No arguments to pass.
            // Native failures are rethrown on the next line, so Close either completes or throws.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MainMenuActivator.NativeMethodInfoPtr_Close_Public_Virtual_Final_New_Void_0,
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Class fields
        public unsafe IFieldInputSwitch _fieldInputSwitch
        {
            // The field address is the object pointer plus the field's offset. For example, an
            // object at 0x1000 with offset 0x18 is read at 0x1018.
            get
            {
                // The offset is requested from the runtime on each access rather than cached in
                // this wrapper.
                nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__fieldInputSwitch));
                nint fieldValue = *(nint*)fieldAddress;
                // A zero pointer maps to null. Otherwise each read creates a new wrapper, so two
                // reads return distinct managed objects for the same native object; compare their
                // pointers, not their references.
                return fieldValue == 0 ? null : new IFieldInputSwitch(fieldValue);
            }

            // Stores a reference, so it has to go through the write barrier below.
            set
            {
                nint objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // il2cpp_gc_wbarrier_set_field lets the native garbage collector see the new
                // reference; a raw pointer store would bypass it.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr,
                    (nint)((byte*)objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__fieldInputSwitch)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Works the same way as _fieldInputSwitch: its getter reads the pointer at the field
        /// offset and its setter writes through the GC barrier.
        /// </summary>
        public unsafe IUIInputSwitch _uiInputSwitch
        {
            get
            {
                nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__uiInputSwitch));
                nint fieldValue = *(nint*)fieldAddress;
                // A zero pointer gives null; otherwise each call returns a new wrapper.
                return fieldValue == 0 ? null : new IUIInputSwitch(fieldValue);
            }

            set
            {
                nint objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr,
                    (nint)((byte*)objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__uiInputSwitch)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Handles the presenter reference the same way as the other reference fields.
        /// </summary>
        public unsafe IMainMenuWindowPresenter _menuWindowPresenter
        {
            get
            {
                nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__menuWindowPresenter));
                nint fieldValue = *(nint*)fieldAddress;
                // A zero pointer gives null; otherwise each call returns a new wrapper.
                return fieldValue == 0 ? null : new IMainMenuWindowPresenter(fieldValue);
            }

            set
            {
                nint objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr,
                    (nint)((byte*)objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__menuWindowPresenter)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Holds a reference to a Unity GameObject and follows the same read and barrier-write
        /// pattern.
        /// </summary>
        public unsafe GameObject _lastSelectedButton
        {
            get
            {
                nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__lastSelectedButton));
                nint fieldValue = *(nint*)fieldAddress;
                // Wraps the raw pointer in a new GameObject on each read, and returns null when
                // the field is zero.
                return fieldValue == 0 ? null : new GameObject(fieldValue);
            }

            set
            {
                nint objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // A barrier write, as for the other reference fields.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr,
                    (nint)((byte*)objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__lastSelectedButton)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// A value field, so its accessors read and write the byte in place, with no wrapper and no
        /// barrier.
        /// </summary>
        public unsafe bool _wasFieldEnabled
        {
            get
            {
                nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__wasFieldEnabled));
                // Reads the bool straight from native memory at the field offset.
                return *(bool*)fieldAddress;
            }

            // A plain store is enough because a bool holds no reference for the collector to
            // track.
            set
            {
                *(bool*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__wasFieldEnabled)) = value;
            }
        }

        /// <summary>
        /// Same in-place bool access as _wasFieldEnabled, at its own field offset.
        /// </summary>
        public unsafe bool _wasUIEnabled
        {
            get
            {
                nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__wasUIEnabled));
                // Reads the bool straight from native memory.
                return *(bool*)fieldAddress;
            }

            // A plain store, with no barrier needed for a value type.
            set
            {
                *(bool*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(MainMenuActivator.NativeFieldInfoPtr__wasUIEnabled)) = value;
            }
        }
    }
}
