/*
 * Checks that the ThreadSafe physics wrappers read, write and call through to UnityEngine: static
 * Physics settings and queries, CharacterController state and movement, hit and collision objects,
 * and joint properties. Each test hands a delegate to MainThread.Run and makes wrappers from
 * engine objects inside it. Afterwards it compares the captured results with the engine objects.
 * Reference results are checked with Assert.Same to show the engine's own instances come back, and
 * struct results with Assert.Equal.
 */
using UnityEngine;
using Xunit;

namespace UnityThreading.Tests
{
	public class PhysicsTests
	{
		[Fact]
		public void GravitySetOnAWorkerIsWhatTheEngineHoldsAndARaycastHandsBackItsHit()
		{
			var gravity = new Vector3(0, -3, 0);
			var origin = new Vector3(1, 2, 3);
			Vector3 readBack = default;
			bool struck = false;
			RaycastHit hit = default;
			MainThread.Run(() =>
			{
				ThreadSafe.Physics.gravity = gravity;
				readBack = ThreadSafe.Physics.gravity;
				// The asserts below expect the hit to report the origin as its point and the
				// maximum distance 7 as its distance.
				struck = ThreadSafe.Physics.Raycast(origin, new Vector3(0, 0, 1), out hit, 7);
			});
			Assert.Equal(gravity, readBack);
			// Gravity is static engine state, so the write is checked on UnityEngine.Physics
			// itself as well as through the wrapper.
			Assert.Equal(gravity, Physics.gravity);
			Assert.True(struck);
			Assert.Equal(origin, hit.point);
			Assert.Equal(7, hit.distance);
		}

		[Fact]
		public void RaycastAllAndOverlapSphereHandBackTheEnginesArrays()
		{
			var origin = new Vector3(1, 2, 3);
			RaycastHit[] hits = null;
			Collider[] overlapping = null;
			MainThread.Run(() =>
			{
				hits = ThreadSafe.Physics.RaycastAll(origin, new Vector3(0, 0, 1), 7);
				overlapping = ThreadSafe.Physics.OverlapSphere(origin, 2);
			});
			Assert.Equal(origin, Assert.Single(hits).point);
			Assert.NotNull(overlapping);
			// OverlapSphere must give an empty array here, not null.
			Assert.Empty(overlapping);
		}

		[Fact]
		public void ACharacterControllerKeepsWhatAWorkerSetsAndHitsAndCollisionsHandBackWrappersOfTheEngineObjects()
		{
			var engineController = new GameObject().AddComponent<CharacterController>();
			var engineBody = new GameObject().AddComponent<Rigidbody>();
			var engineHit = new ControllerColliderHit { collider = engineController };
			var engineCollision = new Collision { rigidbody = engineBody };
			var center = new Vector3(0, 1, 0);
			float radius = 0;
			Vector3 centerBack = default;
			ThreadSafe.Collider hitCollider = null;
			ThreadSafe.Rigidbody collisionBody = null;
			MainThread.Run(() =>
			{
				ThreadSafe.CharacterController controller = engineController;
				controller.radius = 0.5f;
				controller.center = center;
				radius = controller.radius;
				centerBack = controller.center;
				// The engine hit and collision are cast to their wrapper types. Their collider and
				// rigidbody come back as wrappers that convert to the very engine objects set up
				// above.
				hitCollider = ((ThreadSafe.ControllerColliderHit)engineHit).collider;
				collisionBody = ((ThreadSafe.Collision)engineCollision).rigidbody;
			});
			Assert.Equal(0.5f, radius);
			Assert.Equal(0.5f, engineController.radius);
			Assert.Equal(center, centerBack);
			Assert.Equal(center, engineController.center);
			Assert.Same(engineController, (Collider)hitCollider);
			Assert.Same(engineBody, (Rigidbody)collisionBody);
		}

