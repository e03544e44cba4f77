using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and plug-in stand-ins hold static state: one test at a time, each on a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
	protected readonly StringWriter log = new StringWriter();

	protected SceneTest()
	{
		Reset(keepPrefs: false);
		Console.SetOut(log);
	}

	// A later start of the game: everything but PlayerPrefs is gone, then the scene is built again.
	protected void Restart()
	{
		Reset(keepPrefs: true);
		Scene.Build();
	}

	protected int Count(string text)
	{
		return log.ToString().Split(text).Length - 1;
	}

	private static void Reset(bool keepPrefs)
	{
		foreach (FieldInfo field in typeof(AdMob).Assembly.GetTypes()
			.Where(type => !(keepPrefs && type == typeof(PlayerPrefs)) && !type.ContainsGenericParameters)
			.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(field => !field.IsInitOnly && !field.IsLiteral))
		{
			Type type = field.FieldType;
			field.SetValue(null, type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : null);
		}
	}
}
