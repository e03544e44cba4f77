using UnityEngine;

public class SingletonBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{

	// The live component of type T in the scene.
	public static T instance{
		get{return FindObjectOfType<T>();}
	}

}
