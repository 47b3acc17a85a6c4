using UnityEngine;

public class DestroyerToRock : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Removes this object ten seconds after it starts, whatever happens meanwhile.
        Destroy(this.gameObject,10.0f);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
