// Stand-in for the Unity wiki's messenger.
using System;
using System.Collections.Generic;

public static class Messenger<T> {
	static Dictionary<string, Action<T>> on = new();
	public static void AddListener(string name, Action<T> a) => on[name] = on.GetValueOrDefault(name) + a;
	public static void RemoveListener(string name, Action<T> a) => on[name] = on.GetValueOrDefault(name) - a;
	public static void Broadcast(string name, T arg) => on.GetValueOrDefault(name)?.Invoke(arg);
}
