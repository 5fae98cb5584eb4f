// A plain stand-in for the Unity engine API, not the engine: renderers, lighting, textures, particles and animation.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
	}

	public enum AnimationBlendMode
	{
	}

	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		public bool enabled { get; set; }
		public float weight { get; set; }
		public WrapMode wrapMode { get; set; }
		public float time { get; set; }
		public float normalizedTime { get; set; }
		public float speed { get; set; }
		public float normalizedSpeed { get; set; }
		public float length { get; set; }
		public int layer { get; set; }
		public AnimationClip clip { get; set; }
		public string name { get; set; }
		public AnimationBlendMode blendMode { get; set; }

		public void AddMixingTransform(Transform mix, bool recursive)
		{
		}

		public void AddMixingTransform(Transform mix)
		{
		}

		public void RemoveMixingTransform(Transform mix)
		{
		}
	}

	public enum AnisotropicFiltering
	{
	}

	public class Camera : Behaviour
	{
	}

	public class ClothRenderer : Renderer
	{
		public bool pauseWhenNotVisible { get; set; }

		public void Render(int material)
		{
		}
	}

	public class Cubemap : Texture
	{
		readonly Dictionary<CubemapFace, Color[]> pixels = new Dictionary<CubemapFace, Color[]>();

		public TextureFormat format { get; set; }

		/// <summary>
		/// Throws unless SetPixels has first stored an array for that face, unlike Unity, whose
		/// cubemap holds pixels for every face.
		/// </summary>
		public void SetPixel(CubemapFace face, int x, int y, Color color)
		{
			pixels[face][y * width + x] = color;
		}

		public Color GetPixel(CubemapFace face, int x, int y)
		{
			return pixels[face][y * width + x];
		}

		public Color[] GetPixels(CubemapFace face, int miplevel)
		{
			return default;
		}

		public Color[] GetPixels(CubemapFace face)
		{
			return pixels[face];
		}

		public void SetPixels(Color[] colors, CubemapFace face, int miplevel)
		{
		}

		public void SetPixels(Color[] colors, CubemapFace face)
		{
			pixels[face] = colors;
		}

		public void Apply(bool updateMipmaps)
		{
		}

		public void Apply()
		{
		}
	}

	public enum CubemapFace
	{
	}

	public enum FilterMode
	{
	}

	public class Light : Behaviour
	{
	}

	public class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
		public Texture2D lightmap { get; set; }
		public Texture2D lightmapNear { get; set; }
	}

	public class LineRenderer : Renderer
	{
		public bool useWorldSpace { get; set; }
		public float startWidth { get; set; }
		public float endWidth { get; set; }
		public Vector3[] positions { get; set; }

		public void SetWidth(float start, float end)
		{
			startWidth = start;
			endWidth = end;
		}

		/// <summary>
		/// Ignores both colors, unlike Unity, which sets the line's start and end colors.
		/// </summary>
		public void SetColors(Color start, Color end)
		{
		}

		public void SetVertexCount(int count)
		{
			positions = new Vector3[count];
		}

		public void SetPosition(int index, Vector3 position)
		{
			positions[index] = position;
		}

		public void Render(int material)
		{
		}
	}

	public class Material : Object
	{
	}

	public class MaterialPropertyBlock
	{
	}

	public class MeshRenderer : Renderer
	{
		public void Render(int material)
		{
		}
	}

	public class MovieTexture : Texture
	{
	}

	public class OcclusionArea : Component
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; }
	}

	public class ParticleEmitter : Component
	{
	}

	public class ParticleSystem : Component
	{
		public struct Particle
		{
			public float size;
		}

		Particle[] particles = new Particle[0];

		public float startDelay { get; set; }
		public bool isPlaying { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; }
		public float time { get; set; }
		public float duration { get; set; }
		public float playbackSpeed { get; set; }
		public int particleCount { get; set; }
		public bool enableEmission { get; set; }
		public float emissionRate { get; set; }
		public float startSpeed { get; set; }
		public float startSize { get; set; }
		public Color startColor { get; set; }
		public float startRotation { get; set; }
		public float startLifetime { get; set; }
		public float gravityModifier { get; set; }

		/// <summary>
		/// Keeps only the first size entries and throws if size exceeds the array, unlike Unity,
		/// which copies them into the system's live particles.
		/// </summary>
		public void SetParticles(ParticleSystem.Particle[] particles, int size)
		{
			this.particles = particles[..size];
			particleCount = size;
		}

		public int GetParticles(ParticleSystem.Particle[] particles)
		{
			var count = System.Math.Min(this.particles.Length, particles.Length);
			System.Array.Copy(this.particles, particles, count);
			return count;
		}

		public void Simulate(float t)
		{
		}

		public void Simulate(float t, bool withChildren)
		{
		}

		public void Play()
		{
			isPlaying = true;
		}

		/// <summary>
		/// Leaves isPlaying unchanged, as Stop(bool) does too, unlike Play() above and unlike
		/// Unity, which starts playback.
		/// </summary>
		public void Play(bool withChildren)
		{
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void Stop(bool withChildren)
		{
		}

		public void Pause()
		{
		}

		public void Pause(bool withChildren)
		{
		}

		public void Clear()
		{
		}

		public void Clear(bool withChildren)
		{
		}

		public bool IsAlive()
		{
			return default;
		}

		public bool IsAlive(bool withChildren)
		{
			return default;
		}

		/// <summary>
		/// Only raises particleCount and adds nothing that GetParticles returns, unlike Unity,
		/// which emits real particles.
		/// </summary>
		public void Emit(int count)
		{
			particleCount += count;
		}
	}

	public class ProceduralPropertyDescription
	{
		public string name { get; set; }
		public string group { get; set; }
		public ProceduralPropertyType type { get; set; }
		public bool hasRange { get; set; }
		public float minimum { get; set; }
		public float maximum { get; set; }
		public float step { get; set; }
		public string[] enumOptions { get; set; }
	}

	public enum ProceduralPropertyType
	{
	}

	public class Renderer : Component
	{
		public Material material { get; set; }
		public Matrix4x4 worldToLocalMatrix { get; set; }
		public bool useLightProbes { get; set; }
		public bool isVisible { get; set; }
		public bool castShadows { get; set; }
		public int lightmapIndex { get; set; }
		public bool receiveShadows { get; set; }
		public Material[] sharedMaterials { get; set; }
		public Material sharedMaterial { get; set; }
		public bool isPartOfStaticBatch { get; set; }
		public Bounds bounds { get; set; }
		public bool enabled { get; set; }
		public Material[] materials { get; set; }
		public Matrix4x4 localToWorldMatrix { get; set; }
		public Vector4 lightmapTilingOffset { get; set; }
		public Transform lightProbeAnchor { get; set; }

		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
		}
	}

	public class Skybox : Behaviour
	{
		public Material material { get; set; }
	}

	public static class StaticBatchingUtility
	{
		public static void Combine(GameObject staticBatchRoot)
		{
			Combine(new[] { staticBatchRoot }, staticBatchRoot);
		}

		/// <summary>
		/// Only flags each renderer as batched, unlike Unity, which combines the meshes into static
		/// batches.
		/// </summary>
		public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
		{
			foreach (var renderer in gos.SelectMany(go => go.components.OfType<Renderer>()))
				renderer.isPartOfStaticBatch = true;
		}
	}

	public class Texture : Object
	{
		public static int masterTextureLimit { get; set; }
		public static AnisotropicFiltering anisotropicFiltering { get; set; }
		public int width { get; set; }
		public int height { get; set; }
		public FilterMode filterMode { get; set; }
		public int anisoLevel { get; set; }
		public TextureWrapMode wrapMode { get; set; }
		public float mipMapBias { get; set; }
		public Vector2 texelSize { get; set; }

		public int GetNativeTextureID()
		{
			return default;
		}
	}

	public class Texture2D : Texture
	{
	}

	public enum TextureFormat
	{
	}

	public enum TextureWrapMode
	{
	}

	public enum WrapMode
	{
	}
}
