/*
 * Shows the game-over panel when GameOverFunc is called.
 */
using UnityEngine;

public class GameController_ : MonoBehaviour
{
    public GameObject gameOverPanel;

    public void GameOverFunc()
    {
        gameOverPanel.SetActive(true);
    }
}
