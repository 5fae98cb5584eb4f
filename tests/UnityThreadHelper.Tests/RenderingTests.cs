/*
 * Checks that the ThreadSafe rendering wrappers write to and read from the UnityEngine objects
 * they wrap. They cover renderers, skybox, occlusion area, lightmap data, static batching,
 * textures and cubemaps, procedural property descriptions, particle systems and animation states.
 * Each test runs its wrapper calls inside a delegate given to MainThread.Run and then compares the
 * captured results with what the engine objects hold. Two tests also check that wrappers of one
 * engine object compare equal and hash alike, which dictionary lookups keyed by wrappers depend
 * on.
 */
using UnityEngine;
using Xunit;

namespace UnityThreading.Tests
{
	public class RenderingTests
	{
		[Fact]
		public void RenderersSkyboxAndOcclusionAreaSetFromAWorkerAreWhatTheEngineObjectsHold()
		{
			var go = new GameObject();
			var engineRenderer = go.AddComponent<MeshRenderer>();
			var engineSkybox = go.AddComponent<Skybox>();
			var engineArea = go.AddComponent<OcclusionArea>();
			Material material = new Material(), sky = new Material(), read = null, readSky = null;
			bool enabled = false;
			int lightmapIndex = 0;
			Vector3 center = default, size = default;
			ThreadSafe.GameObject owner = null;
			bool equalsItself = false, equalsAnotherWrapper = false;
			MainThread.Run(() =>
			{
				ThreadSafe.MeshRenderer renderer = engineRenderer;
				equalsItself = renderer.Equals(renderer);
				// A new wrapper around the same engine renderer must compare equal, so equality
				// follows the wrapped object, not the wrapper instance.
				equalsAnotherWrapper = renderer.Equals(new ThreadSafe.MeshRenderer(engineRenderer));
				renderer.material = material;
				renderer.enabled = true;
				renderer.lightmapIndex = 3;
				read = renderer.material;
				enabled = renderer.enabled;
				lightmapIndex = renderer.lightmapIndex;
				// gameObject comes back as a wrapper that converts to the very GameObject the
				// renderer was added to.
				owner = renderer.gameObject;
				ThreadSafe.Skybox skybox = engineSkybox;
				skybox.material = sky;
				readSky = skybox.material;
				ThreadSafe.OcclusionArea area = engineArea;
				// Center and size get different vectors, so a mix-up between the two properties
				// would fail.
				area.center = new Vector3(1, 2, 3);
				area.size = new Vector3(4, 5, 6);
				center = area.center;
				size = area.size;
			});
			Assert.True(equalsItself);
			Assert.True(equalsAnotherWrapper);
			Assert.Same(material, read);
			Assert.Same(material, engineRenderer.material);
			Assert.True(enabled);
			Assert.True(engineRenderer.enabled);
			Assert.Equal(3, lightmapIndex);
			Assert.Equal(3, engineRenderer.lightmapIndex);
			Assert.Same(go, (GameObject)owner);
			Assert.Same(sky, readSky);
			Assert.Same(sky, engineSkybox.material);
			Assert.Equal(new Vector3(1, 2, 3), center);
			Assert.Equal(new Vector3(4, 5, 6), size);
			Assert.Equal(new Vector3(1, 2, 3), engineArea.center);
			Assert.Equal(new Vector3(4, 5, 6), engineArea.size);
		}

