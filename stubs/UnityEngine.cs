// Stand-in for the UnityEngine wrapper assembly of the game's engine, which is not rebuilt: handles over native pointers.
using System;

namespace UnityEngine
{
    public class MonoBehaviour : Il2CppSystem.Object
    {
        public MonoBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class GameObject : Il2CppSystem.Object
    {
        public GameObject(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
