/*
 * Routes UnityEngine.Physics queries and settings through Dispatcher.Main. Apart from three
 * constant properties, every member builds a lambda that makes the matching UnityEngine.Physics
 * call with the caller's arguments. It passes that lambda to Dispatcher.Main.Dispatch and returns
 * the value produced by Wait, so the caller does not continue until the dispatched call has given
 * its result. The class keeps no state of its own; the only state read or changed is
 * UnityEngine.Physics itself. Overloads with an out RaycastHit copy the hit through a captured
 * local, because a lambda cannot capture an out parameter.
 */
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	/// <summary>
	/// Static-only facade whose member names and overloads match UnityEngine.Physics, so callers
	/// can switch by changing the type they call. Each call is a separate dispatch, so two calls
	/// made in a row are not combined into one step on the other side.
	/// </summary>
	public class Physics
	{
		/// <summary>
		/// The bool from UnityEngine.Physics.CheckCapsule is the lambda's return value and comes
		/// back out of Wait unchanged.
		/// </summary>
		public static bool CheckCapsule(Vector3 start, Vector3 end, float radius, int layermask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CheckCapsule(start, end, radius, layermask)).Wait();
		}

		public static bool CheckCapsule(Vector3 start, Vector3 end, float radius)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CheckCapsule(start, end, radius)).Wait();
		}

		/// <summary>
		/// Has no result, but Wait is still called, so the collision setting has been applied by
		/// the time this method returns.
		/// </summary>
		public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore)
		{
			// The two Collider references are captured by the lambda and passed through as they
			// are, with no null check here.
			Dispatcher.Main.Dispatch(() => UnityEngine.Physics.IgnoreCollision(collider1, collider2, ignore)).Wait();
		}

		public static void IgnoreCollision(Collider collider1, Collider collider2)
		{
			Dispatcher.Main.Dispatch(() => UnityEngine.Physics.IgnoreCollision(collider1, collider2)).Wait();
		}

		/// <summary>
		/// Same blocking pattern as IgnoreCollision; the change is visible to later calls once this
		/// method returns.
		/// </summary>
		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
			Dispatcher.Main.Dispatch(() => UnityEngine.Physics.IgnoreLayerCollision(layer1, layer2, ignore)).Wait();
		}

		public static void IgnoreLayerCollision(int layer1, int layer2)
		{
			Dispatcher.Main.Dispatch(() => UnityEngine.Physics.IgnoreLayerCollision(layer1, layer2)).Wait();
		}

		/// <summary>
		/// The result reflects the layer setting at the moment the dispatched lambda runs, so a
		/// change made in between by another caller is seen.
		/// </summary>
		public static bool GetIgnoreLayerCollision(int layer1, int layer2)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.GetIgnoreLayerCollision(layer1, layer2)).Wait();
		}

		/// <summary>
		/// Returns a fixed 4 directly without dispatching, so reading it never waits on
		/// Dispatcher.Main.
		/// </summary>
		public static int kIgnoreRaycastLayer
		{
			get{ return 4; }
		}

		/// <summary>
		/// Constant with no dispatch: -5 in two's complement has every bit set except the one worth
		/// 4.
		/// </summary>
		public static int kDefaultRaycastLayers
		{
			get { return -5; }
		}

		/// <summary>
		/// Constant with no dispatch: -1 in two's complement has every bit set.
		/// </summary>
		public static int kAllLayers
		{
			get { return -1; }
		}

		/// <summary>
		/// Arguments are structs and a float, so the lambda captures copies; later changes to the
		/// caller's variables do not affect this call.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Raycast(origin, direction, distance)).Wait();
		}

		public static bool Raycast(Vector3 origin, Vector3 direction)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Raycast(origin, direction)).Wait();
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Raycast(origin, direction, distance, layerMask)).Wait();
		}

		/// <summary>
		/// C# forbids capturing an out parameter in a lambda, so the hit is written into a local
		/// that the lambda can capture, then copied to hitInfo.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			// Initialised to default because the compiler cannot tell that the lambda runs before
			// the read below; without it, that read would not compile.
			var storage_hitInfo = default(RaycastHit);
			// UnityEngine.Physics.Raycast fills storage_hitInfo inside the dispatched lambda; the
			// bool it returns becomes result once Wait hands it back.
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Raycast(origin, direction, out storage_hitInfo, distance);
			}).Wait();
			// Must come after Wait; copying earlier would hand the caller the default value
			// instead of the hit written by the dispatched call.
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Raycast(origin, direction, out storage_hitInfo);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Raycast(origin, direction, out storage_hitInfo, distance, layerMask);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		/// <summary>
		/// Ray overloads mirror the origin and direction ones; the Ray struct is captured by value
		/// and passed unchanged.
		/// </summary>
		public static bool Raycast(Ray ray, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Raycast(ray, distance)).Wait();
		}

		public static bool Raycast(Ray ray)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Raycast(ray)).Wait();
		}

		public static bool Raycast(Ray ray, float distance, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Raycast(ray, distance, layerMask)).Wait();
		}

		/// <summary>
		/// Uses the same captured-local copy as the origin-based out overloads, with the assignment
		/// to hitInfo likewise after Wait.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Raycast(ray, out storage_hitInfo, distance);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Raycast(ray, out storage_hitInfo);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Raycast(ray, out storage_hitInfo, distance, layerMask);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		/// <summary>
		/// The array built by the dispatched UnityEngine.Physics.RaycastAll call is returned as is,
		/// with no copy or filtering.
		/// </summary>
		public static RaycastHit[] RaycastAll(Ray ray, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.RaycastAll(ray, distance)).Wait();
		}

		public static RaycastHit[] RaycastAll(Ray ray)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.RaycastAll(ray)).Wait();
		}

		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.RaycastAll(ray, distance, layerMask)).Wait();
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layermask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.RaycastAll(origin, direction, distance, layermask)).Wait();
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.RaycastAll(origin, direction, distance)).Wait();
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.RaycastAll(origin, direction)).Wait();
		}

		/// <summary>
		/// Linecast overloads follow the same shape: a bool result for the plain forms, and a
		/// captured local for the hit.
		/// </summary>
		public static bool Linecast(Vector3 start, Vector3 end)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Linecast(start, end)).Wait();
		}

		public static bool Linecast(Vector3 start, Vector3 end, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.Linecast(start, end, layerMask)).Wait();
		}

		/// <summary>
		/// hitInfo receives whatever the dispatched Linecast wrote into storage_hitInfo, or
		/// default(RaycastHit) if it wrote nothing.
		/// </summary>
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Linecast(start, end, out storage_hitInfo);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.Linecast(start, end, out storage_hitInfo, layerMask);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		/// <summary>
		/// Returns the Collider array from the dispatched call directly. The Collider objects are
		/// references, so using them later touches the same objects the dispatched call found.
		/// </summary>
		public static UnityEngine.Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.OverlapSphere(position, radius, layerMask)).Wait();
		}

		public static UnityEngine.Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.OverlapSphere(position, radius)).Wait();
		}

		/// <summary>
		/// Both accessors dispatch. Reading, changing and writing gravity takes two separate round
		/// trips, so a write made in between by another caller can be overwritten.
		/// </summary>
		public static Vector3 gravity
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.gravity).Wait(); }
			// The setter's value is captured by the lambda, and Wait ensures the assignment has
			// run before the setter returns.
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.gravity = value).Wait(); }
		}

		public static float minPenetrationForPenalty
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.minPenetrationForPenalty).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.minPenetrationForPenalty = value).Wait(); }
		}

		public static float bounceThreshold
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.bounceThreshold).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.bounceThreshold = value).Wait(); }
		}

		/// <summary>
		/// Forwards to the UnityEngine.Physics member of this exact spelling, separately from
		/// bounceThreshold above; each accessor does its own dispatch.
		/// </summary>
		public static float bounceTreshold
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.bounceTreshold).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.bounceTreshold = value).Wait(); }
		}

		/// <summary>
		/// CapsuleCast overloads forward point1, point2, radius and direction in the same order
		/// UnityEngine.Physics takes them.
		/// </summary>
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CapsuleCast(point1, point2, radius, direction, distance)).Wait();
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CapsuleCast(point1, point2, radius, direction)).Wait();
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CapsuleCast(point1, point2, radius, direction, distance, layerMask)).Wait();
		}

		/// <summary>
		/// Same out-parameter handling as Raycast: the hit is written into a captured local and
		/// copied to hitInfo only after Wait returns.
		/// </summary>
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.CapsuleCast(point1, point2, radius, direction, out storage_hitInfo, distance);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.CapsuleCast(point1, point2, radius, direction, out storage_hitInfo);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.CapsuleCast(point1, point2, radius, direction, out storage_hitInfo, distance, layerMask);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		/// <summary>
		/// SphereCast overloads with an out hit use the same captured-local copy, assigned to
		/// hitInfo after Wait.
		/// </summary>
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.SphereCast(origin, radius, direction, out storage_hitInfo, distance);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.SphereCast(origin, radius, direction, out storage_hitInfo);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.SphereCast(origin, radius, direction, out storage_hitInfo, distance, layerMask);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		/// <summary>
		/// Ray-based SphereCast overloads without a hit return only the bool produced by the
		/// dispatched call.
		/// </summary>
		public static bool SphereCast(Ray ray, float radius, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCast(ray, radius, distance)).Wait();
		}

		public static bool SphereCast(Ray ray, float radius)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCast(ray, radius)).Wait();
		}

		public static bool SphereCast(Ray ray, float radius, float distance, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCast(ray, radius, distance, layerMask)).Wait();
		}

		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.SphereCast(ray, radius, out storage_hitInfo, distance);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.SphereCast(ray, radius, out storage_hitInfo);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance, int layerMask)
		{
			var storage_hitInfo = default(RaycastHit);
			var result = Dispatcher.Main.Dispatch(() => {
				return UnityEngine.Physics.SphereCast(ray, radius, out storage_hitInfo, distance, layerMask);
			}).Wait();
			hitInfo = storage_hitInfo;
			return result;
		}

		/// <summary>
		/// CapsuleCastAll and SphereCastAll return the dispatched call's RaycastHit array directly,
		/// in whatever order UnityEngine.Physics gives it.
		/// </summary>
		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance, int layermask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CapsuleCastAll(point1, point2, radius, direction, distance, layermask)).Wait();
		}

		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CapsuleCastAll(point1, point2, radius, direction, distance)).Wait();
		}

		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CapsuleCastAll(point1, point2, radius, direction)).Wait();
		}

		/// <summary>
		/// Overloads differ only in which optional arguments they forward; any left out are filled
		/// in by UnityEngine.Physics's own overload.
		/// </summary>
		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCastAll(origin, radius, direction, distance)).Wait();
		}

		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCastAll(origin, radius, direction)).Wait();
		}

		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float distance, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCastAll(origin, radius, direction, distance, layerMask)).Wait();
		}

		public static RaycastHit[] SphereCastAll(Ray ray, float radius, float distance)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCastAll(ray, radius, distance)).Wait();
		}

		public static RaycastHit[] SphereCastAll(Ray ray, float radius)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCastAll(ray, radius)).Wait();
		}

		public static RaycastHit[] SphereCastAll(Ray ray, float radius, float distance, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.SphereCastAll(ray, radius, distance, layerMask)).Wait();
		}

		/// <summary>
		/// Each read or write of these solver settings blocks for its own dispatch, so reading
		/// several of them costs one wait per property.
		/// </summary>
		public static float sleepVelocity
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.sleepVelocity).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.sleepVelocity = value).Wait(); }
		}

		public static float sleepAngularVelocity
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.sleepAngularVelocity).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.sleepAngularVelocity = value).Wait(); }
		}

		public static float maxAngularVelocity
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.maxAngularVelocity).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.maxAngularVelocity = value).Wait(); }
		}

		/// <summary>
		/// Integer property with the same get and set dispatch pattern as the float settings; the
		/// value is passed through unchecked.
		/// </summary>
		public static int solverIterationCount
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.solverIterationCount).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.solverIterationCount = value).Wait(); }
		}

		public static float penetrationPenaltyForce
		{
			get { return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.penetrationPenaltyForce).Wait(); }
			set { Dispatcher.Main.Dispatch(() => UnityEngine.Physics.penetrationPenaltyForce = value).Wait(); }
		}

		/// <summary>
		/// The bool from CheckSphere comes back out of Wait, so the result reflects physics state
		/// when the lambda ran, not when it was queued.
		/// </summary>
		public static bool CheckSphere(Vector3 position, float radius, int layerMask)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CheckSphere(position, radius, layerMask)).Wait();
		}

		/// <summary>
		/// Two-argument form leaves the layer mask to UnityEngine.Physics's own overload, just as
		/// the other overloads without a mask do.
		/// </summary>
		public static bool CheckSphere(Vector3 position, float radius)
		{
			return Dispatcher.Main.Dispatch(() => UnityEngine.Physics.CheckSphere(position, radius)).Wait();
		}
	}
}
