using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the start does, on a save file of the test's own and with the game's state
/// as a new process has it.
/// </summary>
public static class play
{
	static readonly Dictionary<FieldInfo, object> fresh = new Dictionary<FieldInfo, object>();
	public static readonly string save = Path.Combine(Path.GetTempPath(), "tests-playerprefs-" + Environment.ProcessId + ".txt");

	static play()
	{
		foreach (Type type in new[] { typeof(global), typeof(promoListHelper) })
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					fresh[field] = field.GetValue(null);
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", save);
	}

	/// <summary>
	/// A new start; keepSave starts it on the save that the last one left.
	/// </summary>
	public static scene start(bool keepSave = false)
	{
		foreach (GameObject go in GameObject.all.ToArray())
			UnityEngine.Object.Destroy(go);
		foreach (KeyValuePair<FieldInfo, object> field in fresh)
			field.Key.SetValue(null, field.Value);
		if (!keepSave)
			File.Delete(save);
		Billing.Store.pays = false;
		return new scene();
	}

	public static void pressAll(this scene s, params string[] names)
	{
		foreach (string name in names)
			Xunit.Assert.True(s.press(name), name + " is not on screen");
	}

	public static bool active(this scene s, string name)
	{
		return s.objects[name].activeInHierarchy;
	}

	public static string text(this scene s, string name)
	{
		return s.objects[name].GetComponent<UnityEngine.UI.Text>().text;
	}

	/// <summary>
	/// What the game printed while it ran: the addresses it opened.
	/// </summary>
	public static string printed(Action run)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			run();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}
}

/// <summary>
/// A roll that always comes up the same.
/// </summary>
public class roll : System.Random
{
	readonly double value;

	public roll(double value)
	{
		this.value = value;
	}

	public override double NextDouble()
	{
		return value;
	}
}
