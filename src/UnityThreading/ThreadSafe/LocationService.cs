/*
 * Wraps a UnityEngine.LocationService behind an object whose three getters and Start/Stop
 * overloads each hand the real call to Dispatcher.Main.Dispatch as a lambda and then call Wait,
 * with the getters using Wait<T> to get the typed result back. Two implicit conversions let the
 * wrapper and the Unity object be used in each other's place.
 */
using UnityEngine;
using UnityThreading;


namespace UnityThreading.ThreadSafe
{
	public class LocationService
	{
		protected UnityEngine.LocationService self;

		public LocationService(UnityEngine.LocationService self)
		{
			this.self = self;
		}

		/// <summary>
		/// Returns the stored reference directly with no dispatch; converting a null wrapper throws
		/// NullReferenceException when value.self is read.
		/// </summary>
		public static implicit operator UnityEngine.LocationService(LocationService value)
		{
			return value.self;
		}

		public static implicit operator LocationService(UnityEngine.LocationService value)
		{
			return new LocationService(value);
		}

		public bool isEnabledByUser
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.isEnabledByUser).Wait<bool>();
			}
		}

		public UnityEngine.LocationServiceStatus status
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.status).Wait<UnityEngine.LocationServiceStatus>();
			}
		}

		public UnityEngine.LocationInfo lastData
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.lastData).Wait<UnityEngine.LocationInfo>();
			}
		}

		public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
		{
			Dispatcher.Main.Dispatch(() => self.Start(desiredAccuracyInMeters, updateDistanceInMeters)).Wait();
		}

		public void Start(float desiredAccuracyInMeters)
		{
			Dispatcher.Main.Dispatch(() => self.Start(desiredAccuracyInMeters)).Wait();
		}

		public void Start()
		{
			Dispatcher.Main.Dispatch(() => self.Start()).Wait();
		}

		public void Stop()
		{
			Dispatcher.Main.Dispatch(() => self.Stop()).Wait();
		}
	}
}
