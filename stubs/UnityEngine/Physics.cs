// A plain stand-in for the Unity engine API, not the engine: physics queries, colliders, characters, collisions and joints.
using System.Collections;

namespace UnityEngine
{
	public class CharacterController : Collider
	{
		public bool isGrounded { get; set; }
		public Vector3 velocity { get; set; }
		public CollisionFlags collisionFlags { get; set; }
		public float radius { get; set; }
		public float height { get; set; }
		public Vector3 center { get; set; }
		public float slopeLimit { get; set; }
		public float stepOffset { get; set; }
		public bool detectCollisions { get; set; }

		/// <summary>
		/// Moves nothing and returns the stored isGrounded, unlike Unity, which moves the
		/// controller with gravity applied and reports whether it is grounded.
		/// </summary>
		public bool SimpleMove(Vector3 speed)
		{
			return isGrounded;
		}

		/// <summary>
		/// Moves nothing and returns whatever collisionFlags was set to, unlike Unity, which moves
		/// the controller and returns the flags from that move.
		/// </summary>
		public CollisionFlags Move(Vector3 motion)
		{
			return collisionFlags;
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; }
		public Rigidbody attachedRigidbody { get; set; }
		public bool isTrigger { get; set; }
		public PhysicMaterial material { get; set; }
		public PhysicMaterial sharedMaterial { get; set; }
		public Bounds bounds { get; set; }

		/// <summary>
		/// Gives the zero vector for any position, unlike Unity, which returns the nearest point on
		/// the bounding box.
		/// </summary>
		public Vector3 ClosestPointOnBounds(Vector3 position)
		{
			return default;
		}

