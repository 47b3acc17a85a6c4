using UnityEngine;

public class ForLevel_2 : MonoBehaviour {

	public GameObject[] voilet;
	public GameObject goingWay,backWay;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The index must lie within voilet's bounds, or an IndexOutOfRangeException is thrown.
	/// </summary>
	public void IsVoiletStatic(int index)
	{
		voilet [index].SetActive (true);	
	}
	public void IsVoiletStatic_Off(int index)
	{
		voilet [index].SetActive (false);
	}
}
