using UnityEngine;

public class GameOver_CompleteScript : MonoBehaviour
{

    GameController_ gameController;

    // Use this for initialization
    void Start()
    {

        // Cached at start; null if the scene has no GameController_.
        gameController = FindObjectOfType<GameController_>();

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "GameOver")
        {

        }

        if (other.gameObject.tag == "GameComplete")
        {

        }
    }
}
