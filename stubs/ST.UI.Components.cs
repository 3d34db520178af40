// Stand-in for the game's ST.UI.Components wrapper assembly: a handle over a native button group.
using System;

namespace ST.UI.Components
{
    public class SettingsButtonGroup : Il2CppSystem.Object
    {
        public SettingsButtonGroup(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
