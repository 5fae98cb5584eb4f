/*
 * Holds a UnityEngine.Light behind two implicit conversions; unwrapping a null wrapper throws
 * NullReferenceException.
 */
namespace UnityThreading.ThreadSafe
{
	public class Light
	{
		protected UnityEngine.Light self;

		public Light(UnityEngine.Light self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Light(Light value)
		{
			return value.self;
		}

		public static implicit operator Light(UnityEngine.Light value)
		{
			return new Light(value);
		}
	}
}
