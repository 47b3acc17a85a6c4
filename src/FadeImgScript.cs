using UnityEngine;
using UnityEngine.UI;

public class FadeImgScript : MonoBehaviour {

	public Image fadeImg;

	// Use this for initialization
	void Start () {

		// Starts fully transparent; both fades take three seconds regardless of time scale.
		fadeImg.canvasRenderer.SetAlpha (0.0f);

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void FadeIn(){
		fadeImg.CrossFadeAlpha(1.0f,3.0F,true);
	}

	public void FadeOut(){
		fadeImg.CrossFadeAlpha(0.0f,3.0F,true);
	}

}
