using UnityEngine;
using UnityEngine.UI;

public class DisableIcon : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnDisable(){
		
	}

}