		/// <summary>
		/// The cloth and line renderers share one material but get different lightmap indexes, 4
		/// and 5, so a write that reached the wrong renderer would show.
		/// </summary>
		[Fact]
		public void ClothAndLineRenderersKeepTheirMaterialEnabledAndLightmapIndex()
		{
			var engineCloth = new GameObject().AddComponent<ClothRenderer>();
			var engineLine = new GameObject().AddComponent<LineRenderer>();
			var material = new Material();
			Material clothMaterial = null, lineMaterial = null;
			bool clothEnabled = false, lineEnabled = false;
			int clothIndex = 0, lineIndex = 0;
			MainThread.Run(() =>
			{
				ThreadSafe.ClothRenderer cloth = engineCloth;
				ThreadSafe.LineRenderer line = engineLine;
				cloth.material = material;
				line.material = material;
				cloth.enabled = true;
				line.enabled = true;
				cloth.lightmapIndex = 4;
				line.lightmapIndex = 5;
				clothMaterial = cloth.material;
				lineMaterial = line.material;
				clothEnabled = cloth.enabled;
				lineEnabled = line.enabled;
				clothIndex = cloth.lightmapIndex;
				lineIndex = line.lightmapIndex;
			});
			Assert.Same(material, clothMaterial);
			Assert.Same(material, lineMaterial);
			Assert.Same(material, engineCloth.material);
			Assert.Same(material, engineLine.material);
			Assert.True(clothEnabled && lineEnabled && engineCloth.enabled && engineLine.enabled);
			Assert.Equal(4, clothIndex);
			Assert.Equal(5, lineIndex);
			Assert.Equal(4, engineCloth.lightmapIndex);
			Assert.Equal(5, engineLine.lightmapIndex);
		}

		[Fact]
		public void LineRendererWidthAndPositionsReachTheEngineObject()
		{
			var engineLine = new GameObject().AddComponent<LineRenderer>();
			MainThread.Run(() =>
			{
				ThreadSafe.LineRenderer line = engineLine;
				line.SetWidth(0.5f, 2f);
				// Two vertices are made and only index 1 is set, so index 0 keeps its default
				// value, giving { default, (7,8,9) }.
				line.SetVertexCount(2);
				line.SetPosition(1, new Vector3(7, 8, 9));
			});
			// SetWidth's two arguments land in startWidth and endWidth, in that order.
			Assert.Equal(0.5f, engineLine.startWidth);
			Assert.Equal(2f, engineLine.endWidth);
			Assert.Equal(new[] { default, new Vector3(7, 8, 9) }, engineLine.positions);
		}

		[Fact]
		public void LightmapDataTexturesGoThroughItsTaskCastAndComeBack()
		{
			var engineData = new LightmapData();
			Texture2D lightmap = new Texture2D(), far = new Texture2D(), near = new Texture2D();
			Texture2D readLightmap = null, readFar = null, readNear = null;
			MainThread.Run(() =>
			{
				// Each of the three textures is a distinct instance, and Assert.Same below ties
				// each one to its own property.
				ThreadSafe.LightmapData data = engineData;
				data.lightmap = lightmap;
				data.lightmapFar = far;
				data.lightmapNear = near;
				readLightmap = data.lightmap;
				readFar = data.lightmapFar;
				readNear = data.lightmapNear;
			});
			Assert.Same(lightmap, readLightmap);
			Assert.Same(far, readFar);
			Assert.Same(near, readNear);
			Assert.Same(lightmap, engineData.lightmap);
			Assert.Same(far, engineData.lightmapFar);
			Assert.Same(near, engineData.lightmapNear);
		}

		[Fact]
		public void StaticBatchingCombineFromAWorkerMarksTheRenderersOfTheGameObjects()
		{
			var root = new GameObject();
			var rootRenderer = root.AddComponent<MeshRenderer>();
			var other = new GameObject();
			var otherRenderer = other.AddComponent<MeshRenderer>();
			var left = new GameObject().AddComponent<MeshRenderer>();
			bool rootBatched = false, otherBatched = false;
			MainThread.Run(() =>
			{
				// The one-argument overload marks root's renderer. The array overload, given root
				// as its second argument, marks other's renderer.
				ThreadSafe.StaticBatchingUtility.Combine(root);
				ThreadSafe.StaticBatchingUtility.Combine(new[] { other }, root);
				rootBatched = ((ThreadSafe.MeshRenderer)rootRenderer).isPartOfStaticBatch;
				otherBatched = ((ThreadSafe.MeshRenderer)otherRenderer).isPartOfStaticBatch;
			});
			Assert.True(rootBatched);
			Assert.True(otherBatched);
			// left is never passed to Combine, so its renderer must stay unbatched.
			Assert.False(left.isPartOfStaticBatch);
		}

