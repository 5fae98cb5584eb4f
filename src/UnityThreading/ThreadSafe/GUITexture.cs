/*
 * Carries a UnityEngine.GUITexture and converts implicitly both ways; the field is protected, so
 * outside subclasses only the conversion out exposes the texture.
 */
namespace UnityThreading.ThreadSafe
{
	public class GUITexture
	{
		protected UnityEngine.GUITexture self;

		public GUITexture(UnityEngine.GUITexture self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.GUITexture(GUITexture value)
		{
			return value.self;
		}

		public static implicit operator GUITexture(UnityEngine.GUITexture value)
		{
			return new GUITexture(value);
		}
	}
}
