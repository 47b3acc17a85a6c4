/*
 * Holds an array of control objects assigned from outside.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public GameObject[] controlsEnable;
}
