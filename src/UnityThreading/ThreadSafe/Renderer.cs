/*
 * Wraps a UnityEngine.Renderer; unwrapping reads the protected field directly, so a null wrapper
 * throws NullReferenceException, while a null renderer wraps fine.
 */
namespace UnityThreading.ThreadSafe
{
	public class Renderer
	{
		protected UnityEngine.Renderer self;

		public Renderer(UnityEngine.Renderer self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Renderer(Renderer value)
		{
			return value.self;
		}

		public static implicit operator Renderer(UnityEngine.Renderer value)
		{
			return new Renderer(value);
		}
	}
}
