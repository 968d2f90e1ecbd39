/*
 * Sets up each gameplay script by placing bare objects at known points with At, wiring the public
 * fields the script reads, and running one frame so it starts. Trigger messages, button releases
 * and clicks are then fed through the host. The tests assert on positions, scene membership,
 * one-shot clips, drawn text and PlayerPrefs. Puzzle builds the button puzzle, and Press stands
 * the player beside the button a level needs and releases Interact for one frame. Removal from the
 * scene is checked only after a further frame.
 */
using System.Linq;
using UnityEngine;
using UnityHost;
using Xunit;

/// <summary>Fall-outs, checkpoints, the door, the button puzzle, the pause menu and the posters.</summary>
public class GameplayTests : StandIn
{
	/// <summary>
	/// Creates a named object with no components at the point; y and z default to 0.
	/// </summary>
	static GameObject At(string name, float x, float y = 0, float z = 0)
	{
		var made = new GameObject(name);
		made.transform.position = new Vector3(x, y, z);
		return made;
	}

	[Fact]
	public void FalloutsRespawnThePlayerResetBlocksAndDestroyTheRest()
	{
		var fallout = Spawn<falloutDeath>("fallout");
		fallout.SpawnPoint = At("spawn", 0, 9);
		fallout.soundEffect = Spawn<AudioSource>("sound").gameObject;
		fallout.hurt = Host.Clip("hurt", 1);
		fallout.splash = new GameObject("Splash");
		var block = At("block", 4).AddComponent<fallBlock>();
		block.tag = "fallingblock";
		var body = block.gameObject.AddComponent<Rigidbody>();
		var pad = At("oneShotFallPad", 6);
		pad.tag = "fallingblock";
		var crate = At("crate", 8, -20);
		// The first frame starts the fallout script before anything falls in.
		Host.Frame(0.1f);

		// The player here is only named Player, not tagged, so the fallout is expected to know it
		// by name.
		var player = At("Player", 3, -20).AddComponent<BoxCollider>();
		Host.Send(fallout.gameObject, "OnTriggerEnter", player);
		Assert.Equal(new Vector3(0, 9, 0), player.transform.position);
		// Respawn puts the player exactly on the spawn point and plays hurt once on the sound
		// object's AudioSource.
		Assert.Equal(new[] { fallout.hurt }, Host.OneShots(fallout.soundEffect.audio));

		// A fallingblock with fallBlock goes back to where it was at the first frame: x stays 4
		// and y returns from -20 to 0. Gravity is turned off and both velocities are zeroed.
		block.transform.position = new Vector3(4, -20, 0);
		body.velocity = body.angularVelocity = Vector3.up;
		Host.Send(fallout.gameObject, "OnTriggerEnter", block.gameObject.AddComponent<BoxCollider>());
		Assert.Equal(new Vector3(4, 0, 0), block.transform.position);
		Assert.False(body.useGravity);
		Assert.Equal((Vector3.zero, Vector3.zero), (body.velocity, body.angularVelocity));

		// The pad shares the fallingblock tag but has no fallBlock, and the crate has neither.
		// Both are removed, each leaving a Splash copy where it entered, at (6,0,0) and (8,-20,0).
		Host.Send(fallout.gameObject, "OnTriggerEnter", pad.AddComponent<BoxCollider>());
		Host.Send(fallout.gameObject, "OnTriggerEnter", crate.AddComponent<BoxCollider>());
		Host.Frame(0.1f);
		Assert.DoesNotContain(pad, Host.Objects);
		Assert.DoesNotContain(crate, Host.Objects);
		Assert.Equal(new[] { new Vector3(6, 0, 0), new Vector3(8, -20, 0) }, Host.Objects.Where(o => o.name == "Splash(Clone)").Select(o => o.transform.position));
	}

	[Fact]
	public void CheckpointsMoveTheSpawnAboveThemAndBackAgain()
	{
		var spawn = At("spawn", 0);
		var first = At("first", 10).AddComponent<switchSpawn>();
		var second = At("second", 20).AddComponent<switchSpawn>();
		// Both checkpoints move the same spawn object.
		first.spawn = second.spawn = spawn;
		var player = Spawn<BoxCollider>("Player");
		player.tag = "Player";
		Host.Frame(0.1f);

		// A non-player collider leaves the spawn where it is.
		Host.Send(first.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("Crate"));
		Assert.Equal(Vector3.zero, spawn.transform.position);
		Host.Send(first.gameObject, "OnTriggerEnter", player);
		// The spawn goes 9 above the checkpoint: the first at (10,0,0) gives (10,9,0), and the
		// second at (20,0,0) gives (20,9,0).
		Assert.Equal(new Vector3(10, 9, 0), spawn.transform.position);
		Host.Send(second.gameObject, "OnTriggerEnter", player);
		Assert.Equal(new Vector3(20, 9, 0), spawn.transform.position);
		// After a frame the earlier checkpoint still takes the spawn back, so checkpoints are not
		// one-use.
		Host.Frame(0.1f);
		Host.Send(first.gameObject, "OnTriggerEnter", player);
		Assert.Equal(new Vector3(10, 9, 0), spawn.transform.position);
	}

