using System;
using UnityEngine;
using Enum = System.Enum;

namespace UnityThreading.ThreadSafe
{
	//Description: Adds the given function to the context menu in the inspector.
	public class ContextMenu
	{
		protected UnityEngine.ContextMenu self;
		public ContextMenu(UnityEngine.ContextMenu self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.ContextMenu(ContextMenu value)
		{
			// A null wrapper throws NullReferenceException here.
			return value.self;
		}

		public static implicit operator ContextMenu(UnityEngine.ContextMenu value)
		{
			return new ContextMenu(value);
		}

		//Description: The name of the context menu item.
		public string menuItem
		{
			get
			{
				// Reads the field via Dispatcher.Main and waits for the result instead of touching
				// the Unity object on this thread.
				return Dispatcher.Main.Dispatch<string>(() => {
					return this.self.menuItem;
				}).Wait<string>();
			}
		}
	}
}
