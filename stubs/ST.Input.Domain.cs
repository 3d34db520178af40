// Stand-in for the game's ST.Input.Domain wrapper assembly: handles over the native input switches.
using System;

namespace ST.Input.Domain
{
    public class IFieldInputSwitch : Il2CppSystem.Object
    {
        public IFieldInputSwitch(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class IUIInputSwitch : Il2CppSystem.Object
    {
        public IUIInputSwitch(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
