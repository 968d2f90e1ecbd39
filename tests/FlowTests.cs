/*
 * Checks scene flow by spawning each menu, loading-screen, trigger and credits script and driving
 * it with host frames, mouse messages and trigger messages. Each test then reads
 * Application.loadedLevelName, which LoadLevel only records. A null name therefore means nothing
 * has asked for a level yet. One test loads the marker name here before each send, so that a load
 * which should not happen shows up.
 */
using UnityEngine;
using UnityHost;
using Xunit;

/// <summary>Main menu, loading screens, level triggers, credits and the prefs wipe.</summary>
public class FlowTests : StandIn
{
	[Fact]
	public void MainMenuItemsHighlightAndChooseTheirLevel()
	{
		// Set first so the test can see the menu free the cursor in its first frame.
		Screen.lockCursor = true;
		var start = Spawn<Renderer>("Start").gameObject;
		start.AddComponent<mainMenuStart>();
		var frog = Spawn<mainMenuFrog>("Frog").gameObject;
		var credit = Spawn<Renderer>("Credits").gameObject;
		credit.AddComponent<mainMenuCredit>();
		var quit = Spawn<Renderer>("Quit").gameObject;
		quit.AddComponent<mainMenuQuit>();
		Host.Frame(0.1f);
		Assert.False(Screen.lockCursor);

		Host.Send(start, "OnMouseOver");
		Host.Send(frog, "OnMouseOver");
		Assert.Equal(Color.red, start.renderer.material.color);
		Assert.Equal(new Vector3(2, 2, 2), frog.transform.localScale);
		// Hovering alone highlights the item and enlarges the frog but loads nothing; exit puts
		// colour and scale back.
		Assert.Null(Application.loadedLevelName);
		Host.Send(start, "OnMouseExit");
		Host.Send(frog, "OnMouseExit");
		Assert.Equal(Color.white, start.renderer.material.color);
		Assert.Equal(new Vector3(1, 1, 1), frog.transform.localScale);

		foreach (var (item, level) in new[] { (start, "prologueFade"), (frog, "frogTransition"), (credit, "about") })
		{
			// A left release counts only for the frame it was set in, so it is repeated before
			// each item is hovered.
			Host.ReleaseMouseButton(0);
			Host.Send(item, "OnMouseOver");
			Assert.Equal(level, Application.loadedLevelName);
		}
		// This frame ends the last release, so hovering Quit without a new one must not quit.
		Host.Frame(0.1f);
		Host.Send(quit, "OnMouseOver");
		Assert.False(Host.QuitRequested);
		Host.ReleaseMouseButton(0);
		Host.Send(quit, "OnMouseOver");
		Assert.True(Host.QuitRequested);
	}

	/// <summary>
	/// Each row gives the GameObject name, the level it must load and the title it must show; the
	/// script is the same in every row, so the name alone chooses.
	/// </summary>
	[Theory]
	[InlineData("frog", "frogRoom", "Mr. Frog's Poster Room")]
	[InlineData("chapter2", "inception", "Chapter 2: Push")]
	[InlineData("ending", "Ending", "Conclusion")]
	[InlineData("hub2", "hub2", "Back to the HUB")]
	[InlineData("finalHub", "preEnding", "Back to the HUB")]
	[InlineData("chapter1Fade", "MEATboy", "Chapter 1: Run Devil Run")]
	public void LoadingScreenShowsItsTitleThenLoadsTheSceneItsNameChooses(string name, string level, string title)
	{
		Spawn<FadeGUI>(name);
		// Thirty frames of 1/30 s make one second. By then the title and Loading... are up and no
		// level is asked for. The first drawn item's alpha sits between 0.01 and 0.6, so the fade
		// is under way; 300 more frames reach the load.
		Run(30, 1 / 30f);
		Assert.Null(Application.loadedLevelName);
		Assert.True(Shows(title) && Shows("Loading..."));
		Assert.InRange(Host.Drawn[0].color.a, 0.01f, 0.6f);
		Run(300, 1 / 30f);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void PrologueLoadingScreenLoadsThePrelude()
	{
		Spawn<fadePrologu>("prologueFade");
		Run(30, 1 / 30f);
		Assert.Null(Application.loadedLevelName);
		Assert.True(Shows("Prelude") && Shows("E - Push the button") && Shows("Loading..."));
		Run(300, 1 / 30f);
		Assert.Equal("prelude", Application.loadedLevelName);
	}

	[Fact]
	public void LevelTriggersChangeLevelForThePlayerOnly()
	{
		// Only the collider tagged Player should change level; the crate is untagged.
		var player = Spawn<BoxCollider>("Player");
		player.tag = "Player";
		var crate = Spawn<BoxCollider>("Crate");
		var prelude = Spawn<intoPrelude>("intoPrelude").gameObject;
		// intoPrelude already asks for prelude in its first frame, before any trigger message.
		Host.Frame(0.1f);
		Assert.Equal("prelude", Application.loadedLevelName);

		// Both _transport objects share one script, so their names choose chapter2Fade or
		// chapter1Fade.
		foreach (var (trigger, level) in new (GameObject, string)[] {
			(Spawn<backToHUB>("hub").gameObject, "hub2Fade"),
			(Spawn<backtomainMenu>("menu").gameObject, "splash"),
			(Spawn<death>("pit").gameObject, "inception"),
			(prelude, "mainMenu"),
			(Spawn<introWORLD1>("_transport2").gameObject, "chapter2Fade"),
			(Spawn<introWORLD1>("_transport1").gameObject, "chapter1Fade") })
		{
			// Resetting the marker before each send proves the crate entry loads nothing.
			Application.LoadLevel("here");
			Host.Send(trigger, "OnTriggerEnter", crate);
			Assert.Equal("here", Application.loadedLevelName);
			Host.Send(trigger, "OnTriggerEnter", player);
			Assert.Equal(level, Application.loadedLevelName);
		}
	}

	[Fact]
	public void CreditsRollDownThenReturnToTheMainMenu()
	{
		var credits = Spawn<theCredit>("credits");
		// After 31 one-second frames the credits sit at y -15.5 with no level asked for. One more
		// frame leaves y unchanged and loads mainMenu, so the roll has stopped before the return.
		Run(31, 1f);
		Assert.Equal(-15.5f, credits.transform.position.y);
		Assert.Null(Application.loadedLevelName);
		Host.Frame(1f);
		Assert.Equal(-15.5f, credits.transform.position.y);
		Assert.Equal("mainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void PrefsWipeDeletesEverySavedPreference()
	{
		// One string key and one float key are set, so the wipe must clear values of both kinds.
		PlayerPrefs.SetString("posterStatus", "0100000");
		PlayerPrefs.SetFloat("playerX", 3);
		Spawn<clearPrefs>("wipe");
		Host.Frame(0.1f);
		Assert.False(PlayerPrefs.HasKey("posterStatus") || PlayerPrefs.HasKey("playerX"));
	}
}
