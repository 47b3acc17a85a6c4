using UnityEngine;

public class CounterCheckPoint : MonoBehaviour
{

    GameController_ gameController;
    SoundController soundController;



    // Use this for initialization
    void Start()
    {

        // Both lookups run once at start and stay null if the scene lacks that component.
        gameController = FindObjectOfType<GameController_>();
        soundController = FindObjectOfType<SoundController>();

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "CheckPoint")
        {


        }
    }
}
