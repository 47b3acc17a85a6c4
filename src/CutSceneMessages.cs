using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CutSceneMessages : MonoBehaviour
{

    public GameObject tPose;
    public GameObject enemieEnable;
    public GameObject hulkDisable;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void startHulkGoToHome(){
    }

    /// <summary>
    /// Swaps what is shown: enemies appear and hulkDisable hides; both must be assigned in the
    /// inspector.
    /// </summary>
    public void EnableEnemies(){
        enemieEnable.SetActive(true);
        hulkDisable.SetActive(false);
    }

}
