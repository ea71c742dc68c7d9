using UnityEngine;

/// <summary>
/// The scene's controller: the schemes read from it whether play is paused and whether the pause menu shows.
/// </summary>
public class scrController : MonoBehaviour
{
	public void Awake()
	{
		scrController.instance = this;
	}

	public static scrController instance;

	public bool paused;

	public MonoBehaviour pauseMenu;
}
