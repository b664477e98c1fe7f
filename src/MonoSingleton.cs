using UnityEngine;

/// <summary>
/// Base of the scripts that one scene holds once: Instance is the live object of T in the loaded
/// scenes, looked up again once the one it had is destroyed by a scene load.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour {
	private static T instance;

	public static T Instance {
		get {
			if (instance == null) {
				instance = FindObjectOfType<T>();
			}
			return instance;
		}
	}
}
