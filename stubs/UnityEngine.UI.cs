// Stand-in for the Unity engine's UnityEngine.UI components, with only the members the game's
// scripts and a host call.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}

	public class Button : Component
	{
		public class ButtonClickedEvent
		{
			readonly List<Action> listeners = new List<Action>();

			public void AddListener(Action call)
			{
				listeners.Add(call);
			}

			public void Invoke()
			{
				foreach (Action call in listeners.ToArray())
					call();
			}
		}

		/// <summary>Replacing the event drops its listeners, as in the engine.</summary>
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}
}
