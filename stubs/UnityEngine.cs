// Stand-in for the Unity engine, which can't run here: only what the scripts call.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		protected static List<Object> scene = new List<Object>();
		public static implicit operator bool( Object o ){ return o != null; }
		public static T FindObjectOfType<T>(){ return scene.OfType<T>().FirstOrDefault(); }
		/// <summary>
		/// Unlike Unity, this also returns components on inactive objects.
		/// </summary>
		public static T[] FindObjectsOfType<T>(){ return scene.OfType<T>().ToArray(); }
	}

	public class Sprite : Object { public string name; }

	public class MonoBehaviour : Object {
		public GameObject gameObject;
		public T GetComponent<T>(){ return gameObject.GetComponent<T>(); }
	}

	public class GameObject : Object {
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Unity runs Awake as soon as a component is added; this stub runs nothing, so callers
		/// send Awake and Start themselves.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T{ gameObject = this };
			components.Add( component );
			scene.Add( component );
			return component;
		}

		public T GetComponent<T>(){ return components.OfType<T>().FirstOrDefault(); }
		public void SetActive( bool value ){ activeSelf = value; }

		/// <summary>
		/// A missing method is skipped silently here; Unity logs an error.
		/// </summary>
		public void SendMessage( string methodName ){
			foreach( MonoBehaviour component in components.ToArray() ){
				component.GetType().GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic )?.Invoke( component, null );
			}
		}
	}

	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs = File.Exists( path ) ? File.ReadAllLines( path ).Select( line => line.Split( '=', 2 ) ).ToDictionary( pair => pair[0], pair => pair[1] ) : new Dictionary<string, string>();

		public static string GetString( string key ){ return prefs.TryGetValue( key, out string value ) ? value : ""; }
		public static int GetInt( string key ){ int.TryParse( GetString( key ), out int value ); return value; }
		public static void SetInt( string key, int value ){ SetString( key, value.ToString() ); }

		public static void SetString( string key, string value ){
			prefs[key] = value;
			File.WriteAllLines( path, prefs.Select( pair => pair.Key + "=" + pair.Value ) );
		}
	}
}

namespace UnityEngine.UI {

	public class Image : MonoBehaviour { public Sprite sprite; }

	public class Button : MonoBehaviour {
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent {
			System.Action listeners;
			public void AddListener( System.Action listener ){ listeners += listener; }
			public void Invoke(){ listeners?.Invoke(); }
		}
	}
}
