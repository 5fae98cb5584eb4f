/*
 * Carries a UnityEngine.ParticleEmitter with implicit conversions both ways, so methods taking
 * either type accept the other; wrapping allocates anew, and unwrapping returns the held
 * reference.
 */
namespace UnityThreading.ThreadSafe
{
	public class ParticleEmitter
	{
		protected UnityEngine.ParticleEmitter self;

		public ParticleEmitter(UnityEngine.ParticleEmitter self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.ParticleEmitter(ParticleEmitter value)
		{
			return value.self;
		}

		public static implicit operator ParticleEmitter(UnityEngine.ParticleEmitter value)
		{
			return new ParticleEmitter(value);
		}
	}
}
