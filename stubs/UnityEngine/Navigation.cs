// A plain stand-in for the Unity engine API, not the engine: navigation mesh and agents.
using System.Collections.Generic;

namespace UnityEngine
{
	public class NavMesh : Object
	{
		static readonly Dictionary<int, float> layerCosts = new Dictionary<int, float>();

		public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int passableMask)
		{
			hit = new NavMeshHit { position = targetPosition, mask = passableMask };
			// Always reports a hit at the target here; Unity returns true only when something on
			// the mesh stops the ray before the target.
			return true;
		}

		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
		{
			return default;
		}

		public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int passableMask)
		{
			hit = new NavMeshHit { position = sourcePosition, mask = passableMask };
			return true;
		}

		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask)
		{
			hit = new NavMeshHit { position = sourcePosition, distance = maxDistance, mask = allowedMask };
			// Returns the source point with maxDistance as the hit; Unity finds the nearest mesh
			// point within maxDistance and may return false.
			return true;
		}

		public static void SetLayerCost(int layer, float cost)
		{
			layerCosts[layer] = cost;
		}

		public static float GetLayerCost(int layer)
		{
			return layerCosts.GetValueOrDefault(layer);
		}

		public static int GetNavMeshLayerFromName(string layerName)
		{
			return default;
		}
	}

	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination { get; set; }
		public float stoppingDistance { get; set; }
		public Vector3 velocity { get; set; }
		public Vector3 nextPosition { get; set; }
		public Vector3 steeringTarget { get; set; }
		public Vector3 desiredVelocity { get; set; }
		public float remainingDistance { get; set; }
		public float baseOffset { get; set; }
		public bool isOnOffMeshLink { get; set; }
		public OffMeshLinkData currentOffMeshLinkData { get; set; }
		public bool autoTraverseOffMeshLink { get; set; }
		public bool autoRepath { get; set; }
		public bool hasPath { get; set; }
		public bool pathPending { get; set; }
		public bool isPathStale { get; set; }
		public NavMeshPathStatus pathStatus { get; set; }
		public Vector3 pathEndPosition { get; set; }
		public NavMeshPath path { get; set; }
		public int walkableMask { get; set; }
		public float speed { get; set; }
		public float angularSpeed { get; set; }
		public float acceleration { get; set; }
		public bool updatePosition { get; set; }
		public bool updateRotation { get; set; }
		public float radius { get; set; }
		public float height { get; set; }
		public ObstacleAvoidanceType obstacleAvoidanceType { get; set; }

		public bool SetDestination(Vector3 target)
		{
			destination = target;
			// Stores the target and gives true without planning a path; Unity starts path finding.
			return true;
		}

		public void ActivateCurrentOffMeshLink(bool activated)
		{
		}

		public void CompleteOffMeshLink()
		{
		}

		public void Move(Vector3 offset)
		{
		}

		public void Stop(bool stopUpdates)
		{
		}

		public void Stop()
		{
		}

		public void Resume()
		{
		}

		public void ResetPath()
		{
		}

		public bool SetPath(NavMeshPath path)
		{
			return default;
		}

		public bool FindClosestEdge(out NavMeshHit hit)
		{
			hit = default;
			return default;
		}

		public bool Raycast(Vector3 targetPosition, out NavMeshHit hit)
		{
			hit = default;
			return default;
		}

		public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
		{
			return default;
		}

		public bool SamplePathPosition(int passableMask, float maxDistance, out NavMeshHit hit)
		{
			hit = default;
			return default;
		}

		public void SetLayerCost(int layer, float cost)
		{
		}

		public float GetLayerCost(int layer)
		{
			return default;
		}
	}

	public struct NavMeshHit
	{
		public Vector3 position;
		public float distance;
		public int mask;
	}

	public class NavMeshPath
	{
	}

	public enum NavMeshPathStatus
	{
	}

	public enum ObstacleAvoidanceType
	{
	}

	public struct OffMeshLinkData
	{
	}
}
