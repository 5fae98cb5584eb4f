/*
 * Holds a UnityEngine.Rigidbody and converts implicitly both ways; two wraps of one body are
 * distinct wrappers around one engine object.
 */
namespace UnityThreading.ThreadSafe
{
	public class Rigidbody
	{
		protected UnityEngine.Rigidbody self;

		public Rigidbody(UnityEngine.Rigidbody self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Rigidbody(Rigidbody value)
		{
			return value.self;
		}

		public static implicit operator Rigidbody(UnityEngine.Rigidbody value)
		{
			return new Rigidbody(value);
		}
	}
}
