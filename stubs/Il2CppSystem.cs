// Stand-in for the game's Il2CppSystem wrapper assembly: the base of every wrapper, the generic delegate and the collections.
using System;

namespace Il2CppSystem
{
    public class Object : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        public Object(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Action<T> : Object
    {
        public Action(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Il2CppSystem.Object
    {
        public List(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class IReadOnlyList<T> : Il2CppSystem.Object
    {
        public IReadOnlyList(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
