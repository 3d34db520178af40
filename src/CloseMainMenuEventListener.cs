/*
 * Exposes a native IL2CPP MonoBehaviour of the same name to managed code and gives read/write
 * access to its `_closeMainMenuUseCase` field. The static constructor looks up the native class,
 * field and constructor handles once, and every instance member then relies on them. Managed
 * instances either create a new native object or wrap an existing pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.MainMenu.Domain;
using UnityEngine;

namespace ST.MainMenu.FrameworksAndDrivers;

public class CloseMainMenuEventListener : MonoBehaviour
{
    private static readonly IntPtr NativeFieldInfoPtr__closeMainMenuUseCase;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// The class is initialized before the field and method lookups, so later members can use these
    /// handles safely.
    /// </summary>
    static CloseMainMenuEventListener()
    {
        Il2CppClassPointerStore<CloseMainMenuEventListener>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.MainMenu.FrameworksAndDrivers.dll", "ST.MainMenu.FrameworksAndDrivers", "CloseMainMenuEventListener");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CloseMainMenuEventListener>.NativeClassPtr);
        NativeFieldInfoPtr__closeMainMenuUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CloseMainMenuEventListener>.NativeClassPtr, "_closeMainMenuUseCase");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CloseMainMenuEventListener>.NativeClassPtr, 100663297);
    }

    /// <summary>
    /// Allocates an uninitialized native object first, then runs the native constructor on it, and
    /// rethrows any native exception as a managed one.
    /// </summary>
    public unsafe CloseMainMenuEventListener() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CloseMainMenuEventListener>.NativeClassPtr))
    {
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without running its constructor.
    /// </summary>
    public CloseMainMenuEventListener(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe ICloseMainMenuUseCase _closeMainMenuUseCase
    {
        get
        {
            // The field address is the object's base pointer plus the field's offset from its
            // metadata.
            IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__closeMainMenuUseCase);
            IntPtr valuePointer = *(IntPtr*)fieldAddress.ToPointer();
            // A zero pointer reads as null; otherwise each read returns a new wrapper.
            return valuePointer == IntPtr.Zero ? null : new ICloseMainMenuUseCase(valuePointer);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the collector sees the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__closeMainMenuUseCase), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
