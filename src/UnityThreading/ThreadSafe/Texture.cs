using System;
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	/// <summary>
	/// Wrapper over UnityEngine.Texture. Every member, including the two static settings, is
	/// evaluated on Dispatcher.Main and waited for.
	/// </summary>
	public class Texture
	{
		protected UnityEngine.Texture self;

		public Texture(UnityEngine.Texture self)
		{
			this.self = self;
		}

/// <summary>
/// How many mipmap levels to skip of each texture.
/// </summary>
		public static int masterTextureLimit
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.Texture.masterTextureLimit).Wait<int>();
			}
			set {
				// The lambda returns value only to produce a result for Wait(), which discards it.
				// The assignment is the effect.
				Dispatcher.Main.Dispatch(() => { UnityEngine.Texture.masterTextureLimit = value; return value; }).Wait();
			}
		}
		
/// <summary>
/// Sets Anisotropic filtering mode for all textures.
/// </summary>
		public static UnityEngine.AnisotropicFiltering anisotropicFiltering
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.Texture.anisotropicFiltering).Wait<UnityEngine.AnisotropicFiltering>();
			}
			set {
				Dispatcher.Main.Dispatch(() => { UnityEngine.Texture.anisotropicFiltering = value; return value; }).Wait();
			}
		}
		
		/// <summary>
		/// Reads value.self unchecked, so a null wrapper throws NullReferenceException.
		/// </summary>
		public static implicit operator UnityEngine.Texture(Texture value)
		{
			return value.self;
		}

		/// <summary>
		/// Allocates a new wrapper on every conversion. A null texture yields a non-null wrapper
		/// holding null.
		/// </summary>
		public static implicit operator Texture(UnityEngine.Texture value)
		{
			return new Texture(value);
		}

/// <summary>
/// Width of the texture in pixels.
/// </summary>
		public int width
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.width).Wait<int>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.width = value).Wait();
			}
		}

/// <summary>
/// Height of the texture in pixels.
/// </summary>
		public int height
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.height).Wait<int>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.height = value).Wait();
			}
		}

/// <summary>
/// Filtering mode of the texture.
/// </summary>
		public UnityEngine.FilterMode filterMode
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.filterMode).Wait<UnityEngine.FilterMode>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.filterMode = value).Wait();
			}
		}

/// <summary>
/// Anisotropic filtering level of the texture.
/// </summary>
		public int anisoLevel
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.anisoLevel).Wait<int>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.anisoLevel = value).Wait();
			}
		}

/// <summary>
/// Wrap mode (Repeat or Clamp) of the texture.
/// </summary>
		public UnityEngine.TextureWrapMode wrapMode
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.wrapMode).Wait<UnityEngine.TextureWrapMode>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.wrapMode = value).Wait();
			}
		}

/// <summary>
/// Mip map bias of the texture.
/// </summary>
		public float mipMapBias
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.mipMapBias).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.mipMapBias = value).Wait();
			}
		}

/// <summary>
/// Texel size of the texture: (1.0/width, 1.0/height)
/// </summary>
		public UnityEngine.Vector2 texelSize
		{
			get {
				// Example: a 256 x 128 texture gives (0.00390625, 0.0078125).
				return Dispatcher.Main.Dispatch(() => self.texelSize).Wait<UnityEngine.Vector2>();
			}
		}

/// <summary>
/// The name of the object.
/// </summary>
		public string name
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.name).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.name = value).Wait();
			}
		}

/// <summary>

/// Should the object be hidden, saved with the scene or modifiable by the user?
/// </summary>
		public UnityEngine.HideFlags hideFlags
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait<UnityEngine.HideFlags>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.hideFlags = value).Wait();
			}
		}
				
/// <summary>

/// Retrieve the native (underlying graphics API) ID of the texture resource.
/// </summary>
/// <returns>
/// Native texture ID.
/// </returns>
		public  int GetNativeTextureID()
		{
			return Dispatcher.Main.Dispatch(() => { var result = self.GetNativeTextureID(); return result; }).Wait<int>();
		}

/// <summary>

/// Does this object reference the same value as the one passed as an argument?
/// </summary>
/// <param name='o'>
/// The other object.
/// </param>
		public override bool Equals(object o)
		{
			// A wrapper argument is unwrapped first. So new Texture(t).Equals(new Texture(t))
			// compares t with t and is true although the wrappers differ. Any other argument is
			// passed to self.Equals as is.
			return Dispatcher.Main.Dispatch(() => { var result = self.Equals(o is Texture other ? other.self : o); return result; }).Wait<bool>();
		}

/// <summary>
/// A hash code that can be used in hashing functions.
/// </summary>
/// <returns>
/// The hash code.
/// </returns>
		public override int GetHashCode()
		{
			// Hashes the wrapped texture, so wrappers that are equal by the rule above hash alike
			// and can key a dictionary.
			return Dispatcher.Main.Dispatch(() => { var result = self.GetHashCode(); return result; }).Wait<int>();
		}

/// <summary>
/// The instance ID of the object (immutable).
/// </summary>
		public int GetInstanceID()
		{
			return Dispatcher.Main.Dispatch(() => { var result = self.GetInstanceID(); return result; }).Wait<int>();
		}

/// <summary>
/// Returns the string representation of the wrapped object.
/// </summary>
		public override string ToString()
		{
			return Dispatcher.Main.Dispatch(() => { var result = self.ToString(); return result; }).Wait<string>();
		}
	}
}
