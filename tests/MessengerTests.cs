/*
 * Exercises the Messenger classes for zero to three typed arguments: listeners are added,
 * broadcasts sent and the recorded calls checked. Then come the rules for mismatched signatures,
 * absent listeners and removal. The listener table is static and shared by all tests, so the
 * assembly attribute turns off parallel test runs and each test uses its own event names.
 */
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MessengerTests
{
	[Fact]
	public void ListenersOfEveryArityReceiveBroadcastsUntilRemoved()
	{
		var heard = new List<string>();
		Callback none = () => heard.Add("none");
		Callback<int> one = a => heard.Add("one " + a);
		Callback<int, string> two = (a, b) => heard.Add("two " + a + b);
		Callback<int, string, bool> three = (a, b, c) => heard.Add("three " + a + b + c);
		Messenger.AddListener("event.none", none);
		Messenger<int>.AddListener("event.one", one);
		Messenger<int, string>.AddListener("event.two", two);
		Messenger<int, string, bool>.AddListener("event.three", three);

		Messenger.Broadcast("event.none");
		Messenger<int>.Broadcast("event.one", 1);
		Messenger<int, string>.Broadcast("event.two", 2, "b");
		Messenger<int, string, bool>.Broadcast("event.three", 3, "c", true);
		// Broadcasts reach listeners in the order sent, each with its own arguments.
		Assert.Equal(new[] { "none", "one 1", "two 2b", "three 3cTrue" }, heard);

		Messenger<int>.RemoveListener("event.one", one);
		// DONT_REQUIRE_LISTENER lets the broadcast go out with no one listening; the count staying
		// at 4 shows the removed listener heard nothing.
		Messenger<int>.Broadcast("event.one", 9, MessengerMode.DONT_REQUIRE_LISTENER);
		Assert.Equal(4, heard.Count);
	}

	[Fact]
	public void ListenerSignatureAndPresenceRules()
	{
		Messenger<int>.AddListener("rules.typed", a => { });
		// An event is bound to the signature first added under its name; adding a different
		// signature throws, naming the event.
		var added = Assert.Throws<ListenerException>(() => Messenger<string>.AddListener("rules.typed", s => { }));
		Assert.Contains("rules.typed", added.Message);

		// Removing from an unknown event, or with a mismatched signature, also throws.
		Assert.Throws<ListenerException>(() => Messenger.RemoveListener("rules.nobody", () => { }));
		Assert.Throws<ListenerException>(() => Messenger<string>.RemoveListener("rules.typed", s => { }));

		// With no listener a plain broadcast throws, while DONT_REQUIRE_LISTENER returns quietly.
		Assert.Throws<BroadcastException>(() => Messenger.Broadcast("rules.nobody"));
		Messenger.Broadcast("rules.nobody", MessengerMode.DONT_REQUIRE_LISTENER);
	}
}
