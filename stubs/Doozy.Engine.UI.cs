// Stand-in for the Doozy.Engine.UI wrapper assembly: a handle over a native UI view.
using System;

namespace Doozy.Engine.UI
{
    public class UIView : Il2CppSystem.Object
    {
        public UIView(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
