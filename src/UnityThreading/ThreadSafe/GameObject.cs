/*
 * Wraps a UnityEngine.GameObject with implicit conversions both ways; every conversion in
 * allocates a new wrapper, and the conversion out returns the stored object.
 */
namespace UnityThreading.ThreadSafe
{
	public class GameObject
	{
		protected UnityEngine.GameObject self;

		public GameObject(UnityEngine.GameObject self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.GameObject(GameObject value)
		{
			return value.self;
		}

		public static implicit operator GameObject(UnityEngine.GameObject value)
		{
			return new GameObject(value);
		}
	}
}
