/*
 * Wraps a UnityEngine.Texture2D with implicit conversions both ways; each wrap is new, so compare
 * textures after converting back, as the tests do.
 */
namespace UnityThreading.ThreadSafe
{
	public class Texture2D
	{
		protected UnityEngine.Texture2D self;

		public Texture2D(UnityEngine.Texture2D self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Texture2D(Texture2D value)
		{
			return value.self;
		}

		public static implicit operator Texture2D(UnityEngine.Texture2D value)
		{
			return new Texture2D(value);
		}
	}
}
