/*
 * Checks the meat_FPS controller, spawned fresh for each test, by measuring how far it moves
 * across single host frames. The host is told what the controller touches and on which side
 * through CollisionFlags. Stand puts it on ground with a chosen tag and runs two steps before any
 * measured one. The fall test also captures console output to read the printed fall distance.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityHost;
using Xunit;

/// <summary>The player controller, meat_FPS, with contact played by the host.</summary>
public class PlayerTests : StandIn
{
	readonly meat_FPS player;

	public PlayerTests()
	{
		player = Spawn<meat_FPS>("Player");
	}

	/// <summary>Runs one physics step and gives how far the player moved in it.</summary>
	Vector3 Step(float deltaTime = 0.1f)
	{
		// Moves are per frame, so with the default 0.1 s frame the speeds below are units per
		// tenth of a second.
		Vector3 before = player.transform.position;
		Host.Frame(deltaTime);
		return player.transform.position - before;
	}

	void Stand(string groundTag = "Untagged")
	{
		var ground = new GameObject("ground") { tag = groundTag };
		ground.AddComponent<Rigidbody>().useGravity = false;
		Host.Touch(player.gameObject, ground, CollisionFlags.Below);
		Step();
		Step();
	}

	[Fact]
	public void OnTheGroundThePlayerWalksRunsAndJumps()
	{
		Stand();
		Host.SetAxis("Vertical", 1);
		// At 0.1 s frames walking moves 0.6 forward and running moves 1.1.
		Assert.Equal(0.6f, Step().z, 0.0001f);
		Host.PressButton("Run");
		Assert.Equal(1.1f, Step().z, 0.0001f);
		Host.ReleaseButton("Run");
		Host.SetAxis("Horizontal", 1);
		// Both axes at 1 give a normalised move: 0.6 times about 0.7071 on x and on z, so diagonal
		// walking is no faster than straight.
		Vector3 diagonal = Step();
		Assert.Equal(0.6f * 0.7071f, diagonal.x, 0.0001f);
		Assert.Equal(0.6f * 0.7071f, diagonal.z, 0.0001f);

		// On the ground without jumping the player still moves slightly down. A jump step rises
		// 0.6, and with Jump still held the next step falls.
		Assert.True(Step().y < 0);
		Host.PressButton("Jump");
		Assert.Equal(0.6f, Step().y, 0.0001f);
		Assert.True(Step().y < 0);
		Host.ReleaseButton("Jump");
		// Jump works again once released and pressed anew, rising 0.6 again.
		Step();
		Host.PressButton("Jump");
		Assert.Equal(0.6f, Step().y, 0.0001f);
	}

	[Fact]
	public void ToggleRunSwitchesSpeedOnRunPresses()
	{
		// With toggleRun the press frame still walks at 0.6 and running starts from the next step;
		// a second press returns to walking one step later.
		player.toggleRun = true;
		Stand();
		Host.SetAxis("Vertical", 1);
		Host.PressButton("Run");
		Assert.Equal(0.6f, Step().z, 0.0001f);
		Host.ReleaseButton("Run");
		Assert.Equal(1.1f, Step().z, 0.0001f);
		Host.PressButton("Run");
		Step();
		Assert.Equal(0.6f, Step().z, 0.0001f);
	}

	[Fact]
	public void LaunchpadsDoubleTheJumpAndFallingBlocksDrop()
	{
		Stand("launchpad");
		Host.PressButton("Jump");
		// From ground tagged launchpad the first jump step rises 1.4, against 0.6 from plain
		// ground.
		Assert.Equal(1.4f, Step().y, 0.0001f);

		Stand("fallingblock");
		// Standing on ground tagged fallingblock makes the controller keep it as wallObject and
		// turn its gravity on.
		var block = player.wallObject.rigidbody;
		Assert.True(block.useGravity);
	}

	[Fact]
	public void FallsLongerThanTheThresholdHurt()
	{
		// The fall message goes to Console, so output is redirected and restored in finally even
		// if a step throws.
		var console = Console.Out;
		var printed = new StringWriter();
		Console.SetOut(printed);
		try
		{
			foreach (float height in new[] { 5f, 12f })
			{
				// Each round leaves the ground for two steps, drops the player by the given
				// height, then lands.
				Host.Touch(player.gameObject, new GameObject("air"), CollisionFlags.None);
				Step();
				Step();
				player.transform.position -= new Vector3(0, height, 0);
				Stand();
			}
		}
		finally
		{
			Console.SetOut(console);
		}
		var ouch = printed.ToString().Split('\n').Where(line => line.StartsWith("Ouch! Fell ")).ToArray();
		Assert.Single(ouch);
		// The 5 unit drop prints nothing and the 12 unit drop prints once, with a distance between
		// 12 and 14 that includes the small drift while airborne.
		Assert.InRange(float.Parse(ouch[0].Split(' ')[2]), 12f, 14f);
	}

	[Fact]
	public void WallJumpsNeedAWallJumpWallAndSixTenthsOfASecond()
	{
		Host.Touch(player.gameObject, new GameObject("plain wall"), CollisionFlags.Sides);
		Host.PressButton("Jump");
		Step(0.25f);
		Step(0.25f);
		Step(0.25f);
		// A side wall not tagged WallJump gives no wall jump over 0.75 s, so lastJumpTimer stays
		// 0.
		Assert.Equal(0, player.lastJumpTimer);

		Host.Touch(player.gameObject, new GameObject("wall") { tag = "WallJump" }, CollisionFlags.Sides);
		// From time 0.75, eight 0.25 s steps run to 2.75, and the timer takes only 1, 1.75 and
		// 2.5. After a jump at 1, the 1.25 and 1.5 steps come less than 0.6 s later, so the next
		// jump waits until 1.75.
		var jumps = Enumerable.Range(0, 8).Select(i => Step(0.25f)).Select(move => player.lastJumpTimer).Distinct();
		Assert.Equal(new[] { 1f, 1.75f, 2.5f }, jumps);
	}

	[Fact]
	public void TackleModeTogglesAndDetonatesOnLayer8AtMostOnceASecond()
	{
		var animation = player.gameObject.AddComponent<Animation>();
		player.currentDetonator = new GameObject("Detonator");
		var wall = new GameObject("breakable") { layer = 8 };
		Host.Touch(player.gameObject, wall, CollisionFlags.Sides);
		Host.PressButton("Tackle");
		Step(0.25f);
		Assert.True(player.TackleMode);
		// The Tackle press turns tackle mode on and plays TackleIn.
		Assert.Equal("TackleIn", Host.LastPlayed(animation));

		for (int i = 0; i < 8; i++)
			Step(0.25f);
		// Over the next eight 0.25 s steps, two seconds of contact with the layer 8 object give
		// just two Detonator copies.
		Assert.Equal(2, Host.Objects.Count(o => o.name == "Detonator(Clone)"));

		Host.PressButton("Tackle");
		Step(0.25f);
		// A second Tackle press turns the mode off and plays TackleOut.
		Assert.False(player.TackleMode);
		Assert.Equal("TackleOut", Host.LastPlayed(animation));
	}
}
