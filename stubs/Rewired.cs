// Stand-in for the Rewired input library: a player per id, fed one frame at a time.
using System.Collections.Generic;

namespace Rewired
{
	public static class ReInput
	{
		public static readonly PlayerList players = new PlayerList();
	}

	public class PlayerList
	{
		public Player GetPlayer(int id)
		{
			if (!this.players.ContainsKey(id))
			{
				this.players[id] = new Player();
			}
			return this.players[id];
		}

		private Dictionary<int, Player> players = new Dictionary<int, Player>();
	}

	public class Player
	{
		/// <summary>
		/// Starts a frame with the axis values and the actions held in it; an axis not set reads 0.
		/// </summary>
		public void SetFrame(Dictionary<string, float> axes, params string[] held)
		{
			this.axes = axes;
			this.previous = this.current;
			this.current = new HashSet<string>(held);
		}

		public bool GetButton(string action)
		{
			return this.current.Contains(action);
		}

		public bool GetButtonDown(string action)
		{
			return this.current.Contains(action) && !this.previous.Contains(action);
		}

		public bool GetButtonUp(string action)
		{
			return !this.current.Contains(action) && this.previous.Contains(action);
		}

		public float GetAxis(string action)
		{
			float value;
			this.axes.TryGetValue(action, out value);
			return value;
		}

		private Dictionary<string, float> axes = new Dictionary<string, float>();

		private HashSet<string> current = new HashSet<string>();

		private HashSet<string> previous = new HashSet<string>();
	}
}
