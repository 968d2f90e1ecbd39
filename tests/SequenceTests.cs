/*
 * Tests timed sequences by advancing host time in fixed frames. At chosen moments each test checks
 * what is drawn, which clips played as one-shots or as a source's clip, which scripts are enabled
 * and which level was asked for. RunUntil steps until Time.time reaches a target, so each check
 * lands on a known frame. Subtitle reads the single drawn text, or null when nothing is drawn.
 * Player builds a camera tagged MainCamera and a controller with its own AudioSource, through
 * which the hub and prelude sequences play their voice cues.
 */
using System.Linq;
using UnityEngine;
using UnityHost;
using Xunit;

/// <summary>Voice, subtitle and greeting sequences, the elevator, the pre-ending and the ending.</summary>
public class SequenceTests : StandIn
{
	/// <summary>
	/// Static so every test uses the same clip objects, which are compared by identity in
	/// Assert.Same and in one-shot lists.
	/// </summary>
	static readonly AudioClip clipA = Host.Clip("a", 2), clipB = Host.Clip("b", 3), clipC = Host.Clip("c", 1), clipD = Host.Clip("d", 1), clipE = Host.Clip("e", 1);

	static string Subtitle()
	{
		// SingleOrDefault also fails the test if two texts are drawn at once.
		return Host.Drawn.SingleOrDefault()?.text;
	}

	static void RunUntil(float time, float deltaTime)
	{
		// Loops only while time is below the target, so it stops at the first frame that reaches
		// or passes it.
		while (Time.time < time)
			Host.Frame(deltaTime);
	}

	static meat_FPS Player()
	{
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		var player = Spawn<meat_FPS>("First Person Controller");
		player.gameObject.AddComponent<AudioSource>();
		return player;
	}

	[Fact]
	public void SubtitlesShowEachLineHalfASecondAfterItsTime()
	{
		var subtitles = Spawn<Subtitles>("subtitles");
		// Times 1 and 3 with 0.5 s frames: one is first seen at 2 and two replaces it at 4. Two is
		// still drawn at 7.5 but gone at 8.
		subtitles.timing = new[] { 1f, 3f };
		subtitles.lines = new[] { "one", "two" };
		Host.Frame(0.5f);
		RunUntil(1.5f, 0.5f);
		Assert.Null(Subtitle());
		RunUntil(2f, 0.5f);
		Assert.Equal("one", Subtitle());
		RunUntil(3.5f, 0.5f);
		Assert.Equal("one", Subtitle());
		RunUntil(4f, 0.5f);
		Assert.Equal("two", Subtitle());
		RunUntil(7.5f, 0.5f);
		Assert.Equal("two", Subtitle());
		Host.Frame(0.5f);
		Assert.Null(Subtitle());

		// Deactivating the first object stops its drawing; a Subtitles with no times then draws
		// nothing over four seconds.
		subtitles.gameObject.SetActiveRecursively(false);
		var none = Spawn<Subtitles>("none");
		none.timing = new float[0];
		Run(4, 1f);
		Assert.Empty(Host.Drawn);
	}

	[Fact]
	public void SubtitleTriggerSwitchesItsSubtitlesOnForAnyCollider()
	{
		var subtitles = Spawn<Subtitles>("subtitles");
		// An empty timing list keeps it from drawing anything.
		subtitles.timing = new float[0];
		var trigger = Spawn<triggerSubtitle>("trigger");
		trigger.sub = subtitles;
		Host.Frame(0.1f);
		// Its first frame leaves the subtitles off, and any collider entering, the crate included,
		// switches them on.
		Assert.False(subtitles.enabled);
		Host.Send(trigger.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("Crate"));
		Assert.True(subtitles.enabled);
	}

