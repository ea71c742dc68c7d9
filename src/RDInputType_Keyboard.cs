/*
 * Maps keyboard and mouse onto the shared input queries. The main button combines one mouse
 * button, picked by scheme index, with the Space and Return keys, which every scheme shares.
 * Restart, Cancel, Quit and the four arrow directions are fixed keys read through Unity's Input,
 * whatever the scheme.
 */
using RDTools;
using UnityEngine;

public class RDInputType_Keyboard : RDInputType
{
	public RDInputType_Keyboard(int schemeIndex)
	{
		base.schemeIndex = schemeIndex;
	}

	private KeyCode[] currentMainKeys
	{
		get
		{
			// Every scheme returns this same array, so two keyboard schemes both answer to Space
			// and Return.
			return RDInputType_Keyboard.MainScheme1;
		}
	}

	private KeyCode currentMouseKey
	{
		get
		{
			// Scheme 0 uses Mouse0, and any other index, such as 1, uses Mouse1.
			if (base.schemeIndex != 0)
			{
				return KeyCode.Mouse1;
			}
			return KeyCode.Mouse0;
		}
	}

	private bool mouseButtonsAvailable
	{
		get
		{
			// While the pause menu is active, mouse clicks are ignored for the main button so that
			// they reach the menu; keys still count. With no controller there is no menu.
			return scrController.instance == null || !scrController.instance.pauseMenu.isActiveAndEnabled;
		}
	}

	public override bool IsDown()
	{
		// The mouse and key checks are ORed, so holding Return counts as held even when
		// mouseButtonsAvailable is false.
		return (Input.GetKey(this.currentMouseKey) && this.mouseButtonsAvailable) || RDInput.CheckForStateInKeys(this.currentMainKeys, RDInput.ButtonState.IsDown);
	}

	public override bool WentDown()
	{
		return (Input.GetKeyDown(this.currentMouseKey) && this.mouseButtonsAvailable) || RDInput.CheckForStateInKeys(this.currentMainKeys, RDInput.ButtonState.WentDown);
	}

	public override bool WentUp()
	{
		return (Input.GetKeyUp(this.currentMouseKey) && this.mouseButtonsAvailable) || RDInput.CheckForStateInKeys(this.currentMainKeys, RDInput.ButtonState.WentUp);
	}

	public override bool Restart()
	{
		// GetKeyDown is true only on the frame R is pressed, so holding R does not repeat the
		// restart.
		return Input.GetKeyDown(KeyCode.R);
	}

	public override bool Cancel()
	{
		return Input.GetKeyDown(KeyCode.Escape);
	}

	public override bool Quit()
	{
		return Input.GetKeyDown(KeyCode.Q);
	}

	public override bool LeftDirectionWentDown()
	{
		return Input.GetKeyDown(KeyCode.LeftArrow);
	}

	public override bool LeftDirectionIsDown()
	{
		return Input.GetKey(KeyCode.LeftArrow);
	}

	public override bool LeftDirectionWentUp()
	{
		return Input.GetKeyUp(KeyCode.LeftArrow);
	}

	public override bool RightDirectionWentDown()
	{
		return Input.GetKeyDown(KeyCode.RightArrow);
	}

	public override bool RightDirectionIsDown()
	{
		return Input.GetKey(KeyCode.RightArrow);
	}

	public override bool RightDirectionWentUp()
	{
		return Input.GetKeyUp(KeyCode.RightArrow);
	}

	public override bool UpDirectionWentDown()
	{
		return Input.GetKeyDown(KeyCode.UpArrow);
	}

	public override bool UpDirectionIsDown()
	{
		return Input.GetKey(KeyCode.UpArrow);
	}

	public override bool UpDirectionWentUp()
	{
		return Input.GetKeyUp(KeyCode.UpArrow);
	}

	public override bool DownDirectionWentDown()
	{
		return Input.GetKeyDown(KeyCode.DownArrow);
	}

	public override bool DownDirectionIsDown()
	{
		return Input.GetKey(KeyCode.DownArrow);
	}

	public override bool DownDirectionWentUp()
	{
		return Input.GetKeyUp(KeyCode.DownArrow);
	}

	/// <summary>
	/// A single static array is shared by all instances, and currentMainKeys hands it out directly.
	/// </summary>
	private static KeyCode[] MainScheme1 = new KeyCode[] { KeyCode.Space, KeyCode.Return };
}
