using System;
using UnityEngine;
using Enum = System.Enum;

namespace UnityThreading.ThreadSafe
{
	//Description: Details about a collision between a CharacterController and physics objects.
	public class ControllerColliderHit
	{
		/// <summary>
		/// The wrapped hit. Every member below reads it through Dispatcher.Main and blocks the
		/// caller until the value comes back.
		/// </summary>
		protected UnityEngine.ControllerColliderHit self;
		public ControllerColliderHit(UnityEngine.ControllerColliderHit self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.ControllerColliderHit(ControllerColliderHit value)
		{
			// The operator reads value.self, so converting a null wrapper throws
			// NullReferenceException.
			return value.self;
		}

		public static implicit operator ControllerColliderHit(UnityEngine.ControllerColliderHit value)
		{
			// Wraps even a null Unity reference, so a non-null wrapper can still hold a null hit.
			return new ControllerColliderHit(value);
		}

		//Description: Returns the controller that hit the collider.
		public UnityThreading.ThreadSafe.CharacterController controller
		{
			get
			{
				// The Unity object is read through the dispatcher and converted to the ThreadSafe
				// wrapper type on return.
				return Dispatcher.Main.Dispatch<UnityEngine.CharacterController>(() => {
					return this.self.controller;
				}).Wait<UnityEngine.CharacterController>();
			}
		}

		//Description: The collider that was hit by the controller.
		public UnityThreading.ThreadSafe.Collider collider
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.Collider>(() => {
					return this.self.collider;
				}).Wait<UnityEngine.Collider>();
			}
		}

		//Description: The rigidbody that was hit by the controller.
		public UnityThreading.ThreadSafe.Rigidbody rigidbody
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.Rigidbody>(() => {
					return this.self.rigidbody;
				}).Wait<UnityEngine.Rigidbody>();
			}
		}

		//Description: The game object that was hit by the controller.
		public UnityThreading.ThreadSafe.GameObject gameObject
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.GameObject>(() => {
					return this.self.gameObject;
				}).Wait<UnityEngine.GameObject>();
			}
		}

		//Description: The transform that was hit by the controller.
		public UnityThreading.ThreadSafe.Transform transform
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.Transform>(() => {
					return this.self.transform;
				}).Wait<UnityEngine.Transform>();
			}
		}

		//Description: The impact point in world space.
		public UnityEngine.Vector3 point
		{
			get
			{
				// Vector3 is a struct, so the caller gets its own copy of the value read during
				// the dispatch.
				return Dispatcher.Main.Dispatch<UnityEngine.Vector3>(() => {
					return this.self.point;
				}).Wait<UnityEngine.Vector3>();
			}
		}

		//Description: The normal of the surface we collided with in world space.
		public UnityEngine.Vector3 normal
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.Vector3>(() => {
					return this.self.normal;
				}).Wait<UnityEngine.Vector3>();
			}
		}

		//Description: The direction the CharacterController was moving in when the collision occured.
		public UnityEngine.Vector3 moveDirection
		{
			get
			{
				return Dispatcher.Main.Dispatch<UnityEngine.Vector3>(() => {
					return this.self.moveDirection;
				}).Wait<UnityEngine.Vector3>();
			}
		}

		//Description: How far the character has travelled until it hit the collider.
		public float moveLength
		{
			get
			{
				return Dispatcher.Main.Dispatch<float>(() => {
					return this.self.moveLength;
				}).Wait<float>();
			}
		}
	}
}
