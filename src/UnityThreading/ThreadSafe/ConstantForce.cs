/*
 * Holds a UnityEngine.ConstantForce behind implicit conversions both ways; unwrapping dereferences
 * the wrapper, so a null wrapper throws NullReferenceException rather than giving null.
 */
namespace UnityThreading.ThreadSafe
{
	public class ConstantForce
	{
		protected UnityEngine.ConstantForce self;

		public ConstantForce(UnityEngine.ConstantForce self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.ConstantForce(ConstantForce value)
		{
			return value.self;
		}

		public static implicit operator ConstantForce(UnityEngine.ConstantForce value)
		{
			return new ConstantForce(value);
		}
	}
}
