using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;

namespace ST.MainMenu.FrameworksAndDrivers.Tests;

/// <summary>
/// The game's side as the tests play it: native objects of its own classes, native method bodies
/// that record each call, and native access to a wrapper's fields.
/// </summary>
internal static unsafe class Game
{
	public static readonly List<string> Calls = new List<string>();

	public static IntPtr New(string className)
	{
		return IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Game.dll", "Game", className));
	}

	public static IntPtr Method<T>(uint token)
	{
		return IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);
	}

	/// <summary>Gives T's native method a body that records "name object arguments...".</summary>
	public static void Record<T>(uint token, string name, int argumentCount = 0)
	{
		IL2CPP.SetNativeBody(Method<T>(token), (obj, args) =>
		{
			string call = name + " " + obj;
			for (int i = 0; i < argumentCount; i++)
			{
				call += " " + ((IntPtr*)args)[i];
			}
			Calls.Add(call);
		});
	}

	public static void Throw<T>(uint token, string message)
	{
		IL2CPP.SetNativeBody(Method<T>(token), (obj, args) => throw new InvalidOperationException(message));
	}

	public static IntPtr* Field<T>(IntPtr obj, string name)
	{
		return (IntPtr*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<T>.NativeClassPtr, name)));
	}
}
