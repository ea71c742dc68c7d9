/*
 * Reads one Rewired player's controller as the main button, two shoulders and four axes. The
 * constructor binds the player whose id equals the scheme index. Every button query goes through
 * GetActionState, which turns an RDInput.ButtonState into the matching Rewired call. Restart and
 * Quit always report false.
 */
using System;
using System.Linq;
using Rewired;
using UnityEngine;

public class RDInputType_Joystick : RDInputType
{
	public RDInputType_Joystick(int schemeIndex)
	{
		base.schemeIndex = schemeIndex;
		// The scheme index is used directly as the Rewired player id, so scheme 1 reads player 1's
		// mappings.
		this.player = ReInput.players.GetPlayer(schemeIndex);
	}

	public override bool Restart()
	{
		return false;
	}

	private bool gameplay
	{
		get
		{
			return scrController.instance != null && !scrController.instance.paused;
		}
	}

	public override bool Quit()
	{
		return false;
	}

	public bool LeftShoulder(RDInput.ButtonState state)
	{
		return this.GetActionState(state, "joystick_leftShoulder");
	}

	public bool RightShoulder(RDInput.ButtonState state)
	{
		return this.GetActionState(state, "joystick_rightShoulder");
	}

	private bool GetActionState(RDInput.ButtonState state, string actionName)
	{
		// IsUp is the negation of GetButton. Any state other than the four named ones yields
		// false.
		switch (state)
		{
		case RDInput.ButtonState.WentDown:
			return this.player.GetButtonDown(actionName);
		case RDInput.ButtonState.WentUp:
			return this.player.GetButtonUp(actionName);
		case RDInput.ButtonState.IsUp:
			return !this.player.GetButton(actionName);
		case RDInput.ButtonState.IsDown:
			return this.player.GetButton(actionName);
		default:
			return false;
		}
	}

	private bool GetActionState(RDInput.ButtonState state, string[] actionNames)
	{
		// Any stops at the first matching action, and an empty array gives false.
		return actionNames.Any((string actionName) => this.GetActionState(state, actionName));
	}

	public float LeftAxis
	{
		get
		{
			// Left and down flip the raw sign, so a raw value of 0.5 comes out as -0.5.
			return -this.player.GetAxis("joystick_left");
		}
	}

	public float RightAxis
	{
		get
		{
			return this.player.GetAxis("joystick_right");
		}
	}

	public float UpAxis
	{
		get
		{
			return this.player.GetAxis("joystick_up");
		}
	}

	public float DownAxis
	{
		get
		{
			return -this.player.GetAxis("joystick_down");
		}
	}

	private bool Main(RDInput.ButtonState state)
	{
		// During unpaused play, any of joystick_mainGameplay0 to 9 counts as the main button. With
		// no controller or while paused, only joystick_mainMenu does.
		if (this.gameplay)
		{
			return this.GetActionState(state, RDInputType_Joystick.mainGameplays);
		}
		return this.GetActionState(state, "joystick_mainMenu");
	}

	public override bool IsDown()
	{
		return this.Main(RDInput.ButtonState.IsDown);
	}

	public override bool WentDown()
	{
		return this.Main(RDInput.ButtonState.WentDown);
	}

	public override bool WentUp()
	{
		return this.Main(RDInput.ButtonState.WentUp);
	}

	private Player player;

	private static readonly string[] mainGameplays = new string[] { "joystick_mainGameplay0", "joystick_mainGameplay1", "joystick_mainGameplay2", "joystick_mainGameplay3", "joystick_mainGameplay4", "joystick_mainGameplay5", "joystick_mainGameplay6", "joystick_mainGameplay7", "joystick_mainGameplay8", "joystick_mainGameplay9" };
}
