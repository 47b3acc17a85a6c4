using UnityEngine;

/// <summary>
/// Only holds scene references. Start and Update do nothing.
/// </summary>
public class ForLevel_1 : MonoBehaviour
{

	[Header ("LEVEL 1")]
	public GameObject[] sleepChild;

	// Use this for initialization
	void Start ()
	{
	}
	// Update is called once per frame
	void Update ()
	{
	}
}
