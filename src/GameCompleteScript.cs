/*
 * When this object touches or enters one tagged GameOver, it hides the current level's control set
 * held by Pause and then calls the game controller's GameOverFunc. The collision handler runs on
 * every physics step while contact lasts, so the hide and the call repeat until contact ends.
 */
using UnityEngine;

public class GameCompleteScript : MonoBehaviour
{
    int count;

    GameController_ gameController;
    Pause pause;


    // Use this for initialization
    void Start()
    {
		count = 0;
        gameController = FindObjectOfType<GameController_>();
        // Both lookups happen once in Start, and the handlers below use them without a null check.
        pause = FindObjectOfType<Pause>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionStay(Collision other)
    {

        if (other.gameObject.tag == "GameOver")
        {
            // SelectedLevel counts from 1 while controlsEnable counts from 0, so level 3 hides
            // element 2; levels outside 1 to 5 hide nothing but still reach GameOverFunc.
            if (Constant.SelectedLevel - 1 == 0)
            {
                pause.controlsEnable[0].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 1)
            {
                pause.controlsEnable[1].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 2)
            {
                pause.controlsEnable[2].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 3)
            {
                pause.controlsEnable[3].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 4)
            {
                pause.controlsEnable[4].SetActive(false);
            }
            gameController.GameOverFunc();
            
        }

    }

    /// <summary>
    /// Same steps as the collision handler, but for trigger colliders, and it fires once each time
    /// an overlap begins.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "GameOver")
        {
            if (Constant.SelectedLevel - 1 == 0)
            {
                pause.controlsEnable[0].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 1)
            {
                pause.controlsEnable[1].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 2)
            {
                pause.controlsEnable[2].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 3)
            {
                pause.controlsEnable[3].SetActive(false);
            }
            if (Constant.SelectedLevel - 1 == 4)
            {
                pause.controlsEnable[4].SetActive(false);
            }
            gameController.GameOverFunc();
        }
    }
}
