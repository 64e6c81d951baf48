// Stand-in for the Unity engine: only the members that the scripts and the scene call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy (Object obj)
		{
			// Removes the object from live at once and leaves its children there; Unity also
			// destroys children, at the end of the frame.
			GameObject.live.Remove (obj as GameObject);
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
	}

	public class GameObject : Object
	{
		public static List<GameObject> live = new List<GameObject> ();
		public string name;
		public string tag;
		public GameObject parent;
		public bool activeSelf = true;
		List<MonoBehaviour> components = new List<MonoBehaviour> ();

		public GameObject (string name, GameObject parent = null)
		{
			this.name = name;
			this.parent = parent;
			live.Add (this);
		}

		public bool activeInHierarchy { get { return activeSelf && (parent == null || parent.activeInHierarchy); } }

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : MonoBehaviour, new ()
		{
			// Calls no Awake, unlike Unity's AddComponent; Scene sends Awake afterwards.
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		// Calls the method of that name on each component, private or public.
		public void SendMessage (string methodName)
		{
			foreach (MonoBehaviour component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke (component, null);
				}
			}
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return live.Where (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}
	}

	public class Time
	{
		public static float deltaTime;
	}

	public class Application
	{
		public static string identifier = "com.Company.ProductName";
		public static event Action quitting;

		public static void OpenURL (string url)
		{
			Console.WriteLine ("open " + url);
		}

		public static void Quit ()
		{
			quitting?.Invoke ();
		}
	}
}
