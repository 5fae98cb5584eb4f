/*
 * Wraps a UnityEngine.Camera; converting in makes a new wrapper every time, and converting out
 * returns the stored camera.
 */
namespace UnityThreading.ThreadSafe
{
	public class Camera
	{
		protected UnityEngine.Camera self;

		public Camera(UnityEngine.Camera self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.Camera(Camera value)
		{
			return value.self;
		}

		public static implicit operator Camera(UnityEngine.Camera value)
		{
			return new Camera(value);
		}
	}
}
