// Stand-in for the Unity engine: only what the input schemes call, fed one frame at a time.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Return,
		Escape,
		Space,
		Q,
		R,
		UpArrow,
		DownArrow,
		RightArrow,
		LeftArrow,
		Mouse0,
		Mouse1
	}

	public static class Input
	{
		/// <summary>
		/// Starts a frame with the keys and mouse buttons held in it; the frame before is kept for down and up.
		/// </summary>
		public static void SetFrame(params KeyCode[] held)
		{
			Input.previous = Input.current;
			Input.current = new HashSet<KeyCode>(held);
		}

		public static bool GetKey(KeyCode key)
		{
			return Input.current.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Input.current.Contains(key) && !Input.previous.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return !Input.current.Contains(key) && Input.previous.Contains(key);
		}

		private static HashSet<KeyCode> current = new HashSet<KeyCode>();

		private static HashSet<KeyCode> previous = new HashSet<KeyCode>();
	}

	public class MonoBehaviour
	{
		public bool isActiveAndEnabled
		{
			get
			{
				return this.enabled;
			}
		}

		public bool enabled = true;
	}
}
