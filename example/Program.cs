using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Rewired;
using UnityEngine;

// Plays the engine's part: one line of standard input a frame, one line of output a scheme.
public static class Program
{
	public static void Main()
	{
		scrController controller = new scrController();
		controller.pauseMenu = new MonoBehaviour();
		controller.Awake();
		RDInputType[] schemes = new RDInputType[] { new RDInputType_Keyboard(0), new RDInputType_Keyboard(1), new RDInputType_Joystick(0) };
		string[] names = new string[] { "keyboard 0", "keyboard 1", "joystick 0" };
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			List<KeyCode> keys = new List<KeyCode>();
			List<string> actions = new List<string>();
			Dictionary<string, float> axes = new Dictionary<string, float>();
			// Empty entries are dropped, so extra spaces add nothing. A blank line means a frame
			// with nothing held, play unpaused and the menu hidden.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			controller.paused = words.Contains("paused");
			controller.pauseMenu.enabled = words.Contains("menu");
			foreach (string word in words)
			{
				string[] pair = word.Split('=');
				// Matching is by exact enum name, so "Space" is a key while "space" falls through
				// to the actions.
				if (Enum.IsDefined(typeof(KeyCode), word))
				{
					keys.Add(Enum.Parse<KeyCode>(word));
				}
				else if (pair.Length == 2)
				{
					// "joystick_left=0.5" sets that axis to 0.5 under the invariant culture. A
					// value that is not a number throws, and the loop ends. A word with two '='
					// becomes an action.
					axes[pair[0]] = float.Parse(pair[1], CultureInfo.InvariantCulture);
				}
				else if (word != "paused" && word != "menu")
				{
					actions.Add(word);
				}
			}
			// This runs on every line, even with no keys, so the previous frame moves along and
			// releases register as WentUp.
			Input.SetFrame(keys.ToArray());
			ReInput.players.GetPlayer(0).SetFrame(axes, actions.ToArray());
			for (int i = 0; i < schemes.Length; i++)
			{
				schemes[i].Update();
				Console.WriteLine(names[i] + ":" + Program.Describe(schemes[i]));
			}
		}
	}

	/// <summary>
	/// Names every public query of the scheme that answers true, then its axes.
	/// </summary>
	private static string Describe(RDInputType scheme)
	{
		string text = "";
		foreach (MethodInfo method in scheme.GetType().GetMethods())
		{
			ParameterInfo[] parameters = method.GetParameters();
			// Each public parameterless bool method is invoked, so every query of the scheme that
			// is true this frame gets listed.
			if (method.ReturnType == typeof(bool) && parameters.Length == 0 && (bool)method.Invoke(scheme, null))
			{
				text += " " + method.Name;
			}
			foreach (RDInput.ButtonState state in Enum.GetValues<RDInput.ButtonState>())
			{
				// A method taking one ButtonState is tried with each state, printing for example "
				// LeftShoulder(WentUp)".
				if (parameters.Length == 1 && parameters[0].ParameterType == typeof(RDInput.ButtonState) && (bool)method.Invoke(scheme, new object[] { state }))
				{
					text += " " + method.Name + "(" + state + ")";
				}
			}
		}
		foreach (PropertyInfo property in scheme.GetType().GetProperties())
		{
			// Property values use the invariant culture, giving for example " LeftAxis=-0.5".
			text += string.Format(CultureInfo.InvariantCulture, " {0}={1}", property.Name, property.GetValue(scheme));
		}
		return text;
	}
}
