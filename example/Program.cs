// Plays the engine's part for the game's first steps, through the Unity stand-in's host side:
// the main menu, a click on Start, and the prologue's loading screen until it loads the prelude.
using System;
using UnityEngine;
using UnityHost;

Host.Reset();
GameObject start = MenuItem<mainMenuStart>("Start");
MenuItem<mainMenuFrog>("Frog");
MenuItem<mainMenuCredit>("Credits");
MenuItem<mainMenuQuit>("Quit");
Host.Frame(1 / 30f);

// The mouse rests on Start and its button comes up: a click.
Host.ReleaseMouseButton(0);
Host.Send(start, "OnMouseOver");
Console.WriteLine("Main menu: Start chosen, level " + Application.loadedLevelName);

// Scenes are not part of the stand-in, so the host stands up the loading screen's one object.
Host.Reset();
new GameObject("prologueFade").AddComponent<fadePrologu>();
Host.Frame(1 / 30f);
foreach (Drawing box in Host.Drawn)
	Console.WriteLine("  " + box);
while (Application.loadedLevelName == null)
	Host.Frame(1 / 30f);
Console.WriteLine("Loading screen: after " + Time.time.ToString("0.0") + " s, level " + Application.loadedLevelName);

static GameObject MenuItem<T>(string name) where T : Component
{
	GameObject item = new GameObject(name);
	item.AddComponent<Renderer>();
	item.AddComponent<T>();
	return item;
}
