/*
 * Wraps a UnityEngine.LightmapData so that every read or write of its three lightmap textures is
 * sent to Dispatcher.Main.Dispatch as a lambda. Getters take the texture back through
 * Wait<Texture2D>, while setters call the untyped Wait. Implicit conversions in both directions
 * let the wrapper and the wrapped object stand in for each other.
 */
using UnityEngine;
using UnityThreading;
using Debug = UnityEngine.Debug;

namespace UnityThreading.ThreadSafe {
	/// <summary>
	/// LightmapData for multiple lightmaps are stored with a scene.
	/// 
	/// Thread safe version of LightmapData.
	/// </summary>
	public class LightmapData {

		protected global::UnityEngine.LightmapData self;

		public LightmapData(global::UnityEngine.LightmapData self) {
			this.self = self;
		}
		
		/// <summary>
		/// Returns the wrapped instance itself; converting a null wrapper throws
		/// NullReferenceException because value.self is read without a check.
		/// </summary>
		public static implicit operator global::UnityEngine.LightmapData(UnityThreading.ThreadSafe.LightmapData value) {
			return value.self;
		}
		
		/// <summary>
		/// Builds a new wrapper on every conversion, even for a null argument, so two conversions
		/// of one object give two distinct wrappers over the same self.
		/// </summary>
		public static implicit operator UnityThreading.ThreadSafe.LightmapData(global::UnityEngine.LightmapData value) {
			return new UnityThreading.ThreadSafe.LightmapData(value);
		}

		public global::UnityEngine.Texture2D lightmapFar {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.lightmapFar;
				}).Wait<global::UnityEngine.Texture2D>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.lightmapFar = value;
				}).Wait();
			}
		}
	
		public global::UnityEngine.Texture2D lightmap {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.lightmap;
				}).Wait<global::UnityEngine.Texture2D>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.lightmap = value;
				}).Wait();
			}
		}
	
		public global::UnityEngine.Texture2D lightmapNear {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.lightmapNear;
				}).Wait<global::UnityEngine.Texture2D>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.lightmapNear = value;
				}).Wait();
			}
		}
		
	}
}
