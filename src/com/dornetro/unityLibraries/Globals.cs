/*
 * Keeps app-wide ids and a per-device id, and offers named int, string and bool stores kept in
 * PlayerPrefs. UUID stays empty until init runs; init loads the id saved under "LS_UUID" or, on a
 * first run, makes and saves one. Each store type keeps one object per name, so GetInstance with a
 * name already used returns the same object and key cache. A store writes each value under
 * "TypeName/name/key" and lists its keys under "TypeName/name", one per line, for DeleteAll to
 * find.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.dornetro.unityLibraries
{
	public static partial class LS
	{
		public static class Globals
		{
			public static string dornetroAppId = string.Empty;
			public static string dornetroAppCategory = string.Empty;
			public static string androidPackage = string.Empty;
			public static string appAppleId = string.Empty;
			public static string UUID = string.Empty;

			/// <summary>Reads the device id, made once and kept in PlayerPrefs.</summary>
			public static void init()
			{
				UUID = PlayerPrefs.GetString("LS_UUID", string.Empty);
				if (UUID == string.Empty) {
					UUID = Guid.NewGuid().ToString("N");
					PlayerPrefs.SetString("LS_UUID", UUID);
				}
			}

			/// <summary>The phone is an Android one, so its id is the app's id.</summary>
			public static void SetDornetroAppIDs(string androidAppId, string iosAppId)
			{
				dornetroAppId = androidAppId;
			}

			/// <summary>
			/// A named store of values, each saved at once in PlayerPrefs under "type/store/key";
			/// a key never written reads as the type's default.
			/// </summary>
			public abstract class Savable<T>
			{
				private string prefix;
				private string keyList;
				private HashSet<string> keys;

				protected Savable(string name)
				{
					// GetType().Name is the subclass's name, so SavableInt with store "Score" gets
					// prefix "SavableInt/Score/" and key list "SavableInt/Score". An int store and
					// a bool store of the same name therefore never share keys.
					prefix = GetType().Name + "/" + name + "/";
					keyList = GetType().Name + "/" + name;
				}

				protected abstract T Parse(string text);
				protected abstract string Format(T value);

				public T this[string key] {
					get {
						// The null default tells a missing key apart from one holding an empty
						// string; a missing key gives default(T): 0, false or null.
						string text = PlayerPrefs.GetString(prefix + key, null);
						return text == null ? default(T) : Parse(text);
					}
					set {
						// Keys.Add is true only for a new key, so the saved key list is rewritten
						// once per key. Reading through Keys loads the saved list first, so that
						// list is kept rather than overwritten.
						if (Keys.Add(key)) {
							PlayerPrefs.SetString(keyList, string.Join("\n", keys));
						}
						PlayerPrefs.SetString(prefix + key, Format(value));
					}
				}

				public T this[int key] {
					get { return this[key.ToString()]; }
					set { this[key.ToString()] = value; }
				}

				private HashSet<string> Keys {
					get {
						if (keys == null) {
							string list = PlayerPrefs.GetString(keyList, string.Empty);
							// An empty saved list is checked for because Split would turn it into
							// one empty key.
							keys = new HashSet<string>(list == string.Empty ? new string[0] : list.Split('\n'));
						}
						return keys;
					}
				}

				public void DeleteAll()
				{
					foreach (string key in Keys) {
						PlayerPrefs.DeleteKey(prefix + key);
					}
					keys.Clear();
					PlayerPrefs.DeleteKey(keyList);
				}

				protected static S Instance<S>(Dictionary<string, S> stores, string name, Func<S> make)
				{
					S store;
					if (!stores.TryGetValue(name, out store)) {
						store = stores[name] = make();
					}
					return store;
				}
			}

			public class SavableInt : Savable<int>
			{
				private static Dictionary<string, SavableInt> stores = new Dictionary<string, SavableInt>();

				private SavableInt(string name) : base(name)
				{
				}

				public static SavableInt GetInstance(string name)
				{
					return Instance(stores, name, () => new SavableInt(name));
				}

				protected override int Parse(string text)
				{
					return int.Parse(text);
				}

				protected override string Format(int value)
				{
					return value.ToString();
				}
			}

			public class SavableString : Savable<string>
			{
				private static Dictionary<string, SavableString> stores = new Dictionary<string, SavableString>();

				private SavableString(string name) : base(name)
				{
				}

				public static SavableString GetInstance(string name)
				{
					return Instance(stores, name, () => new SavableString(name));
				}

				/// <summary>
				/// These hide the base indexers, so through a SavableString reference a missing key
				/// reads as an empty string, while through Savable&lt;string&gt; it reads as null.
				/// </summary>
				public new string this[string key] {
					get { return base[key] ?? string.Empty; }
					set { base[key] = value; }
				}

				public new string this[int key] {
					get { return this[key.ToString()]; }
					set { this[key.ToString()] = value; }
				}

				protected override string Parse(string text)
				{
					return text;
				}

				protected override string Format(string value)
				{
					return value;
				}
			}

			public class SavableBool : Savable<bool>
			{
				private static Dictionary<string, SavableBool> stores = new Dictionary<string, SavableBool>();

				private SavableBool(string name) : base(name)
				{
				}

				public static SavableBool GetInstance(string name)
				{
					return Instance(stores, name, () => new SavableBool(name));
				}

				protected override bool Parse(string text)
				{
					// Any text but "1" reads as false.
					return text == "1";
				}

				protected override string Format(bool value)
				{
					return value ? "1" : "0";
				}
			}
		}
	}
}
