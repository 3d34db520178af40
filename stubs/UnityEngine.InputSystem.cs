// Stand-in for the UnityEngine.InputSystem wrapper assembly of the game's engine, which is not
// rebuilt: handles over a native input action asset and a boxed input callback context.
using System;

namespace UnityEngine.InputSystem
{
    public class InputActionAsset : Il2CppSystem.Object
    {
        public InputActionAsset(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public static class InputAction
    {
        public class CallbackContext : Il2CppSystem.Object
        {
            public CallbackContext(IntPtr pointer)
                : base(pointer)
            {
            }
        }
    }
}