	[Fact]
	public void DoorOpensOnceWhenThePlayerComesNear()
	{
		var door = Spawn<Animation>("door");
		var slide = door.gameObject.AddComponent<slideDoor>();
		slide.Player = At("Player", 15);
		Host.Frame(0.1f);
		// At 15 units away nothing plays; moved to 9 units away, the open animation plays.
		Assert.Null(Host.LastPlayed(door));
		slide.Player.transform.position = new Vector3(9, 0, 0);
		Host.Frame(0.1f);
		Assert.Equal("open", Host.LastPlayed(door));
		// With idle crossfaded in by hand and the player still near, another frame must not play
		// open again.
		door.CrossFade("idle");
		Host.Frame(0.1f);
		Assert.Equal("idle", Host.LastPlayed(door));
	}

	static spin Puzzle()
	{
		// The buttons sit 10 apart on x, and both plates start at z -7 so their later moves can be
		// measured.
		var puzzle = Spawn<spin>("puzzle");
		(puzzle.button1, puzzle.button2, puzzle.sparkle) = (At("button1", 0), At("button2", 10), new GameObject("sparkle"));
		(puzzle.player, puzzle.gate2) = (new GameObject("Player"), new GameObject("gate2"));
		puzzle.audioSource = Spawn<AudioSource>("speaker");
		puzzle.buttonPress = Host.Clip("press", 0.2f);
		puzzle.floorPlatesLeft = new[] { At("left", 0, 0, -7) };
		puzzle.floorPlatesRight = new[] { At("right", 0, 0, -7) };
		puzzle.lamps = new[] { Spawn<Light>("lamp") };
		Host.Frame(1);
		return puzzle;
	}

	/// <summary>Releases Interact with the player beside the button that this level takes.</summary>
	static void Press(spin puzzle, GameObject button = null)
	{
		// Even levels take button1 and odd levels button2. The player is put 1.4 to the +x side of
		// the button, a distance the tests rely on being close enough.
		puzzle.player.transform.position = (button ?? (puzzle.level % 2 == 0 ? puzzle.button1 : puzzle.button2)).transform.position + new Vector3(1.4f, 0, 0);
		// A release lasts just the frame that follows, so each Press is one interaction.
		Host.ReleaseButton("Interact");
		Host.Frame(1);
	}

	[Fact]
	public void ButtonPuzzleTakesTheButtonsInTurn()
	{
		var puzzle = Puzzle();
		Host.Frame(1);
		// Right after setup the display shows level 0 together with 48.0 and 2.0; after the first
		// good press, 48.0 has become 50.0.
		Assert.True(Shows("Level 0") && Shows("48.0") && Shows("2.0"));
		// button2 at level 0 is the wrong button: the level stays 0 and no click sound is played.
		Press(puzzle, puzzle.button2);
		Assert.Equal(0, puzzle.level);
		Press(puzzle, puzzle.button1);
		Assert.Equal(1, puzzle.level);
		Assert.True(Shows("Level 1") && Shows("50.0"));
		Assert.Equal(new[] { puzzle.buttonPress }, Host.OneShots(puzzle.audioSource));
		// After a good press the sparkle marks the next button to use, and gate2 has moved to x 2.
		Assert.Equal(puzzle.button2.transform.position, puzzle.sparkle.transform.position);
		Assert.Equal(new Vector3(2, 0, 0), puzzle.gate2.transform.position);
		// Pressing button1 twice in a row is refused, since the turn has passed to button2.
		Press(puzzle, puzzle.button1);
		Assert.Equal(1, puzzle.level);
		Press(puzzle);
		Assert.Equal(2, puzzle.level);
		Assert.Equal(puzzle.button1.transform.position, puzzle.sparkle.transform.position);
	}

