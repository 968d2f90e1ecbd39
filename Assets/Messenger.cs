/*
 * Keeps named events and their callbacks in one dictionary shared with MessengerInternal, with one
 * static class for each argument count from zero to three. AddListener combines a handler into the
 * delegate stored for its event, RemoveListener takes it back out, and Broadcast looks the event
 * up and invokes the stored delegate with the given arguments. MessengerInternal hooks run before
 * each change and each broadcast, and after each removal.
 */
using UnityEngine;
using System.Collections.Generic;

public static class Messenger
{
	/// <summary>
	/// Holds the same dictionary object as MessengerInternal.eventTable, so every Messenger class
	/// reads and writes one table, whatever its type arguments.
	/// </summary>
	private static Dictionary<string, System.Delegate> eventTable = MessengerInternal.eventTable;

	public static void AddListener(string eventType, Callback handler)
	{
		// Register the handler so that it listens to the event
		MessengerInternal.OnListenerAdding(eventType, handler);
		// Delegate addition with a null left side yields just the handler. Adding the same handler
		// twice puts it in the invocation list twice, so one broadcast runs it twice. The
		// dictionary indexer read throws KeyNotFoundException if the key is absent when this line
		// runs.
		eventTable[eventType] = (Callback)eventTable[eventType] + handler;
	}

	public static void RemoveListener(string eventType, Callback handler)
	{
		// Remove the handler so that it is no more associated to the event
		MessengerInternal.OnListenerRemoving(eventType, handler);
		// Subtraction removes the last matching occurrence of the handler; removing the only one
		// leaves null stored under the key.
		eventTable[eventType] = (Callback)eventTable[eventType] - handler;
		MessengerInternal.OnListenerRemoved(eventType);
	}

	public static void Broadcast(string eventType)
	{
		Broadcast(eventType, MessengerInternal.DEFAULT_MODE);
	}

	public static void Broadcast(string eventType, MessengerMode mode)
	{
		MessengerInternal.OnBroadcasting(eventType, mode);
		System.Delegate del;
		// An event name with no entry in the table is skipped here without invoking anything.
		if (eventTable.TryGetValue(eventType, out del)) {
			// The as cast gives null both for a delegate of another Callback type and for a null
			// entry, so either case reaches the signature exception instead of a call.
			Callback callback = del as Callback;
			if (callback != null)
				callback();
			else
				throw MessengerInternal.CreateBroadcastSignatureException(eventType);
		}
	}
}

/// <summary>
/// Each closed generic type gets its own static field, but each one starts from the same table. An
/// event name registered with one argument type therefore fails the cast below when broadcast with
/// another.
/// </summary>
public static class Messenger<T>
{
	private static Dictionary<string, System.Delegate> eventTable = MessengerInternal.eventTable;

	public static void AddListener(string eventType, Callback<T> handler)
	{
		MessengerInternal.OnListenerAdding(eventType, handler);
		eventTable[eventType] = (Callback<T>)eventTable[eventType] + handler;
	}

	public static void RemoveListener(string eventType, Callback<T> handler)
	{
		MessengerInternal.OnListenerRemoving(eventType, handler);
		eventTable[eventType] = (Callback<T>)eventTable[eventType] - handler;
		MessengerInternal.OnListenerRemoved(eventType);
	}

	public static void Broadcast(string eventType, T arg1)
	{
		Broadcast(eventType, arg1, MessengerInternal.DEFAULT_MODE);
	}

	public static void Broadcast(string eventType, T arg1, MessengerMode mode)
	{
		MessengerInternal.OnBroadcasting(eventType, mode);
		System.Delegate del;
		if (eventTable.TryGetValue(eventType, out del)) {
			Callback<T> callback = del as Callback<T>;
			if (callback != null)
				callback(arg1);
			else
				throw MessengerInternal.CreateBroadcastSignatureException(eventType);
		}
	}
}

public static class Messenger<T, U>
{
	private static Dictionary<string, System.Delegate> eventTable = MessengerInternal.eventTable;

	public static void AddListener(string eventType, Callback<T, U> handler)
	{
		MessengerInternal.OnListenerAdding(eventType, handler);
		eventTable[eventType] = (Callback<T, U>)eventTable[eventType] + handler;
	}

	public static void RemoveListener(string eventType, Callback<T, U> handler)
	{
		MessengerInternal.OnListenerRemoving(eventType, handler);
		eventTable[eventType] = (Callback<T, U>)eventTable[eventType] - handler;
		MessengerInternal.OnListenerRemoved(eventType);
	}

	public static void Broadcast(string eventType, T arg1, U arg2)
	{
		Broadcast(eventType, arg1, arg2, MessengerInternal.DEFAULT_MODE);
	}

	public static void Broadcast(string eventType, T arg1, U arg2, MessengerMode mode)
	{
		MessengerInternal.OnBroadcasting(eventType, mode);
		System.Delegate del;
		if (eventTable.TryGetValue(eventType, out del)) {
			Callback<T, U> callback = del as Callback<T, U>;
			if (callback != null)
				callback(arg1, arg2);
			else
				throw MessengerInternal.CreateBroadcastSignatureException(eventType);
		}
	}
}

public static class Messenger<T, U, V>
{
	private static Dictionary<string, System.Delegate> eventTable = MessengerInternal.eventTable;

	public static void AddListener(string eventType, Callback<T, U, V> handler)
	{
		MessengerInternal.OnListenerAdding(eventType, handler);
		eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] + handler;
	}

	public static void RemoveListener(string eventType, Callback<T, U, V> handler)
	{
		MessengerInternal.OnListenerRemoving(eventType, handler);
		eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] - handler;
		MessengerInternal.OnListenerRemoved(eventType);
	}

	public static void Broadcast(string eventType, T arg1, U arg2, V arg3)
	{
		Broadcast(eventType, arg1, arg2, arg3, MessengerInternal.DEFAULT_MODE);
	}

	public static void Broadcast(string eventType, T arg1, U arg2, V arg3, MessengerMode mode)
	{
		MessengerInternal.OnBroadcasting(eventType, mode);
		System.Delegate del;
		if (eventTable.TryGetValue(eventType, out del)) {
			Callback<T, U, V> callback = del as Callback<T, U, V>;
			if (callback != null)
				callback(arg1, arg2, arg3);
			else
				throw MessengerInternal.CreateBroadcastSignatureException(eventType);
		}
	}
}
