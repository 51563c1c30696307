// Stand-in for the Unity engine.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => (T)(object)gameObject.components.Find (c => c is T);
		/// <summary>
		/// Only WaitForSeconds yields resume here; any other yield ends the routine, while Unity
		/// resumes it next frame.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) => Clock.Run (routine);
		public static void print (object message) => System.Console.WriteLine (message);
	}

	public class GameObject {
		public Transform transform = new ();
		public bool activeSelf = true;
		internal List<MonoBehaviour> components = new ();
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : MonoBehaviour, new () {
			T component = new () { gameObject = this };
			components.Add (component);
			return component;
		}
		/// <summary>
		/// Public methods are skipped here, unlike Unity, which also calls them.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public class Transform {
		public System.Numerics.Vector3 position;
	}

	public class Animator : MonoBehaviour {
		public float speed = 1;
		public Dictionary<string, int> integers = new ();
		public void SetInteger (string name, int value) => integers[name] = value;
	}

	public record WaitForSeconds (float seconds);

	public static class Clock {
		static float now;
		static PriorityQueue<IEnumerator, float> waiting = new ();
		internal static void Run (IEnumerator routine) {
			if (routine.MoveNext () && routine.Current is WaitForSeconds wait)
				waiting.Enqueue (routine, now + wait.seconds);
		}
		public static void Pass (float seconds) {
			float end = now + seconds;
			while (waiting.TryPeek (out IEnumerator routine, out float at) && at <= end) {
				waiting.Dequeue ();
				now = at;
				Run (routine);
			}
			now = end;
		}
	}
}