		[Fact]
		public void TextureLimitAndTextureModesSetFromAWorkerAreWhatTheEngineHolds()
		{
			var engineTexture = new Texture();
			var engineCubemap = new Cubemap();
			int limit = 0;
			FilterMode filter = default, cubeFilter = default;
			TextureWrapMode wrap = default, cubeWrap = default;
			MainThread.Run(() =>
			{
				// masterTextureLimit is static, so it is checked on the engine Texture class as
				// well.
				ThreadSafe.Texture.masterTextureLimit = 2;
				limit = ThreadSafe.Texture.masterTextureLimit;
				ThreadSafe.Texture texture = engineTexture;
				texture.filterMode = (FilterMode)1;
				texture.wrapMode = (TextureWrapMode)1;
				filter = texture.filterMode;
				wrap = texture.wrapMode;
				ThreadSafe.Cubemap cubemap = engineCubemap;
				// The cubemap's filter mode differs from the texture's, so each object must keep
				// its own value.
				cubemap.filterMode = (FilterMode)2;
				cubemap.wrapMode = (TextureWrapMode)1;
				cubeFilter = cubemap.filterMode;
				cubeWrap = cubemap.wrapMode;
			});
			Assert.Equal(2, limit);
			Assert.Equal(2, Texture.masterTextureLimit);
			Assert.Equal((FilterMode)1, filter);
			Assert.Equal((FilterMode)1, engineTexture.filterMode);
			Assert.Equal((TextureWrapMode)1, wrap);
			Assert.Equal((TextureWrapMode)1, engineTexture.wrapMode);
			Assert.Equal((FilterMode)2, cubeFilter);
			Assert.Equal((FilterMode)2, engineCubemap.filterMode);
			Assert.Equal((TextureWrapMode)1, cubeWrap);
			Assert.Equal((TextureWrapMode)1, engineCubemap.wrapMode);
		}

		[Fact]
		public void CubemapPixelsSetFromAWorkerReachTheEngineAndGetPixelsHandsBackItsArray()
		{
			var engineCubemap = new Cubemap { width = 2, height = 2 };
			var face = (CubemapFace)3;
			var red = new Color { r = 1, a = 1 };
			Color pixel = default;
			Color[] pixels = null;
			bool foundAsKey = false;
			MainThread.Run(() =>
			{
				ThreadSafe.Cubemap cubemap = engineCubemap;
				// The 2x2 face starts as four default colours. SetPixel at x 1, y 0 then changes
				// only index 1, which fits row order: y*2+x = 0*2+1 = 1.
				cubemap.SetPixels(new Color[4], face);
				cubemap.SetPixel(face, 1, 0, red);
				pixel = cubemap.GetPixel(face, 1, 0);
				pixels = cubemap.GetPixels(face);
				var faces = new System.Collections.Generic.Dictionary<ThreadSafe.Cubemap, CubemapFace> { { cubemap, face } };
				// A fresh wrapper around the same cubemap must find the entry keyed by the first
				// wrapper, so wrappers of one engine object need equal hash codes and must compare
				// equal.
				foundAsKey = faces.ContainsKey(new ThreadSafe.Cubemap(engineCubemap));
			});
			Assert.True(foundAsKey);
			Assert.Equal(red, pixel);
			Assert.Equal(red, engineCubemap.GetPixel(face, 1, 0));
			// Same, not Equal: the wrapper passes on the array the engine returns rather than a
			// copy.
			Assert.Same(engineCubemap.GetPixels(face), pixels);
			Assert.Equal(new[] { default, red, default, default }, pixels);
		}