	[Fact]
	public void VoiceTriggerPlaysItsClipOnceThroughTheCameraOrTheTarget()
	{
		var player = Spawn<BoxCollider>("Player");
		var camera = Spawn<Camera>("Main Camera");
		var cameraSource = camera.gameObject.AddComponent<AudioSource>();
		var toCamera = Spawn<voicetrigger>("Speech 1");
		// toCamera has no curr, so its clip plays on the camera's AudioSource. toTarget has curr,
		// so its clip goes to the radio as a one-shot and the radio's own playback stops.
		toCamera.mainCam = camera;
		toCamera.audio.clip = clipA;
		var target = Spawn<AudioSource>("radio");
		target.clip = clipB;
		target.Play();
		var toTarget = Spawn<voicetrigger>("Speech 2");
		toTarget.curr = target.gameObject;
		toTarget.audio.clip = clipC;
		Host.Frame(0.1f);

		// The crate plays nothing, so only a collider named Player starts the clip.
		Host.Send(toCamera.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("crate"));
		Assert.False(cameraSource.isPlaying);
		Host.Send(toCamera.gameObject, "OnTriggerEnter", player);
		Assert.Same(clipA, cameraSource.clip);
		Assert.True(cameraSource.isPlaying);
		cameraSource.Stop();
		// Once stopped by hand, the clip is not started again by a second entry, so each trigger
		// plays once.
		Host.Send(toCamera.gameObject, "OnTriggerEnter", player);
		Assert.False(cameraSource.isPlaying);

		Host.Send(toTarget.gameObject, "OnTriggerEnter", player);
		// Two entries still give one one-shot.
		Host.Send(toTarget.gameObject, "OnTriggerEnter", player);
		Assert.False(target.isPlaying);
		Assert.Equal(new[] { clipC }, Host.OneShots(target));
	}

	[Theory]
	[InlineData("Welcome speech", 1, 0, -1)]
	[InlineData("Button speech", -1, 0, 1)]
	[InlineData("Speech 5", -1, 1, -1)]
	[InlineData("Speech 6", -1, 1, -1)]
	public void VoiceTriggerNameSwitchesSubtitlesOnEveryEntry(string name, int own, int special, int special2)
	{
		var trigger = Spawn<voicetrigger>(name);
		trigger.audio.clip = clipA;
		trigger.curr = Spawn<AudioSource>("radio").gameObject;
		var subtitles = new[] { trigger.gameObject.AddComponent<Subtitles>(), Spawn<Subtitles>("special"), Spawn<Subtitles>("special2") };
		(trigger.specialCase, trigger.specialCase2) = (subtitles[1], subtitles[2]);
		// Each row runs with all three off and then all on, so a -1 can be seen to keep either
		// state.
		foreach (bool before in new[] { false, true })
		{
			foreach (var subtitle in subtitles)
				subtitle.enabled = before;
			Host.Send(trigger.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("Player"));
			Assert.Equal(new[] { own, special, special2 }.Select(state => state < 0 ? before : state == 1), subtitles.Select(subtitle => subtitle.enabled));
		}
	}

	[Fact]
	public void GreetingShowsFromItsDelayToItsFadeAndPlaysTheThemeOnce()
	{
		var sound = Spawn<AudioSource>("soundEffect");
		sound.clip = Host.Clip("soundtrack", 100);
		sound.Play();
		var greet = Spawn<newSkillGreetings>("greeting");
		greet.enabled = false;
		greet.text = "New skill: jump";
		greet.theme = clipC;
		greet.soundEffect = sound.gameObject;
		greet.delay = 2;
		greet.textFade = 3;
		var trigger = Spawn<triggerGreetings>("trigger");
		trigger.greet = greet;
		// Ten seconds pass before the trigger, so the greeting is enabled at 10 with delay 2 and
		// textFade 3. Nothing is drawn through 11.5; at 12 the text appears while the soundtrack
		// stops, and at 15 it is gone.
		Run(20, 0.5f);
		Host.Send(trigger.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("Crate"));
		Assert.False(greet.enabled);
		Host.Send(trigger.gameObject, "OnTriggerEnter", Spawn<BoxCollider>("Player"));
		Assert.True(greet.enabled);

		Host.Frame(0.5f);
		RunUntil(11.5f, 0.5f);
		Assert.Empty(Host.Drawn);
		Assert.True(sound.isPlaying);
		Host.Frame(0.5f);
		Assert.Equal("New skill: jump", Subtitle());
		Assert.False(sound.isPlaying);
		RunUntil(14.5f, 0.5f);
		Assert.Equal("New skill: jump", Subtitle());
		Host.Frame(0.5f);
		Assert.Empty(Host.Drawn);
		// The theme is played once although the text stays up for several frames.
		Assert.Equal(new[] { clipC }, Host.OneShots(sound));
	}

