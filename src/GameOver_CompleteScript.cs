using UnityEngine;

public class GameOver_CompleteScript : MonoBehaviour
{

    GameController_ gc;

    // Use this for initialization
    void Start()
    {

        gc = FindObjectOfType<GameController_>();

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
