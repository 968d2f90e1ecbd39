using System.Linq;
using UnityEngine;
using UnityHost;

/// <summary>Resets the stand-in before each test, and stands up objects as a scene would.</summary>
public abstract class StandIn
{
	protected StandIn()
	{
		Host.Reset();
	}

	protected static T Spawn<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static void Run(int frames, float deltaTime)
	{
		for (int i = 0; i < frames; i++)
			Host.Frame(deltaTime);
	}

	protected static bool Shows(string text)
	{
		return Host.Drawn.Any(d => d.text == text);
	}
}
