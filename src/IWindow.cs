/*
 * Wraps a native object's pointer as an IWindow handle, adding nothing to its base.
 */
using System;

namespace ST.MainMenu.FrameworksAndDrivers;

// final: False
public class IWindow : Il2CppSystem.Object
{
	public IWindow(IntPtr pointer)
		: base(pointer)
	{
	}
}
