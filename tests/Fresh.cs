using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs a test as the game runs on a phone: each start of the app is a new process, here a fresh
/// load of the game into its own AssemblyLoadContext, so every static begins anew, while the
/// save file (PlayerPrefs) is kept from one start to the next.
/// A test begins with <c>if (Fresh.Outside(this)) return;</c>; its body then runs once per start,
/// and <see cref="start"/> tells which start this is. A theory hands on its arguments.
/// </summary>
public static class Fresh
{
	/// <summary>0 for the first start of the app in this test, 1 for the second, and so on.</summary>
	public static int start;

	public static bool Outside(object test, int starts = 1, object[] args = null, [CallerMemberName] string method = null)
	{
		if (AssemblyLoadContext.GetLoadContext(typeof(Fresh).Assembly) != AssemblyLoadContext.Default) {
			return false;
		}
		string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		try {
			for (int i = 0; i < starts; i++) {
				AssemblyLoadContext context = new AssemblyLoadContext("start" + i, true);
				string dir = Path.GetDirectoryName(typeof(Fresh).Assembly.Location);
				context.LoadFromAssemblyPath(Path.Combine(dir, "Game.dll"));
				Assembly tests = context.LoadFromAssemblyPath(typeof(Fresh).Assembly.Location);
				tests.GetType(typeof(Fresh).FullName).GetField("start").SetValue(null, i);
				Type type = tests.GetType(test.GetType().FullName);
				try {
					type.GetMethod(method).Invoke(Activator.CreateInstance(type), args);
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				} finally {
					context.Unload();
				}
			}
		} finally {
			File.Delete(prefs);
		}
		return true;
	}

	/// <summary>Starts the scene under the player and fails on any script exception.</summary>
	public static void Scene(string scene)
	{
		Assert.True(Player.Start(scene));
		Check();
	}

	/// <summary>Fails when a script threw during the frames run so far.</summary>
	public static void Check()
	{
		if (Player.errors.Count > 0) {
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(Player.errors[0]).Throw();
		}
	}

	public static void Click(string path)
	{
		Assert.True(Player.Click(path), "cannot tap " + path);
		Check();
	}

	public static void Wait(float seconds)
	{
		Player.Wait(seconds);
		Check();
	}

	/// <summary>The point-server user the game's stones belong to, as GentlemanStone names it.</summary>
	public static string StoneUser {
		get { return com.dornetro.unityLibraries.LS.Globals.UUID + "_" + com.dornetro.unityLibraries.LS.Globals.dornetroAppId; }
	}

	/// <summary>The stones the point server holds for the game.</summary>
	public static int Stones {
		get { return PointServerUtils.GetInstance().GetPointByServer(StoneUser, 0); }
	}

	/// <summary>What the stand-ins print while the action runs.</summary>
	public static string Printed(Action action)
	{
		TextWriter was = Console.Out;
		StringWriter into = new StringWriter();
		Console.SetOut(into);
		try {
			action();
		} finally {
			Console.SetOut(was);
		}
		return into.ToString();
	}

	public static string Label(string path)
	{
		return GameObject.Find(path).GetComponent<UILabel>().text;
	}

	public static bool Shown(string path)
	{
		GameObject found = Player.Find(path);
		return found != null && found.activeInHierarchy;
	}
}