		[Fact]
		public void AProceduralPropertyDescriptionsFieldsReadBackBothWays()
		{
			var engineDescription = new ProceduralPropertyDescription { name = "roughness", minimum = 0.25f, enumOptions = new[] { "a", "b" } };
			string name = null;
			float minimum = 0;
			string[] options = null;
			MainThread.Run(() =>
			{
				ThreadSafe.ProceduralPropertyDescription description = engineDescription;
				name = description.name;
				minimum = description.minimum;
				options = description.enumOptions;
				// These three fields are written through the wrapper and checked only on the
				// engine description. Name, minimum and enumOptions are only read, so both
				// directions are covered.
				description.group = "surface";
				description.maximum = 0.75f;
				description.hasRange = true;
			});
			Assert.Equal("roughness", name);
			Assert.Equal(0.25f, minimum);
			Assert.Same(engineDescription.enumOptions, options);
			Assert.Equal("surface", engineDescription.group);
			Assert.Equal(0.75f, engineDescription.maximum);
			Assert.True(engineDescription.hasRange);
		}

		[Fact]
		public void ParticlesPlayStopAndEmitAndAnAnimationStateKeepsItsValuesFromAWorker()
		{
			var go = new GameObject();
			var engineParticles = go.AddComponent<ParticleSystem>();
			var engineState = new AnimationState();
			bool playing = false, stopped = true;
			int count = 0;
			float weight = 0, speed = 0;
			bool stateEnabled = false;
			ThreadSafe.GameObject owner = null;
			MainThread.Run(() =>
			{
				ThreadSafe.ParticleSystem particles = engineParticles;
				particles.Play();
				playing = particles.isPlaying;
				// Emit(7) adds seven particles after Play. Stop then clears isPlaying, while the
				// engine still reports seven particles afterwards.
				particles.Emit(7);
				count = particles.particleCount;
				particles.Stop();
				stopped = !particles.isPlaying;
				owner = particles.gameObject;
				ThreadSafe.AnimationState state = engineState;
				state.weight = 0.5f;
				state.speed = 2f;
				state.enabled = true;
				weight = state.weight;
				speed = state.speed;
				stateEnabled = state.enabled;
			});
			Assert.True(playing);
			Assert.True(stopped);
			Assert.False(engineParticles.isPlaying);
			Assert.Equal(7, count);
			Assert.Equal(7, engineParticles.particleCount);
			Assert.Same(go, (GameObject)owner);
			Assert.Equal(0.5f, weight);
			Assert.Equal(2f, speed);
			Assert.True(stateEnabled);
			Assert.Equal(0.5f, engineState.weight);
			Assert.Equal(2f, engineState.speed);
			Assert.True(engineState.enabled);
		}

		[Fact]
		public void SetParticlesAndGetParticlesHandTheArrayAcross()
		{
			var engineParticles = new GameObject().AddComponent<ParticleSystem>();
			var given = new[] { new ParticleSystem.Particle { size = 1 }, new ParticleSystem.Particle { size = 2 }, new ParticleSystem.Particle { size = 3 } };
			var filled = new ParticleSystem.Particle[4];
			int returned = 0, count = 0;
			MainThread.Run(() =>
			{
				ThreadSafe.ParticleSystem particles = engineParticles;
				// Only the first two of the three given particles are taken, so the particle of
				// size 3 is dropped.
				particles.SetParticles(given, 2);
				count = particles.particleCount;
				// GetParticles fills the front of the four-slot array and returns how many it
				// wrote, 2. The other slots keep size 0, giving sizes {1, 2, 0, 0}.
				returned = particles.GetParticles(filled);
			});
			Assert.Equal(2, count);
			Assert.Equal(2, returned);
			Assert.Equal(new float[] { 1, 2, 0, 0 }, System.Array.ConvertAll(filled, p => p.size));
		}
	}
}
