// Stand-in for the Unity engine: only what LevelButton, the example and the tests call.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public string name;
		public Transform transform;

		public T GetComponent<T>() { return transform.components.OfType<T>().FirstOrDefault(); }

		// Calls the named method, private or not, as the engine does.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	// A game object with its components and children.
	public class Transform : Component {
		public List<Component> components = new List<Component>();
		public List<Transform> children = new List<Transform>();

		public Transform(string name)
		{
			this.name = name;
			Add(this);
		}

		public T Add<T>(T component) where T : Component
		{
			component.name = name;
			component.transform = this;
			components.Add(component);
			return component;
		}

		public Transform FindChild(string name) { return children.Find(child => child.name == name); }
	}

	public class MonoBehaviour : Component {
		// Runs the routine through, sleeping through each WaitForSeconds that it yields.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					Thread.Sleep((int)(wait.seconds * 1000));
		}
	}

	public class TextMesh : Component {
		public string text;
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Application {
		public static void LoadLevel(int index) { Console.WriteLine("Level " + index + " loaded"); }
	}
}
