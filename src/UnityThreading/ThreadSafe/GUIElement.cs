/*
 * Wraps a UnityEngine.GUIElement; assigning either type to the other converts implicitly, building
 * a new wrapper each time and unwrapping to the same reference.
 */
namespace UnityThreading.ThreadSafe
{
	public class GUIElement
	{
		protected UnityEngine.GUIElement self;

		public GUIElement(UnityEngine.GUIElement self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.GUIElement(GUIElement value)
		{
			return value.self;
		}

		public static implicit operator GUIElement(UnityEngine.GUIElement value)
		{
			return new GUIElement(value);
		}
	}
}
