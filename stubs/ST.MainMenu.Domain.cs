// Stand-in for the game's ST.MainMenu.Domain wrapper assembly: handles over the native use case and presenter interfaces.
using System;

namespace ST.MainMenu.Domain
{
    public class ICloseMainMenuUseCase : Il2CppSystem.Object
    {
        public ICloseMainMenuUseCase(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class IMainMenuWindowPresenter : Il2CppSystem.Object
    {
        public IMainMenuWindowPresenter(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
