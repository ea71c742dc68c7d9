using System.Linq;
using UnityEngine;

public static class RDInput
{
	public static bool CheckForStateInKeys(KeyCode[] keys, RDInput.ButtonState state)
	{
		// True as soon as any of the keys matches the state, as the joystick does over several actions.
		return keys.Any((KeyCode key) => RDInput.CheckForStateInKey(key, state));
	}

	private static bool CheckForStateInKey(KeyCode key, RDInput.ButtonState state)
	{
		switch (state)
		{
		case RDInput.ButtonState.WentDown:
			return Input.GetKeyDown(key);
		case RDInput.ButtonState.WentUp:
			return Input.GetKeyUp(key);
		case RDInput.ButtonState.IsUp:
			return !Input.GetKey(key);
		case RDInput.ButtonState.IsDown:
			return Input.GetKey(key);
		default:
			return false;
		}
	}

	public enum ButtonState
	{
		WentDown,
		WentUp,
		IsUp,
		IsDown
	}
}
