/*
 * Wraps a UnityEngine.NavMesh and its static navigation queries so that every engine call runs
 * through Dispatcher.Main. Each member puts the engine call in a lambda, dispatches it and blocks
 * on Wait until a value comes back. The only state is the wrapped reference. Implicit conversions
 * let a wrapper stand in for the engine type, and the engine type for a wrapper.
 */
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class NavMesh
	{
		protected UnityEngine.NavMesh self;

		#region static methods
		public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int passableMask) {
			// A lambda cannot capture an out parameter, so the dispatched call writes the hit into
			// this local. The local is copied to hit only after Wait returns; read any earlier, it
			// would still hold the default value.
			NavMeshHit storage_hit = default(NavMeshHit);
		
			bool result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.NavMesh.Raycast(sourcePosition, targetPosition, out storage_hit, passableMask);
			}).Wait<bool>();
			hit = storage_hit;
			return result;
		}
	
		/// <summary>
		/// The engine call fills path in place. The wrapper passes path through and returns only
		/// the success flag.
		/// </summary>
		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, UnityEngine.NavMeshPath path) {
			bool result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.NavMesh.CalculatePath(sourcePosition, targetPosition, passableMask, path);
			}).Wait<bool>();
			return result;
		}
	
		public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int passableMask) {
			NavMeshHit storage_hit = default(NavMeshHit);
		
			bool result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.NavMesh.FindClosestEdge(sourcePosition, out storage_hit, passableMask);
			}).Wait<bool>();
			hit = storage_hit;
			return result;
		}
	
		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask) {
			NavMeshHit storage_hit = default(NavMeshHit);
		
			bool result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.NavMesh.SamplePosition(sourcePosition, out storage_hit, maxDistance, allowedMask);
			}).Wait<bool>();
			hit = storage_hit;
			return result;
		}
	
		public static void SetLayerCost(int layer, float cost) {
			Dispatcher.Main.Dispatch(() => {
				UnityEngine.NavMesh.SetLayerCost(layer, cost);
			}).Wait();
		}
	
		public static float GetLayerCost(int layer) {
			float result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.NavMesh.GetLayerCost(layer);
			}).Wait<float>();
			return result;
		}
	
		public static int GetNavMeshLayerFromName(string layerName) {
			int result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.NavMesh.GetNavMeshLayerFromName(layerName);
			}).Wait<int>();
			return result;
		}
	
		#endregion

		public NavMesh(UnityEngine.NavMesh self)
		{
			this.self = self;
		}

		/// <summary>
		/// value.self is read without a check, so converting a null wrapper throws
		/// NullReferenceException. The reverse conversion always allocates, so two conversions of
		/// one engine object give two distinct wrappers.
		/// </summary>
		public static implicit operator UnityEngine.NavMesh(NavMesh value)
		{
			return value.self;
		}
	
		public static implicit operator NavMesh(UnityEngine.NavMesh value)
		{
			return new NavMesh(value);
		}

		#region new accessors
	
		public string name {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.name;
				}).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					// The assignment expression yields value, so the lambda returns it, and the
					// untyped Wait discards it.
					return self.name = value;
				}).Wait();
			}
		}
		
		public HideFlags hideFlags {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.hideFlags;
				}).Wait<HideFlags>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.hideFlags = value;
				}).Wait();
			}
		}
		#endregion
	
		#region methods
		public override bool Equals(System.Object o) {
			bool result = Dispatcher.Main.Dispatch(() => {
				// Another wrapper is unwrapped to its engine object before comparing. Two wrappers
				// around the same NavMesh therefore compare through that object, not by wrapper
				// reference.
				return self.Equals(o is NavMesh other ? other.self : o);
			}).Wait<bool>();
			return result;
		}
	
		public override int GetHashCode() {
			int result = Dispatcher.Main.Dispatch(() => {
				return self.GetHashCode();
			}).Wait<int>();
			return result;
		}
	
		public int GetInstanceID() {
			int result = Dispatcher.Main.Dispatch(() => {
				return self.GetInstanceID();
			}).Wait<int>();
			return result;
		}
	
		public override string ToString() {
			string result = Dispatcher.Main.Dispatch(() => {
				return self.ToString();
			}).Wait<string>();
			return result;
		}
		#endregion
	}
}
