/*
 * Destroys colliding objects tagged Health_ or PikSword, and caches the scene's SoundController
 * for two sound methods that only test it for null.
 */
using UnityEngine;

public class HealthUp_Script : MonoBehaviour
{
    SoundController soundController;

    // Use this for initialization
    void Start()
    {

        soundController = FindObjectOfType<SoundController>();

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Health_")
        {
            Destroy(other.gameObject);
        }

        if (other.gameObject.tag == "PikSword")
        {
            // Turns the collider off at once, since Destroy only removes the object at the end of
            // the frame.
            other.gameObject.GetComponent<BoxCollider>().enabled = false;

            Destroy(other.gameObject);
        }

    }

    public void OnPlayerDeathSound()
    {
        if (soundController != null)
        {
        }
    }

    public void OnPlayerPunchRcvSound()
    {
        if (soundController != null)
        {
        }
    }
}
