using System.Collections.Generic;

/// <summary>
/// The table and checks that every Messenger arity shares: one delegate per event name, so a name
/// carries only one callback signature.
/// </summary>
public static class MessengerInternal
{
	public static readonly Dictionary<string, System.Delegate> eventTable = new Dictionary<string, System.Delegate>();
	public static readonly MessengerMode DEFAULT_MODE = MessengerMode.REQUIRE_LISTENER;

	public static void OnListenerAdding(string eventType, System.Delegate listenerBeingAdded)
	{
		// A name with no entry gets a null one, so that Messenger's indexer finds it.
		if (!eventTable.ContainsKey(eventType))
			eventTable.Add(eventType, null);
		System.Delegate current = eventTable[eventType];
		if (current != null && current.GetType() != listenerBeingAdded.GetType())
			throw new ListenerException(string.Format("Attempting to add listener with inconsistent signature for event type {0}. Current listeners have type {1} and listener being added has type {2}", eventType, current.GetType().Name, listenerBeingAdded.GetType().Name));
	}

	public static void OnListenerRemoving(string eventType, System.Delegate listenerBeingRemoved)
	{
		System.Delegate current;
		if (!eventTable.TryGetValue(eventType, out current) || current == null)
			throw new ListenerException(string.Format("Attempting to remove listener for type {0} but Messenger doesn't know about this event type.", eventType));
		if (current.GetType() != listenerBeingRemoved.GetType())
			throw new ListenerException(string.Format("Attempting to remove listener with inconsistent signature for event type {0}. Current listeners have type {1} and listener being removed has type {2}", eventType, current.GetType().Name, listenerBeingRemoved.GetType().Name));
	}

	public static void OnListenerRemoved(string eventType)
	{
		// Once the last listener has gone, the name has no entry again.
		if (eventTable[eventType] == null)
			eventTable.Remove(eventType);
	}

	public static void OnBroadcasting(string eventType, MessengerMode mode)
	{
		if (mode == MessengerMode.REQUIRE_LISTENER && !eventTable.ContainsKey(eventType))
			throw new BroadcastException(string.Format("Broadcasting message {0} but no listener found.", eventType));
	}

	public static BroadcastException CreateBroadcastSignatureException(string eventType)
	{
		return new BroadcastException(string.Format("Broadcasting message {0} but listeners have a different signature than the broadcaster.", eventType));
	}
}

public class BroadcastException : System.Exception
{
	public BroadcastException(string msg) : base(msg) { }
}

public class ListenerException : System.Exception
{
	public ListenerException(string msg) : base(msg) { }
}
