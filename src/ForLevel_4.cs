using UnityEngine;

/// <summary>
/// Only holds two scene references. It runs no logic of its own.
/// </summary>
public class ForLevel_4 : MonoBehaviour {

	public GameObject vegitableInStore,vegitableEnable;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
