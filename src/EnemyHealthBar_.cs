/*
 * Holds a health image reference and looks up the scene's SoundController in Start; the two sound
 * methods only check that it was found and do nothing else.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyHealthBar_ : MonoBehaviour
{

    [SerializeField]
    public GameObject healthImg;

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

    public void EnemyDeathSound()
    {
        if (soundController != null)
        {
        }
    }

    public void EnemyPunchRcvSound()
    {
        if (soundController != null)
        {
        }
    }

}
