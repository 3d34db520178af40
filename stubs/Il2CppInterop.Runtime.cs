// Stand-in for the Il2CppInterop.Runtime package (not served here), with the members the wrappers
// call. Its IL2CPP class answers where the game's native IL2CPP runtime would, in managed code
// over unmanaged memory and with no metadata file: every class that is named exists, fields and
// methods are made on their first lookup, an object is a zeroed block with its class in a header
// and one pointer-size slot per field, and a method runs the body that the game's side gave it
// with SetNativeBody (the one member that is not the interop runtime's).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        // The first use runs T's static constructor, which finds T's native class and stores it here.
        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base(IL2CPP.ReadExceptionMessage(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }

    public static unsafe class IL2CPP
    {
        private static readonly int HeaderSize = IntPtr.Size;
        private static readonly Dictionary<string, IntPtr> Classes = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<IntPtr, int> FieldCounts = new Dictionary<IntPtr, int>();
        private static readonly Dictionary<(IntPtr, string), IntPtr> Fields = new Dictionary<(IntPtr, string), IntPtr>();
        private static readonly Dictionary<IntPtr, uint> FieldOffsets = new Dictionary<IntPtr, uint>();
        private static readonly Dictionary<(IntPtr, uint), IntPtr> Methods = new Dictionary<(IntPtr, uint), IntPtr>();
        private static readonly Dictionary<IntPtr, Action<IntPtr, IntPtr>> Bodies = new Dictionary<IntPtr, Action<IntPtr, IntPtr>>();
        private static long lastHandle;

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            return ClassNamed(assemblyName + ":" + namespaze + "." + className);
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            return ClassNamed(enclosingType + "/" + nestedTypeName);
        }

        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            if (!Fields.TryGetValue((clazz, fieldName), out IntPtr field))
            {
                Fields[(clazz, fieldName)] = field = new IntPtr(++lastHandle);
                FieldOffsets[field] = (uint)(HeaderSize + FieldCounts[clazz]++ * IntPtr.Size);
            }
            return field;
        }

        public static uint il2cpp_field_get_offset(IntPtr field)
        {
            return FieldOffsets[field];
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token)
        {
            if (!Methods.TryGetValue((clazz, token), out IntPtr method))
            {
                Methods[(clazz, token)] = method = new IntPtr(++lastHandle);
            }
            return method;
        }

        /// <summary>Gives a native method the body that the game's side would have compiled.</summary>
        public static void SetNativeBody(IntPtr method, Action<IntPtr, IntPtr> body)
        {
            Bodies[method] = body;
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + Math.Max(1, FieldCounts[klass]) * IntPtr.Size));
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj)
        {
            return obj + HeaderSize;
        }

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
        {
            IntPtr obj = il2cpp_object_new(klass);
            *(IntPtr*)il2cpp_object_unbox(obj) = *(IntPtr*)data;
            return obj;
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
        {
            *(IntPtr*)targetAddress = value;
        }

        /// <summary>
        /// Runs the method's body, if the game's side gave it one, on obj with the argument array.
        /// A managed exception from the body comes back as a native exception object in exc.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            if (Bodies.TryGetValue(method, out Action<IntPtr, IntPtr> body))
            {
                try
                {
                    body(obj, (IntPtr)param);
                }
                catch (Exception e)
                {
                    int messageOffset = (int)il2cpp_field_get_offset(ExceptionMessageField);
                    IntPtr exception = il2cpp_object_new(ExceptionClass);
                    *(IntPtr*)(exception + messageOffset) = Marshal.StringToHGlobalUni(e.Message);
                    exc = exception;
                }
            }
            return IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null)
            {
                throw new NullReferenceException();
            }
            return obj.Pointer;
        }

        internal static string ReadExceptionMessage(IntPtr exception)
        {
            return Marshal.PtrToStringUni(*(IntPtr*)(exception + (int)il2cpp_field_get_offset(ExceptionMessageField)));
        }

        private static IntPtr ExceptionClass => GetIl2CppClass("mscorlib.dll", "System", "Exception");

        private static IntPtr ExceptionMessageField => GetIl2CppField(ExceptionClass, "_message");

        private static IntPtr ClassNamed(string name)
        {
            if (!Classes.TryGetValue(name, out IntPtr klass))
            {
                Classes[name] = klass = new IntPtr(++lastHandle);
                FieldCounts[klass] = 0;
            }
            return klass;
        }
    }
}
