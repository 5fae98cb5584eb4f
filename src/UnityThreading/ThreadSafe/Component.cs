/*
 * Wraps a UnityEngine.Component; the implicit conversions let engine components and wrappers stand
 * in for each other, and each wrap creates a fresh instance.
 */
namespace UnityThreading.ThreadSafe
{
	public class Component
	{
		protected UnityEngine.Component self;

		public Component(UnityEngine.Component self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Component(Component value)
		{
			return value.self;
		}

		public static implicit operator Component(UnityEngine.Component value)
		{
			return new Component(value);
		}
	}
}
