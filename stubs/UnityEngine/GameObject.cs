// Stand-in for the Unity engine's object model (Object, Component, MonoBehaviour, GameObject,
// Transform). Scenes are not in the tree, so the hierarchy makes itself on demand: a missing
// object or child is made when it is looked up, and a missing component is added when it is asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, single lookups here never come back empty: GetComponent adds a component, and
	/// both Find methods and GetChild make whatever Unity would report as missing.
	/// </summary>
	public class Object
	{
		public string name = string.Empty;

		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject ?? (original as Component).gameObject;
			GameObject copy = source.Clone(null);
			copy.name = source.name + "(Clone)";
			return original is GameObject ? copy : copy.GetComponent(original.GetType());
		}

		internal Object CloneMembers()
		{
			return (Object)MemberwiseClone();
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public Camera camera { get { return GetComponent<Camera>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public void SendMessage(string methodName, object value = null)
		{
			gameObject.SendMessage(methodName, value);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal void Call(string method, object[] args = null)
		{
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) {
				return;
			}
			int count = m.GetParameters().Length;
			m.Invoke(this, count == 0 ? null : args);
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> roots = new List<GameObject>();

		internal List<Component> components = new List<Component>();
		private bool active = true;

		public Transform transform { get; private set; }

		public GameObject gameObject { get { return this; } }

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (inScene) {
				roots.Add(this);
			}
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null ? roots.Contains(this) : transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T[] GetComponents<T>() where T : Component
		{
			return new List<T>(Components<T>()).ToArray();
		}

		internal Component GetComponent(Type type)
		{
			foreach (Component c in components) {
				if (type.IsInstanceOfType(c)) {
					return c;
				}
			}
			// Unity's GetComponent returns null when nothing matches; this stub adds one, so the
			// camera property and every caller always get a component.
			return AddComponent(type);
		}

		/// <summary>
		/// Unity runs Awake inside AddComponent; here no message runs until something calls the
		/// behaviour.
		/// </summary>
		internal Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		internal IEnumerable<T> Components<T>()
		{
			foreach (Component c in components.ToArray()) {
				if (c is T) {
					yield return (T)(object)c;
				}
			}
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour b in Components<MonoBehaviour>()) {
				b.Call(methodName, new object[] { value });
			}
		}

		/// <summary>
		/// The object of that name anywhere in the hierarchy, or, for a path with '/', the object
		/// under that root; a new active root object when there is none.
		/// </summary>
		public static GameObject Find(string name)
		{
			GameObject found = Lookup(name);
			if (found != null) {
				return found;
			}
			int slash = name.IndexOf('/');
			if (slash < 0) {
				// Unity's GameObject.Find returns null here and skips inactive objects, while
				// Lookup above also matches inactive ones.
				return new GameObject(name);
			}
			GameObject root = Find(name.Substring(0, slash));
			return root.transform.Find(name.Substring(slash + 1)).gameObject;
		}

		/// <summary>Looks the object up without making it; null when there is none.</summary>
		internal static GameObject Lookup(string path)
		{
			string[] parts = path.Split('/');
			if (parts.Length > 1) {
				GameObject root = roots.Find(r => r.name == parts[0]);
				return root == null ? null : root.transform.Lookup(parts, 1);
			}
			List<Transform> level = roots.ConvertAll(r => r.transform);
			while (level.Count > 0) {
				List<Transform> next = new List<Transform>();
				foreach (Transform t in level) {
					if (t.gameObject.name == path) {
						return t.gameObject;
					}
					next.AddRange(t.children);
				}
				level = next;
			}
			return null;
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name, parent == null);
			copy.active = active;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.localEulerAngles = transform.localEulerAngles;
			if (parent != null) {
				copy.transform.SetParentInternal(parent);
			}
			foreach (Component c in components) {
				if (c is Transform) {
					continue;
				}
				Component cc = (Component)c.CloneMembers();
				cc.gameObject = copy;
				if (cc is MonoBehaviour) {
					((MonoBehaviour)cc).started = false;
				}
				copy.components.Add(cc);
			}
			foreach (Transform child in transform.children.ToArray()) {
				child.gameObject.Clone(copy.transform);
			}
			return copy;
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal List<Transform> children = new List<Transform>();
		private Transform parentTransform;
		// The state a child made on demand starts in; LS.Control.SetChildrenActive sets it, as it
		// sets every child the scene would hold.
		internal bool madeChildrenActive = true;

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles;

		public Transform parent {
			get { return parentTransform; }
			// Unity keeps the world position when the parent changes; this stub keeps
			// localPosition, so the world position moves.
			set {
				GameObject.roots.Remove(gameObject);
				if (parentTransform != null) {
					parentTransform.children.Remove(this);
				}
				parentTransform = null;
				if (value == null) {
					GameObject.roots.Add(gameObject);
				} else {
					SetParentInternal(value);
				}
			}
		}

		internal void SetParentInternal(Transform value)
		{
			parentTransform = value;
			value.children.Add(this);
		}

		public Vector3 position {
			get {
				if (parentTransform == null) {
					return localPosition;
				}
				Vector3 p = parentTransform.position;
				Vector3 s = parentTransform.lossyScale;
				// Rotation is ignored, unlike Unity, where the parent's rotation also turns the
				// offset.
				return new Vector3(p.x + localPosition.x * s.x, p.y + localPosition.y * s.y, p.z + localPosition.z * s.z);
			}
		}

		public Vector3 lossyScale {
			get {
				if (parentTransform == null) {
					return localScale;
				}
				Vector3 s = parentTransform.lossyScale;
				return new Vector3(s.x * localScale.x, s.y * localScale.y, s.z * localScale.z);
			}
		}

		public int childCount { get { return children.Count; } }

		public void Rotate(float x, float y, float z)
		{
			localEulerAngles = new Vector3(localEulerAngles.x + x, localEulerAngles.y + y, localEulerAngles.z + z);
		}

		/// <summary>The child at that path, inactive ones too; missing ones are made.</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/')) {
				Transform next = t.children.Find(c => c.gameObject.name == part);
				if (next == null) {
					// Unity's Transform.Find returns null instead.
					next = t.MakeChild(part);
				}
				t = next;
			}
			return t;
		}

		internal GameObject Lookup(string[] parts, int from)
		{
			Transform t = this;
			for (int i = from; i < parts.Length && t != null; i++) {
				t = t.children.Find(c => c.gameObject.name == parts[i]);
			}
			return t == null ? null : t.gameObject;
		}

		public Transform GetChild(int index)
		{
			// Unity throws for an index past the last child; this stub makes children named by
			// their index.
			while (children.Count <= index) {
				MakeChild(children.Count.ToString());
			}
			return children[index];
		}

		private Transform MakeChild(string name)
		{
			GameObject child = new GameObject(name, false);
			child.SetActive(madeChildrenActive);
			child.transform.SetParentInternal(this);
			return child.transform;
		}

		public IEnumerator GetEnumerator()
		{
			return children.ToArray().GetEnumerator();
		}
	}
}
