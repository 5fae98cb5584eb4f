// A plain stand-in for the Unity engine API, not the engine: audio listener and filters.

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioDistortionFilter : Behaviour
	{
		public float distortionLevel { get; set; }
	}

	public class AudioEchoFilter : Behaviour
	{
		public float delay { get; set; }
		public float decayRatio { get; set; }
		public float dryMix { get; set; }
		public float wetMix { get; set; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; }
		public static bool pause { get; set; }
		public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

		public static float[] GetOutputData(int numSamples, int channel)
		{
			return new float[numSamples];
		}

		public static void GetOutputData(float[] samples, int channel)
		{
			// Fills every sample with the channel number here, not with the listener's output as
			// in Unity.
			System.Array.Fill(samples, channel);
		}

		public static float[] GetSpectrumData(int numSamples, int channel, FFTWindow window)
		{
			return new float[numSamples];
		}

		public static void GetSpectrumData(float[] samples, int channel, FFTWindow window)
		{
			System.Array.Fill(samples, channel);
		}
	}

	public class AudioSource : Behaviour
	{
	}

	public enum AudioType
	{
	}

	public enum AudioVelocityUpdateMode
	{
	}

	public enum FFTWindow
	{
	}
}
