using System;
using UnityEngine;
using Enum = System.Enum;

namespace UnityThreading.ThreadSafe
{
	//Description: Cubemap Texture.
	public class Cubemap
	{
		/// <summary>
		/// The wrapped texture. Each member forwards one call through Dispatcher.Main and waits for
		/// it. A series of calls is therefore a series of separate main-thread steps, not one
		/// atomic edit.
		/// </summary>
		protected UnityEngine.Cubemap self;
		public Cubemap(UnityEngine.Cubemap self)
		{
			this.self = self;
		}

		/// <summary>
		/// Converting a null wrapper throws NullReferenceException because self is read from it.
		/// </summary>
		public static implicit operator UnityEngine.Cubemap(Cubemap value)
		{
			return value.self;
		}

		public static implicit operator Cubemap(UnityEngine.Cubemap value)
		{
			// Every conversion creates a new wrapper, so two wrappers of one texture are different
			// references. Use Equals, not ==, to compare them.
			return new Cubemap(value);
		}

		//Description: Format of the texture.
		public UnityEngine.TextureFormat format
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.TextureFormat>(() => {
					return this.self.format;
				}).Wait<UnityEngine.TextureFormat>();
			}
		}

		//Description: Actual width of the texture.
		public int width
		{
			get
			{
				return Dispatcher.Main.Dispatch<int>(() => {
					return this.self.width;
				}).Wait<int>();
			}
			set
			{
				// The lambda yields the assigned value only because Dispatch is typed. The untyped
				// Wait discards it and just blocks until the write has run.
				Dispatcher.Main.Dispatch<int>(() => {
					return this.self.width = value;
				}).Wait();
			}
		}

		//Description: Actual height of the texture.
		public int height
		{
			get
			{
				return Dispatcher.Main.Dispatch<int>(() => {
					return this.self.height;
				}).Wait<int>();
			}
			set
			{
				Dispatcher.Main.Dispatch<int>(() => {
					return this.self.height = value;
				}).Wait();
			}
		}

		//Description: Filtering mode of the texture.
		public UnityEngine.FilterMode filterMode
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.FilterMode>(() => {
					return this.self.filterMode;
				}).Wait<UnityEngine.FilterMode>();
			}
			set
			{
				Dispatcher.Main.Dispatch<UnityEngine.FilterMode>(() => {
					return this.self.filterMode = value;
				}).Wait();
			}
		}

		//Description: Anisotropic filtering level of the texture.
		public int anisoLevel
		{
			get
			{
				return Dispatcher.Main.Dispatch<int>(() => {
					return this.self.anisoLevel;
				}).Wait<int>();
			}
			set
			{
				Dispatcher.Main.Dispatch<int>(() => {
					return this.self.anisoLevel = value;
				}).Wait();
			}
		}

		//Description: Wrap mode (Repeat or Clamp) of the texture.
		public UnityEngine.TextureWrapMode wrapMode
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.TextureWrapMode>(() => {
					return this.self.wrapMode;
				}).Wait<UnityEngine.TextureWrapMode>();
			}
			set
			{
				Dispatcher.Main.Dispatch<UnityEngine.TextureWrapMode>(() => {
					return this.self.wrapMode = value;
				}).Wait();
			}
		}

		//Description: Mip map bias of the texture.
		public float mipMapBias
		{
			get
			{
				return Dispatcher.Main.Dispatch<float>(() => {
					return this.self.mipMapBias;
				}).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch<float>(() => {
					return this.self.mipMapBias = value;
				}).Wait();
			}
		}

		public UnityEngine.Vector2 texelSize
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.Vector2>(() => {
					return this.self.texelSize;
				}).Wait<UnityEngine.Vector2>();
			}
		}

		//Description: The name of the object.
		public string name
		{
			get
			{
				return Dispatcher.Main.Dispatch<string>(() => {
					return this.self.name;
				}).Wait<string>();
			}
			set
			{
				Dispatcher.Main.Dispatch<string>(() => {
					return this.self.name = value;
				}).Wait();
			}
		}

		//Description: Should the object be hidden, saved with the scene or modifiable by the user?
		public UnityEngine.HideFlags hideFlags
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => {
					return this.self.hideFlags;
				}).Wait<UnityEngine.HideFlags>();
			}
			set
			{
				Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => {
					return this.self.hideFlags = value;
				}).Wait();
			}
		}

		//Description: Set pixel color at coordinates (x,y).
		public void SetPixel(UnityEngine.CubemapFace face, int x, int y, UnityEngine.Color color)
		{
			// This stages a change in the same way as SetPixels. Apply commits it.
			Dispatcher.Main.Dispatch(() => {
				this.self.SetPixel(face, x, y, color);
			}).Wait();
		}

		//Description: Get pixel color at coordinates (x,y)
		public UnityEngine.Color GetPixel(UnityEngine.CubemapFace face, int x, int y)
		{
			// Each call is one blocking round trip. Reading many texels this way costs one
			// dispatch per texel, where GetPixels costs one per face.
			var result = Dispatcher.Main.Dispatch<UnityEngine.Color>(()  => {
				return this.self.GetPixel(face, x, y);
			}).Wait<UnityEngine.Color>();
			return result;
		}

		//Description: Returns pixel colors of the given mipmap level (or base level if not specified).
		public UnityEngine.Color[] GetPixels(UnityEngine.CubemapFace face, int miplevel)
		{
			var result = Dispatcher.Main.Dispatch<UnityEngine.Color[]>(()  => {
				return this.self.GetPixels(face, miplevel);
			}).Wait<UnityEngine.Color[]>();
			return result;
		}

		//Description: Returns pixel colors of the given mipmap level (or base level if not specified).
		public UnityEngine.Color[] GetPixels(UnityEngine.CubemapFace face)
		{
			var result = Dispatcher.Main.Dispatch<UnityEngine.Color[]>(()  => {
				return this.self.GetPixels(face);
			}).Wait<UnityEngine.Color[]>();
			return result;
		}

		//Description: Sets Pixel colors and mipmap level (MipMaps are not automatically recalculated).
		public void SetPixels(UnityEngine.Color[] colors, UnityEngine.CubemapFace face, int miplevel)
		{
			// Follow this with Apply(true) when the lower mip levels must reflect the new pixels.
			Dispatcher.Main.Dispatch(() => {
				this.self.SetPixels(colors, face, miplevel);
			}).Wait();
		}

		//Description: Sets Pixel colors and mipmap level (MipMaps are not automatically recalculated).
		public void SetPixels(UnityEngine.Color[] colors, UnityEngine.CubemapFace face)
		{
			Dispatcher.Main.Dispatch(() => {
				this.self.SetPixels(colors, face);
			}).Wait();
		}

		//Description: Actually apply all previous SetPixels change.
		public void Apply(bool updateMipmaps)
		{
			// Returns only after Apply has finished running through the dispatcher.
			Dispatcher.Main.Dispatch(() => {
				this.self.Apply(updateMipmaps);
			}).Wait();
		}

		//Description: Actually apply all previous SetPixels change.
		public void Apply()
		{
			Dispatcher.Main.Dispatch(() => {
				this.self.Apply();
			}).Wait();
		}

		public int GetNativeTextureID()
		{
			var result = Dispatcher.Main.Dispatch<int>(()  => {
				return this.self.GetNativeTextureID();
			}).Wait<int>();
			return result;
		}

		public override bool Equals(object o)
		{
			var result = Dispatcher.Main.Dispatch<bool>(()  => {
				// A Cubemap argument is unwrapped first, so two wrappers around the same texture
				// compare equal. Any other object is passed through unchanged.
				return this.self.Equals(o is Cubemap other ? other.self : o);
			}).Wait<bool>();
			return result;
		}

		//Description: Returns a hash code for this instance.
		public override int GetHashCode()
		{
			// Hashes the wrapped texture, not the wrapper, so the result agrees with Equals above.
			var result = Dispatcher.Main.Dispatch<int>(()  => {
				return this.self.GetHashCode();
			}).Wait<int>();
			return result;
		}

		//Description: Returns the instance id of the object.
		public int GetInstanceID()
		{
			var result = Dispatcher.Main.Dispatch<int>(()  => {
				return this.self.GetInstanceID();
			}).Wait<int>();
			return result;
		}

		//Description: Returns a string that represents the current object.
		public override string ToString()
		{
			var result = Dispatcher.Main.Dispatch<string>(()  => {
				return this.self.ToString();
			}).Wait<string>();
			return result;
		}
	}
}