		[Fact]
		public void MoveSimpleMoveAndRaycastOfACharacterControllerHandBackTheEnginesAnswers()
		{
			var engineController = new GameObject().AddComponent<CharacterController>();
			// isGrounded and collisionFlags are set on the engine controller beforehand, and the
			// asserts expect Move to hand back those flags and SimpleMove that grounded state.
			engineController.isGrounded = true;
			engineController.collisionFlags = CollisionFlags.Below;
			CollisionFlags flags = default;
			bool grounded = false, struck = false;
			RaycastHit hit = default;
			MainThread.Run(() =>
			{
				ThreadSafe.CharacterController controller = engineController;
				flags = controller.Move(new Vector3(1, 0, 0));
				grounded = controller.SimpleMove(new Vector3(1, 0, 0));
				struck = controller.Raycast(new Ray(), out hit, 4);
			});
			Assert.Equal(CollisionFlags.Below, flags);
			Assert.True(grounded);
			Assert.True(struck);
			// The hit's distance equals the maximum distance 4 passed to Raycast.
			Assert.Equal(4, hit.distance);
		}

		[Fact]
		public void GetComponentOfACharacterControllerFindsAComponentOfTheEngineObject()
		{
			var engineController = new GameObject().AddComponent<CharacterController>();
			// The Rigidbody sits on the controller's own GameObject. GetComponent hands back that
			// engine Rigidbody itself, typed as UnityEngine.Rigidbody rather than a wrapper.
			var engineBody = engineController.gameObject.AddComponent<Rigidbody>();
			Rigidbody found = null;
			MainThread.Run(() =>
			{
				found = ((ThreadSafe.CharacterController)engineController).GetComponent<Rigidbody>();
			});
			Assert.Same(engineBody, found);
		}

		[Fact]
		public void StructValuedJointPropertiesRoundTripWhole()
		{
			var engineHinge = new GameObject().AddComponent<HingeJoint>();
			var engineJoint = new GameObject().AddComponent<ConfigurableJoint>();
			var motor = new JointMotor { targetVelocity = 90, force = 10 };
			var limits = new JointLimits { min = -30, max = 45 };
			// The joint values are structs, so they are checked with Equal. Every field set here
			// must survive a write and read through the wrapper, and must also be what the engine
			// joint holds.
			var drive = new JointDrive { positionSpring = 5, maximumForce = 20 };
			JointMotor motorBack = default;
			JointLimits limitsBack = default;
			JointDrive driveBack = default;
			MainThread.Run(() =>
			{
				ThreadSafe.HingeJoint hinge = engineHinge;
				ThreadSafe.ConfigurableJoint joint = engineJoint;
				hinge.motor = motor;
				hinge.limits = limits;
				joint.xDrive = drive;
				motorBack = hinge.motor;
				limitsBack = hinge.limits;
				driveBack = joint.xDrive;
			});
			Assert.Equal(motor, motorBack);
			Assert.Equal(motor, engineHinge.motor);
			Assert.Equal(limits, limitsBack);
			Assert.Equal(limits, engineHinge.limits);
			Assert.Equal(drive, driveBack);
			Assert.Equal(drive, engineJoint.xDrive);
		}

		[Fact]
		public void ConnectedBodySetFromAWrapperReachesTheEngineJointAndComesBackAsAWrapper()
		{
			var engineHinge = new GameObject().AddComponent<HingeJoint>();
			var engineJoint = new GameObject().AddComponent<ConfigurableJoint>();
			var engineBody = new GameObject().AddComponent<Rigidbody>();
			ThreadSafe.Rigidbody hingeBody = null, jointBody = null;
			MainThread.Run(() =>
			{
				ThreadSafe.HingeJoint hinge = engineHinge;
				ThreadSafe.ConfigurableJoint joint = engineJoint;
				ThreadSafe.Rigidbody body = engineBody;
				// connectedBody takes a Rigidbody wrapper. Both engine joints end up holding
				// engineBody itself, and reading the property back gives a wrapper around it.
				hinge.connectedBody = body;
				joint.connectedBody = body;
				hingeBody = hinge.connectedBody;
				jointBody = joint.connectedBody;
			});
			Assert.Same(engineBody, engineHinge.connectedBody);
			Assert.Same(engineBody, engineJoint.connectedBody);
			Assert.Same(engineBody, (Rigidbody)hingeBody);
			Assert.Same(engineBody, (Rigidbody)jointBody);
		}
	}
}