	[Fact]
	public void HubIntroPlaysItsCuesOnceAndRaisesTheLogoAndCapsule()
	{
		var fps = Player();
		var hub = Spawn<hubVoice>("hub");
		hub.FPSControl = fps.gameObject;
		hub.logo = new GameObject("logo");
		hub.logo.transform.position = new Vector3(0, -36, 0);
		hub.capsule1 = new GameObject("capsule");
		hub.capsule1.transform.position = new Vector3(0, -43, 0);
		var tvs = Enumerable.Range(1, 4).Select(i => Spawn<Animation>("tv" + i)).ToArray();
		(hub.tv1, hub.tv2, hub.tv3, hub.tv4) = (tvs[0].gameObject, tvs[1].gameObject, tvs[2].gameObject, tvs[3].gameObject);
		(hub.Time_1, hub.Time_2, hub.Time_3, hub.Time_4, hub.Time_5) = (1, 2, 3, 4, 5);
		(hub.audio0, hub.audio1, hub.audio2, hub.audio3, hub.audio4, hub.audio5) = (clipA, clipA, clipB, clipC, clipD, clipE);
		var voice = fps.GetComponent<AudioSource>();

		// The first frame disables the controller, and it stays off through 12.
		Host.Frame(0.25f);
		Assert.False(fps.enabled);
		// Cue times are 1 to 5; by 2.5 one A has played and the TVs have not started.
		RunUntil(2.5f, 0.25f);
		Assert.Equal(new[] { clipA }, Host.OneShots(voice));
		Assert.Null(Host.LastPlayed(tvs[0].animation));
		RunUntil(2.75f, 0.25f);
		// By 2.75 B follows and all four TVs play default.
		Assert.Equal(new[] { clipA, clipB }, Host.OneShots(voice));
		Assert.All(tvs, tv => Assert.Equal("default", Host.LastPlayed(tv)));
		RunUntil(4.5f, 0.25f);
		// The capsule has not moved at 4.5.
		Assert.Equal(-43, hub.capsule1.transform.position.y);
		RunUntil(12, 0.25f);
		// By 12 the one-shots are A, B, C, E, and logo and capsule have each risen 3.25, from -36
		// to -32.75 and from -43 to -39.75.
		Assert.Equal(new[] { clipA, clipB, clipC, clipE }, Host.OneShots(voice));
		Assert.Equal(-32.75f, hub.logo.transform.position.y);
		Assert.Equal(-39.75f, hub.capsule1.transform.position.y);
		Assert.False(fps.enabled);
	}

	[Fact]
	public void PreludeIntroBringsInTheLevelsThenGivesBackControl()
	{
		var fps = Player();
		var prelude = Spawn<preludeVoice>("prelude");
		prelude.FPSControl = fps.gameObject;
		prelude.blackOut = Spawn<Renderer>("blackout").gameObject;
		// Levels are found by tag, so each gets its own tag and starts inactive so that
		// FindGameObjectWithTag misses it.
		var levels = Enumerable.Range(1, 4).Select(i => new GameObject("level" + i) { tag = "level" + i }).ToArray();
		foreach (var level in levels)
			level.SetActiveRecursively(false);
		(prelude.level1, prelude.level2, prelude.level3, prelude.level4) = (levels[0], levels[1], levels[2], levels[3]);
		prelude.extra = new GameObject("extra");
		(prelude.Time_0, prelude.Time_1, prelude.Time_2, prelude.Time_3, prelude.Time_4) = (1, 2, 3, 4, 5);
		(prelude.audio0, prelude.audio1, prelude.audio2, prelude.audio3, prelude.audio4) = (clipA, clipB, clipC, clipD, clipE);
		var voice = fps.GetComponent<AudioSource>();
		var cues = new[] { clipA, clipB, clipC, clipD, clipE };

		Host.Frame(0.5f);
		for (int cue = 0; cue < 5; cue++)
		{
			// Check k falls at time k+2, when k+1 clips have played and levels 1 to k are active.
			// The blackout is off from the second check, and control returns only at the last
			// check.
			RunUntil(cue + 2f, 0.5f);
			Assert.Equal(cues.Take(cue + 1), Host.OneShots(voice));
			Assert.Equal(cue < 4, fps.enabled == false);
			Assert.Equal(cue < 1, prelude.blackOut.renderer.enabled);
			Assert.Equal(Enumerable.Range(1, 4).Select(i => i <= cue), levels.Select(l => GameObject.FindGameObjectWithTag(l.tag) != null));
		}
		// extra has been removed by the end.
		Assert.DoesNotContain(prelude.extra, Host.Objects);
	}