	[Fact]
	public void ButtonPuzzleLevelsStartTheirEvents()
	{
		var puzzle = Puzzle();
		// Press with no button follows the even/odd rule, so these loops climb one level per pass.
		while (puzzle.level < 4)
			Press(puzzle);
		// Level 4 sets the stage to Denial and darkens the ambient light; one more frame moves the
		// right plate 1 toward -z and the left plate 1 toward +z.
		Assert.Equal(": Denial", puzzle.special);
		Assert.Equal(new Color(.1f, .1f, .1f, 1), RenderSettings.ambientLight);
		float right = puzzle.floorPlatesRight[0].transform.position.z, left = puzzle.floorPlatesLeft[0].transform.position.z;
		Host.Frame(1);
		Assert.Equal((right - 1, left + 1), (puzzle.floorPlatesRight[0].transform.position.z, puzzle.floorPlatesLeft[0].transform.position.z));
		while (puzzle.level < 9)
			Press(puzzle);
		// By level 9 the fog density is 0.1; by 14 the lamp is out and the stage name is appended
		// to the level text.
		Assert.Equal((": Anger", .1f), (puzzle.special, RenderSettings.fogDensity));
		while (puzzle.level < 14)
			Press(puzzle);
		Assert.Equal((": Bargaining", 0f), (puzzle.special, puzzle.lamps[0].intensity));
		Assert.True(Shows("Level 14: Bargaining"));
		// The puzzle is still unrotated at level 14 and has turned by 19, when gate2 has reached x
		// 24.
		Assert.Equal(Vector3.right, puzzle.transform.TransformDirection(Vector3.right));
		while (puzzle.level < 19)
			Press(puzzle);
		Assert.Equal(": Depression", puzzle.special);
		Assert.NotEqual(Vector3.right, puzzle.transform.TransformDirection(Vector3.right));
		Assert.Equal(new Vector3(24, 0, 0), puzzle.gate2.transform.position);
		while (puzzle.level < 23)
			Press(puzzle);
		Assert.Equal((": Break", .2f), (puzzle.special, RenderSettings.fogDensity));
		// Nothing loads through level 23; the next good press asks for finalhubFade.
		Assert.Null(Application.loadedLevelName);
		Press(puzzle);
		Assert.Equal("finalhubFade", Application.loadedLevelName);
	}

	[Fact]
	public void PauseMenuSavesAndLoadsThePlayerPosition()
	{
		var menu = Spawn<escape>("menu");
		menu.player = At("Player", 1, 2, 3);
		Screen.lockCursor = true;
		Host.Frame(0.1f);
		// Before Escape the menu draws nothing.
		Assert.Empty(Host.Drawn);

		// Releasing Escape opens the menu: one item is drawn, the cursor is freed and time scale
		// is halved to 0.5.
		Host.ReleaseButton("Escape");
		Host.Frame(0.1f);
		Assert.Single(Host.Drawn);
		Assert.False(Screen.lockCursor);
		Assert.Equal(0.5f, Time.timeScale);
		// Each load puts the player 5 above a stored position. Here (1,2,3) becomes (1,7,3); after
		// saving at (1,7,3) and moving to (30,0,0), load gives (1,12,3).
		Host.Click("Load Game");
		Host.Frame(0.1f);
		Assert.Equal(new Vector3(1, 7, 3), menu.player.transform.position);
		Host.Click("Save Game");
		Host.Frame(0.1f);
		menu.player.transform.position = new Vector3(30, 0, 0);
		Host.Click("Load Game");
		Host.Frame(0.1f);
		Assert.Equal(new Vector3(1, 12, 3), menu.player.transform.position);

		// Escape again closes the menu, locks the cursor and restores time scale 1.
		Host.ReleaseButton("Escape");
		Host.Frame(0.1f);
		Assert.Empty(Host.Drawn);
		Assert.True(Screen.lockCursor);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PostersSetTheirFlagWhenPickedUp()
	{
		// The flag index comes from the name: poster3 is the fourth character of the status
		// string.
		var poster = Spawn<pickupPoster>("poster3");
		Host.Frame(0.1f);
		// With no saved status, the first frame writes seven zeros.
		Assert.Equal("0000000", PlayerPrefs.GetString("posterStatus"));
		PlayerPrefs.SetString("posterStatus", "1000001");
		// The crate changes nothing. The Player entry sets character 3 and leaves the other flags,
		// so 1000001 becomes 1001001.
		Host.Send(poster.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("Crate"));
		Host.Send(poster.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("Player"));
		Assert.Equal("1001001", PlayerPrefs.GetString("posterStatus"));
		Host.Frame(0.1f);
		Assert.DoesNotContain(poster.gameObject, Host.Objects);

		// A new poster3 removes itself on start because its flag is set, while poster2, still 0,
		// stays.
		var again = Spawn<pickupPoster>("poster3");
		var other = Spawn<pickupPoster>("poster2");
		Host.Frame(0.1f);
		Assert.DoesNotContain(again.gameObject, Host.Objects);
		Assert.Contains(other.gameObject, Host.Objects);
	}

	[Fact]
	public void AchievementRoomBlanksThePostersNotFound()
	{
		var posters = new[] { At("poster0", 0), At("poster1", 1), At("poster2", 2) };
		var empty = new GameObject("Empty");
		// Status 0100000 marks only poster index 1 as found.
		PlayerPrefs.SetString("posterStatus", "0100000");
		var room = Spawn<achievementRoom>("room");
		(room.posters, room.emptyPoster) = (posters, empty);
		Host.Frame(0.1f);
		// Posters not found are removed and an Empty copy is placed at each one's position;
		// poster1 alone survives.
		Assert.Equal(new[] { posters[1] }, Host.Objects.Where(o => o.name.StartsWith("poster")));
		Assert.Equal(new[] { new Vector3(0, 0, 0), new Vector3(2, 0, 0) }, Host.Objects.Where(o => o.name == "Empty(Clone)").Select(o => o.transform.position));
	}
}
