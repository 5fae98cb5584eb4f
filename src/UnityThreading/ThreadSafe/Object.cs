/*
 * Wraps a UnityEngine.Object; each implicit conversion in makes a new wrapper, and each one out
 * hands back the same object.
 */
namespace UnityThreading.ThreadSafe
{
	public class Object
	{
		protected UnityEngine.Object self;

		public Object(UnityEngine.Object self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Object(Object value)
		{
			return value.self;
		}

		public static implicit operator Object(UnityEngine.Object value)
		{
			return new Object(value);
		}
	}
}
