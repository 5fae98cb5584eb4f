/*
 * Holds a UnityEngine.Collider and converts implicitly both ways, so two wraps of one collider are
 * distinct objects sharing one target.
 */
namespace UnityThreading.ThreadSafe
{
	public class Collider
	{
		protected UnityEngine.Collider self;

		public Collider(UnityEngine.Collider self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Collider(Collider value)
		{
			return value.self;
		}

		public static implicit operator Collider(UnityEngine.Collider value)
		{
			return new Collider(value);
		}
	}
}
