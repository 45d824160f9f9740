// Stands in for the Unity engine: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public enum SystemLanguage { English, Russian, Portuguese, German, Italian, Japanese }

	public static class Application {
		public static SystemLanguage systemLanguage {
			get {
				Enum.TryParse(CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0], out SystemLanguage language);
				return language;
			}
		}
	}

	public static class Debug {
		public static void LogWarning(object message){
			Console.WriteLine(message);
		}
	}

	public class Object {
		protected static List<MonoBehaviour> scene = new List<MonoBehaviour>();

		public static void Destroy(Object obj){
			scene.RemoveAll(item => item.gameObject == obj);
		}

		/// <summary>
		/// This stub leaves the body empty, so nothing happens, unlike Unity, which keeps the
		/// object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target){
		}

		public static T[] FindObjectsOfType<T>(){
			return scene.OfType<T>().ToArray();
		}
	}

	public class GameObject : Object {
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject = new GameObject();

		public MonoBehaviour(){
			scene.Add(this);
		}

		public void SendMessage(string methodName){
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}

namespace UnityEngine.UI {
	public class Text {
		public string text;
	}
}
