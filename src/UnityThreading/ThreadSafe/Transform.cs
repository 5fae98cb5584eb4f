/*
 * Carries a UnityEngine.Transform and converts implicitly both ways; the conversion in creates a
 * new wrapper, and the conversion out returns the stored transform.
 */
namespace UnityThreading.ThreadSafe
{
	public class Transform
	{
		protected UnityEngine.Transform self;

		public Transform(UnityEngine.Transform self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Transform(Transform value)
		{
			return value.self;
		}

		public static implicit operator Transform(UnityEngine.Transform value)
		{
			return new Transform(value);
		}
	}
}
