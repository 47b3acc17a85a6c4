using UnityEngine;

/// <summary>
/// Groups object lists for levels 7 through 15 on one component. The headers only label them in the
/// Inspector.
/// </summary>
public class ForLevel_7 : MonoBehaviour
{
	[Header ("LEVEL 7")]
	public GameObject[] maryJane;

	[Header ("LEVEL 8")]
	public GameObject[] bus;

	[Header ("LEVEL 9")]
	public GameObject[] mediBox;
	public GameObject goingWay, backWay;

	[Header ("LEVEL 10")]
	public GameObject[] kiss;

	[Header ("LEVEL 11")]
	public GameObject[] childDisable;

	[Header ("LEVEL 15")]
	public GameObject[] enableSlp_anim;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
