// Stand-in for the game's CriwareExtensions wrapper assembly: handles over the native sound player
// and the sound data value type, whose class pointer is found the way the generated wrappers do.
using System;
using Il2CppInterop.Runtime;

namespace CriwareExtensions
{
    public class SoundPlayer : Il2CppSystem.Object
    {
        public SoundPlayer(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class SoundData : Il2CppSystem.Object
    {
        static SoundData()
        {
            Il2CppClassPointerStore<SoundData>.NativeClassPtr = IL2CPP.GetIl2CppClass("CriwareExtensions.dll", "CriwareExtensions", "SoundData");
        }

        public SoundData(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
