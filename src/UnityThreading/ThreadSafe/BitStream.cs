/*
 * Wraps a UnityEngine.BitStream so other threads can read its mode flags and serialize values
 * through it: each member runs the real call inside a lambda given to Dispatcher.Main.Dispatch and
 * then calls Wait, returning the result where there is one. The implicit conversions let the
 * wrapper and the Unity stream stand in for each other. Every Serialize overload copies its ref
 * argument into a local, lets the lambda pass that local by ref to the Unity method, and copies it
 * back after Wait.
 */
using System.Runtime.CompilerServices;

using UnityEngine;

using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class BitStream
	{
		/// <summary>
		/// The wrapped Unity stream; apart from the conversion operator, members touch it only
		/// inside dispatched lambdas.
		/// </summary>
		protected UnityEngine.BitStream self;
		public BitStream (UnityEngine.BitStream self)
		{
			this.self = self;
		}

		/// <summary>
		/// Dereferences value directly, so value must not be null.
		/// </summary>
		public static implicit operator UnityEngine.BitStream(BitStream value)
		{
			return value.self;
		}

		/// <summary>
		/// Builds a new wrapper on every conversion, so two conversions of one stream give distinct
		/// wrappers; a null stream yields a wrapper whose self is null.
		/// </summary>
		public static implicit operator BitStream(UnityEngine.BitStream value)
		{
			return new BitStream(value);
		}

		// Properties
		public bool isReading
		{
			get
			{
				return Dispatcher.Main.Dispatch(() =>
				{
					return self.isReading;
				}).Wait<bool>();
			}
		}

		public bool isWriting
		{
			get
			{
				return Dispatcher.Main.Dispatch(() =>
				{
					return self.isWriting;
				}).Wait<bool>();
			}
		}

		// Functions
		public void Serialize (ref bool value)
		{
			// A lambda cannot capture a ref parameter, so the value goes through this local; when
			// the stream is reading, Unity writes into it, and when it is writing, Unity reads
			// from it.
			bool storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				bool result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			// This copy-back sees the lambda's result only if Wait returns after the lambda has
			// run; every other overload relies on the same order.
			value = storage_value;
		}
		public void Serialize (ref char value)
		{
			char storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				char result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref short value)
		{
			short storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				short result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref int value)
		{
			int storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				int result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref float value)
		{
			float storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				float result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		/// <summary>
		/// maxDelta is captured as it is, since it is not passed by ref and needs no copy-back.
		/// </summary>
		public void Serialize (ref float value, float maxDelta)
		{
			float storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				float result = storage_value;
				self.Serialize(ref result, maxDelta);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref Quaternion value)
		{
			Quaternion storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				Quaternion result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref Quaternion value, float maxDelta)
		{
			Quaternion storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				Quaternion result = storage_value;
				self.Serialize(ref result, maxDelta);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref Vector3 value)
		{
			Vector3 storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				Vector3 result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref Vector3 value, float maxDelta)
		{
			Vector3 storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				Vector3 result = storage_value;
				self.Serialize(ref result, maxDelta);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref NetworkPlayer value)
		{
			NetworkPlayer storage_value = value;
			Dispatcher.Main.Dispatch(() =>
			{
				NetworkPlayer result = storage_value;
				self.Serialize(ref result);
				storage_value = result;
			}).Wait();
			value = storage_value;
		}
		public void Serialize (ref NetworkViewID viewID)
		{
			NetworkViewID storage_viewID = viewID;
			Dispatcher.Main.Dispatch(() =>
			{
				NetworkViewID result = storage_viewID;
				self.Serialize(ref result);
				storage_viewID = result;
			}).Wait();
			viewID = storage_viewID;
		}
	}
}
