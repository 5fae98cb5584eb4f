/*
 * Wraps a UnityEngine.Animation with implicit conversions both ways; each wrap builds a new
 * wrapper, each unwrap returns the held reference.
 */
namespace UnityThreading.ThreadSafe
{
	public class Animation
	{
		protected UnityEngine.Animation self;

		public Animation(UnityEngine.Animation self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Animation(Animation value)
		{
			return value.self;
		}

		public static implicit operator Animation(UnityEngine.Animation value)
		{
			return new Animation(value);
		}
	}
}
