using System.Collections.Generic;
using Rewired;
using UnityEngine;
using Xunit;

// One class, since the stand-ins hold static state.
public class InputSchemeTests
{
	[Fact]
	public void KeyboardMainButtonIsSpaceReturnAndTheSchemesMouseButton()
	{
		scrController controller = InputSchemeTests.Wake();
		RDInputType_Keyboard first = new RDInputType_Keyboard(0);
		RDInputType_Keyboard second = new RDInputType_Keyboard(1);
		// Clears whatever an earlier test left in the static Input, so Mouse0 reads as newly down.
		Input.SetFrame();
		Input.SetFrame(KeyCode.Mouse0);
		Assert.True(first.WentDown() && first.IsDown());
		Assert.False(second.IsDown());
		// Mouse0 is still held, so the first scheme has no new press. Mouse1 is new for the second
		// scheme.
		Input.SetFrame(KeyCode.Mouse0, KeyCode.Mouse1);
		Assert.False(first.WentDown());
		Assert.True(second.WentDown());
		Input.SetFrame(KeyCode.Return);
		// Both mouse buttons are released, so both schemes went up. Return alone keeps the first
		// scheme down.
		Assert.True(first.WentUp() && second.WentUp() && first.IsDown());
		controller.pauseMenu.enabled = true;
		Input.SetFrame(KeyCode.Mouse1);
		// With the pause menu showing, the second scheme's Mouse1 is expected not to count. Only
		// the release of Return shows, as WentUp.
		Assert.False(second.WentDown() || second.IsDown());
		Assert.True(second.WentUp());
		Input.SetFrame(KeyCode.Mouse1, KeyCode.Space);
		// Space still counts as going down while the menu shows.
		Assert.True(second.WentDown());
		scrController.instance = null;
		Input.SetFrame(KeyCode.Mouse0);
		// Without a controller instance, Mouse0 counts again.
		Assert.True(first.WentDown());
	}

	[Fact]
	public void KeyboardCommandsFireOnlyOnTheFrameTheKeyGoesDown()
	{
		RDInputType_Keyboard keyboard = new RDInputType_Keyboard(0);
		Input.SetFrame();
		Input.SetFrame(KeyCode.R, KeyCode.Escape, KeyCode.Q);
		Assert.True(keyboard.Restart() && keyboard.Cancel() && keyboard.Quit());
		// The same keys held a second frame are no longer going down, so all three commands read
		// false.
		Input.SetFrame(KeyCode.R, KeyCode.Escape, KeyCode.Q);
		Assert.False(keyboard.Restart() || keyboard.Cancel() || keyboard.Quit());
	}

	[Fact]
	public void KeyboardDirectionsAreTheArrowKeys()
	{
		RDInputType_Keyboard keyboard = new RDInputType_Keyboard(0);
		Input.SetFrame(KeyCode.LeftArrow, KeyCode.UpArrow);
		Input.SetFrame(KeyCode.RightArrow, KeyCode.DownArrow);
		// Swapping Left and Up for Right and Down releases the first pair and presses the second
		// pair in one frame.
		Assert.True(keyboard.LeftDirectionWentUp() && keyboard.UpDirectionWentUp() && keyboard.RightDirectionWentDown() && keyboard.DownDirectionWentDown() && keyboard.RightDirectionIsDown() && keyboard.DownDirectionIsDown());
		Assert.False(keyboard.LeftDirectionIsDown() || keyboard.UpDirectionIsDown());
		Input.SetFrame(KeyCode.LeftArrow, KeyCode.UpArrow);
		Assert.True(keyboard.RightDirectionWentUp() && keyboard.DownDirectionWentUp() && keyboard.LeftDirectionWentDown() && keyboard.UpDirectionWentDown() && keyboard.UpDirectionIsDown());
	}

	[Fact]
	public void JoystickMainButtonReadsGameplayActionsOnlyDuringPlay()
	{
		scrController controller = InputSchemeTests.Wake();
		RDInputType_Joystick joystick = new RDInputType_Joystick(2);
		// An empty frame for player 2 so the next action reads as newly down.
		InputSchemeTests.Hold(2);
		InputSchemeTests.Hold(2, "joystick_mainGameplay9");
		Assert.True(joystick.WentDown());
		// Unpaused, the menu action is not counted. So swapping to it reads as the gameplay action
		// going up.
		InputSchemeTests.Hold(2, "joystick_mainMenu");
		Assert.True(joystick.WentUp());
		controller.paused = true;
		// No new frame is set; pausing alone makes the held menu action count, and it was absent
		// before.
		Assert.True(joystick.WentDown());
		scrController.instance = null;
		InputSchemeTests.Hold(2, "joystick_mainGameplay0");
		// With no controller the scheme is expected to read as paused. The menu action's release
		// counts and the gameplay action does not.
		Assert.True(joystick.WentUp());
	}

	[Fact]
	public void JoystickShouldersAnswerEveryButtonState()
	{
		RDInputType_Joystick joystick = new RDInputType_Joystick(3);
		InputSchemeTests.Hold(3, "joystick_leftShoulder");
		InputSchemeTests.Hold(3, "joystick_rightShoulder");
		Assert.True(joystick.LeftShoulder(RDInput.ButtonState.WentUp) && joystick.LeftShoulder(RDInput.ButtonState.IsUp) && joystick.RightShoulder(RDInput.ButtonState.WentDown) && joystick.RightShoulder(RDInput.ButtonState.IsDown));
		// The joystick has no commands or directions of its own.
		Assert.False(joystick.Restart() || joystick.Quit() || joystick.Cancel() || joystick.LeftDirectionIsDown());
	}

	[Fact]
	public void JoystickNegatesTheLeftAndDownAxes()
	{
		RDInputType_Joystick joystick = new RDInputType_Joystick(4);
		ReInput.players.GetPlayer(4).SetFrame(new Dictionary<string, float> { { "joystick_left", 0.5f }, { "joystick_right", 0.25f }, { "joystick_up", 1f }, { "joystick_down", -1f } });
		// The left and down axes are negated, so 0.5 becomes -0.5 and -1 becomes 1. Right and up
		// pass through.
		Assert.Equal(new float[] { -0.5f, 0.25f, 1f, 1f }, new float[] { joystick.LeftAxis, joystick.RightAxis, joystick.UpAxis, joystick.DownAxis });
	}

	private static scrController Wake()
	{
		scrController controller = new scrController();
		controller.pauseMenu = new MonoBehaviour();
		controller.pauseMenu.enabled = false;
		controller.Awake();
		return controller;
	}

	private static void Hold(int player, params string[] actions)
	{
		// A fresh empty axis map each frame makes every axis read 0.
		ReInput.players.GetPlayer(player).SetFrame(new Dictionary<string, float>(), actions);
	}
}
