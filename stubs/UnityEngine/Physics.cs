// Stand-in for the Unity engine (UnityEngine): cameras, box colliders and the ray test against them.
// Orthographic cameras looking down +z; a ray hits an active, enabled BoxCollider whose box,
// placed by its transform's world position, scale and turn about z, holds the ray's x and y.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 1;

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 v = ScreenToViewportPoint(position);
			float aspect = (float)Screen.width / Screen.height;
			Vector3 origin = transform.position + Transform.Turn(new Vector3((v.x - 0.5f) * 2 * orthographicSize * aspect, (v.y - 0.5f) * 2 * orthographicSize, 0), transform.angle);
			return new Ray(origin);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = Transform.Turn(position - transform.position, -transform.angle);
			float aspect = (float)Screen.width / Screen.height;
			return new Vector3((p.x / (2 * orthographicSize * aspect) + 0.5f) * Screen.width, (p.y / (2 * orthographicSize) + 0.5f) * Screen.height, p.z);
		}
	}

	public struct Ray
	{
		public Vector3 origin;

		public Ray(Vector3 origin) { this.origin = origin; }
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;

		internal bool Holds(Ray ray, float distance)
		{
			Vector3 c = transform.position, s = transform.lossyScale, d = Transform.Turn(ray.origin - c, -transform.angle);
			float halfX = System.Math.Abs(size.x * s.x) / 2, halfY = System.Math.Abs(size.y * s.y) / 2;
			return System.Math.Abs(d.x) <= halfX && System.Math.Abs(d.y) <= halfY && -d.z <= distance;
		}
	}

	public static class Physics
	{
		public static RaycastHit[] RaycastAll(Ray ray, float distance)
		{
			return Engine.Objects.Where(o => o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<BoxCollider>())
				.Where(c => c.enabled && c.Holds(ray, distance))
				.Select(c => new RaycastHit { collider = c }).ToArray();
		}
	}
}