	[Fact]
	public void ElevatorButtonSinksTheElevatorThenStartsTheHub()
	{
		var fps = Player();
		fps.enabled = false;
		var hub = Spawn<hubVoice>("hub");
		hub.enabled = false;
		hub.FPSControl = fps.gameObject;
		var player = new GameObject("Player");
		new GameObject("button") { tag = "ElevatorButton" }.transform.position = new Vector3(3, 0, 0);
		var radio = Spawn<AudioSource>("radio");
		radio.clip = Host.Clip("music", 100);
		radio.Play();
		var lift = Spawn<AudioSource>("elevator").gameObject.AddComponent<elevator>();
		lift.audio.clip = clipA;
		(lift.FPSControl, lift.player, lift.audioPlayer, lift.nextScript) = (fps.gameObject, player, radio.gameObject, hub);
		(lift.sub, lift.buttonSpeech, lift.specialCase) = (Spawn<Subtitles>("sub"), Spawn<Subtitles>("buttonSpeech"), Spawn<Subtitles>("special"));
		foreach (var subtitles in new[] { lift.sub, lift.buttonSpeech, lift.specialCase })
			subtitles.timing = new float[0];
		// sub and buttonSpeech start off so their switching on can be seen.
		lift.sub.enabled = lift.buttonSpeech.enabled = false;
		Host.Frame(1);

		// The button is at x 3: from x 0.9, 2.1 away, Interact does nothing, and from x 1, 2.0
		// away, it works.
		player.transform.position = new Vector3(0.9f, 0, 0);
		Host.ReleaseButton("Interact");
		Host.Frame(1);
		Assert.True(radio.isPlaying && lift.specialCase.enabled);
		Assert.Equal(0, lift.transform.position.y);

		player.transform.position = new Vector3(1, 0, 0);
		Host.ReleaseButton("Interact");
		Host.Frame(1);
		// The press stops the radio's music and specialCase, plays the elevator's clip on the
		// radio as a one-shot and starts buttonSpeech.
		Assert.False(radio.isPlaying || lift.specialCase.enabled);
		Assert.Equal(new[] { clipA }, Host.OneShots(radio));
		Assert.True(lift.buttonSpeech.enabled);
		// The elevator sinks 0.8 per one-second frame. After 49 s the hub, sub and controller are
		// still off; by 52 s it is near -40 with all three on.
		Assert.Equal(-0.8f, lift.transform.position.y, 0.001f);
		Run(48, 1);
		Assert.False(hub.enabled || lift.sub.enabled || fps.enabled);
		Run(3, 1);
		Assert.InRange(lift.transform.position.y, -40.8f, -40f);
		Assert.True(hub.enabled && lift.sub.enabled && fps.enabled);
	}

	[Fact]
	public void PreEndingPlaysItsClipsInOrderThenLoadsTheEnding()
	{
		var source = Spawn<AudioSource>("voice");
		var pre = Spawn<preEnding>("preEnding");
		(pre.audioSource, pre.clips) = (source, new[] { clipA, clipB });
		// A is the source's clip at 2 s and B by 2.5; nothing is asked for through 5, and
		// endingFade comes in the frame ending at 5.5.
		RunUntil(2, 0.5f);
		Assert.Same(clipA, source.clip);
		RunUntil(2.5f, 0.5f);
		Assert.Same(clipB, source.clip);
		RunUntil(5, 0.5f);
		Assert.Null(Application.loadedLevelName);
		Host.Frame(0.5f);
		Assert.Equal("endingFade", Application.loadedLevelName);
	}

	[Fact]
	public void EndingScrollsItsTerminalNarratesAndLoadsTheCredits()
	{
		var narrative = Spawn<AudioSource>("narrative");
		var end = Spawn<ending>("ending");
		(end.narrative, end.clips) = (narrative, new[] { clipA, clipB });
		Host.Frame(0.25f);
		// After 0.25 s the first line is drawn at 61.75 less than the screen height, and the text
		// grows to Ending? within two more frames.
		Assert.Equal(Screen.height - 61.75f, Host.Drawn.Single(d => d.text == "DoctorOak:$ Ending ").rect.y);
		Assert.Same(clipA, narrative.clip);
		Run(2, 0.25f);
		Assert.True(Shows("DoctorOak:$ Ending?"));
		// Key names must be lower case, since GetKeyUp throws on others; releasing escape skips
		// straight to about.
		Host.ReleaseKey("escape");
		Host.Frame(0.25f);
		Assert.Equal("about", Application.loadedLevelName);

		// Resetting the marker shows the script keeps running: narrative switches to B by 3 s, and
		// about is asked for again only after 181 s.
		Application.LoadLevel("Ending");
		RunUntil(3, 0.25f);
		Assert.Same(clipB, narrative.clip);
		RunUntil(181, 1);
		Assert.Equal("Ending", Application.loadedLevelName);
		Host.Frame(1);
		Assert.Equal("about", Application.loadedLevelName);
	}
}
