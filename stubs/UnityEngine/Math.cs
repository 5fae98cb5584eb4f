// A plain stand-in for the Unity engine API, not the engine: vectors, colours, rectangles and other values.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector4
	{
	}

	public struct Quaternion
	{
	}

	public struct Color
	{
		public float r, g, b, a;
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public struct Matrix4x4
	{
	}

	public struct Bounds
	{
	}

	public struct Ray
	{
	}
}