		/// <summary>
		/// Reports a hit for every ray, with distance set to the full range and a zero point,
		/// unlike Unity, which returns true only when the ray hits this collider.
		/// </summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit { distance = distance };
			return true;
		}
	}

	public class Collision
	{
		public Vector3 relativeVelocity { get; set; }
		public Rigidbody rigidbody { get; set; }
		public Collider collider { get; set; }
		public Transform transform { get; set; }
		public GameObject gameObject { get; set; }
		public ContactPoint[] contacts { get; set; }
		public Vector3 impactForceSum { get; set; }
		public Vector3 frictionForceSum { get; set; }
		public Component other { get; set; }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return default;
		}
	}

	public enum CollisionFlags
	{
		Below = 4
	}

	public class ConfigurableJoint : Joint
	{
		public Vector3 secondaryAxis { get; set; }
		public ConfigurableJointMotion xMotion { get; set; }
		public ConfigurableJointMotion yMotion { get; set; }
		public ConfigurableJointMotion zMotion { get; set; }
		public ConfigurableJointMotion angularXMotion { get; set; }
		public ConfigurableJointMotion angularYMotion { get; set; }
		public ConfigurableJointMotion angularZMotion { get; set; }
		public SoftJointLimit linearLimit { get; set; }
		public SoftJointLimit lowAngularXLimit { get; set; }
		public SoftJointLimit highAngularXLimit { get; set; }
		public SoftJointLimit angularYLimit { get; set; }
		public SoftJointLimit angularZLimit { get; set; }
		public Vector3 targetPosition { get; set; }
		public Vector3 targetVelocity { get; set; }
		public JointDrive xDrive { get; set; }
		public JointDrive yDrive { get; set; }
		public JointDrive zDrive { get; set; }
		public Quaternion targetRotation { get; set; }
		public Vector3 targetAngularVelocity { get; set; }
		public RotationDriveMode rotationDriveMode { get; set; }
		public JointDrive angularXDrive { get; set; }
		public JointDrive angularYZDrive { get; set; }
		public JointDrive slerpDrive { get; set; }
		public JointProjectionMode projectionMode { get; set; }
		public float projectionDistance { get; set; }
		public float projectionAngle { get; set; }
		public bool configuredInWorldSpace { get; set; }
		public bool swapBodies { get; set; }
	}

	public enum ConfigurableJointMotion
	{
	}

	public class ConstantForce : Behaviour
	{
	}

	public struct ContactPoint
	{
	}

	public class ControllerColliderHit
	{
		public CharacterController controller { get; set; }
		public Collider collider { get; set; }
		public Rigidbody rigidbody { get; set; }
		public GameObject gameObject { get; set; }
		public Transform transform { get; set; }
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public Vector3 moveDirection { get; set; }
		public float moveLength { get; set; }
	}

	public class HingeJoint : Joint
	{
		public JointMotor motor { get; set; }
		public JointLimits limits { get; set; }
		public JointSpring spring { get; set; }
		public bool useMotor { get; set; }
		public bool useLimits { get; set; }
		public bool useSpring { get; set; }
		public float velocity { get; set; }
		public float angle { get; set; }
	}

	public class Joint : Component
	{
		public float breakTorque { get; set; }
		public Rigidbody connectedBody { get; set; }
		public Vector3 axis { get; set; }
		public float breakForce { get; set; }
		public Vector3 anchor { get; set; }
	}

	public struct JointDrive
	{
		public float positionSpring, maximumForce;
	}

	public struct JointLimits
	{
		public float min, max;
	}

	public struct JointMotor
	{
		public float targetVelocity, force;
	}

	public enum JointProjectionMode
	{
	}

	public struct JointSpring
	{
	}

	public class PhysicMaterial : Object
	{
	}

	public static class Physics
	{
		public static Vector3 gravity { get; set; }
		public static float minPenetrationForPenalty { get; set; }
		public static float bounceThreshold { get; set; }
		public static float bounceTreshold { get; set; }
		public static float sleepVelocity { get; set; }
		public static float sleepAngularVelocity { get; set; }
		public static float maxAngularVelocity { get; set; }
		public static int solverIterationCount { get; set; }
		public static float penetrationPenaltyForce { get; set; }

		public static bool CheckCapsule(Vector3 start, Vector3 end, float radius, int layermask)
		{
			return default;
		}

		public static bool CheckCapsule(Vector3 start, Vector3 end, float radius)
		{
			return default;
		}

		/// <summary>
		/// Changes nothing, unlike Unity, which turns collisions between the two colliders off or
		/// back on.
		/// </summary>
		public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore)
		{
		}

		public static void IgnoreCollision(Collider collider1, Collider collider2)
		{
		}

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
		}

		public static void IgnoreLayerCollision(int layer1, int layer2)
		{
		}

		public static bool GetIgnoreLayerCollision(int layer1, int layer2)
		{
			return default;
		}

		/// <summary>
		/// This and each bool query below without its own comment give false, and a default hitInfo
		/// where there is one, whatever the input, unlike Unity, which tests the scene's colliders.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance)
		{
			return default;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction)
		{
			return default;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			return default;
		}

		/// <summary>
		/// Always reports a hit at the origin at the full distance, unlike Unity, which returns
		/// true only when a collider is hit.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit { point = origin, distance = distance };
			return true;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default;
			return default;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default;
			return default;
		}

		public static bool Raycast(Ray ray, float distance)
		{
			return default;
		}

		public static bool Raycast(Ray ray)
		{
			return default;
		}

		public static bool Raycast(Ray ray, float distance, int layerMask)
		{
			return default;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			return default;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = default;
			return default;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default;
			return default;
		}

		/// <summary>
		/// Gives null, as every RaycastAll, CapsuleCastAll and SphereCastAll overload does except
		/// the one with origin, direction and distance, unlike Unity, which returns an empty array
		/// when nothing is hit.
		/// </summary>
		public static RaycastHit[] RaycastAll(Ray ray, float distance)
		{
			return default;
		}

		public static RaycastHit[] RaycastAll(Ray ray)
		{
			return default;
		}

		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask)
		{
			return default;
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layermask)
		{
			return default;
		}

		/// <summary>
		/// Always returns one made-up hit at the origin at the full distance, unlike Unity, which
		/// lists only the colliders the ray crosses.
		/// </summary>
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance)
		{
			return new[] { new RaycastHit { point = origin, distance = distance } };
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction)
		{
			return default;
		}

		public static bool Linecast(Vector3 start, Vector3 end)
		{
			return default;
		}

		public static bool Linecast(Vector3 start, Vector3 end, int layerMask)
		{
			return default;
		}

		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo)
		{
			hitInfo = default;
			return default;
		}

		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask)
		{
			hitInfo = default;
			return default;
		}

		/// <summary>
		/// Gives null here but an empty array in the overload without a layer mask, whereas Unity
		/// returns the colliders that overlap the sphere.
		/// </summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			return default;
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return new Collider[0];
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance)
		{
			return default;
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction)
		{
			return default;
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance, int layerMask)
		{
			return default;
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			return default;
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default;
			return default;
		}

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default;
			return default;
		}

		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			return default;
		}

		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default;
			return default;
		}

		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default;
			return default;
		}

		public static bool SphereCast(Ray ray, float radius, float distance)
		{
			return default;
		}

		public static bool SphereCast(Ray ray, float radius)
		{
			return default;
		}

		public static bool SphereCast(Ray ray, float radius, float distance, int layerMask)
		{
			return default;
		}

		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			return default;
		}

		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo)
		{
			hitInfo = default;
			return default;
		}

		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default;
			return default;
		}

		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance, int layermask)
		{
			return default;
		}

		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance)
		{
			return default;
		}

		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction)
		{
			return default;
		}

		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float distance)
		{
			return default;
		}

		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction)
		{
			return default;
		}

		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float distance, int layerMask)
		{
			return default;
		}

		public static RaycastHit[] SphereCastAll(Ray ray, float radius, float distance)
		{
			return default;
		}

		public static RaycastHit[] SphereCastAll(Ray ray, float radius)
		{
			return default;
		}

		public static RaycastHit[] SphereCastAll(Ray ray, float radius, float distance, int layerMask)
		{
			return default;
		}

		public static bool CheckSphere(Vector3 position, float radius, int layerMask)
		{
			return default;
		}

		public static bool CheckSphere(Vector3 position, float radius)
		{
			return default;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
	}

	public class Rigidbody : Component
	{
	}

	public enum RotationDriveMode
	{
	}

	public struct SoftJointLimit
	{
	}
}
