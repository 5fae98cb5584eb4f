/*
 * Carries a UnityEngine.AudioSource with implicit conversions each way; a null engine object wraps
 * fine, but unwrapping a null wrapper throws NullReferenceException.
 */
namespace UnityThreading.ThreadSafe
{
	public class AudioSource
	{
		protected UnityEngine.AudioSource self;

		public AudioSource(UnityEngine.AudioSource self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.AudioSource(AudioSource value)
		{
			return value.self;
		}

		public static implicit operator AudioSource(UnityEngine.AudioSource value)
		{
			return new AudioSource(value);
		}
	}
}
